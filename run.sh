#!/usr/bin/env bash
# bash run.sh test: builds Back end and runs its tests. bash run.sh start: builds it and serves site/ on 127.0.0.1
# with mono-fastcgi-server4 behind nginx. Either first installs from Debian what is missing and starts the wbMaster
# stand-in (stubs/wbMaster.sh).
set -e
cd "$(dirname "$0")"
packages=""
need() { dpkg -s "$1" >/dev/null 2>&1 || packages="$packages $1"; }
need mono-complete
if [ "$1" = start ]; then need mono-fastcgi-server4; need nginx; fi
if [ -n "$packages" ]; then apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; fi
bash stubs/wbMaster.sh
if [ "$1" = test ]; then exec dotnet test tests/Tests.csproj; fi
[ "$1" = start ] || { echo "usage: bash run.sh test|start" >&2; exit 2; }
dotnet build Backend.csproj && dotnet build stubs/Stubs.csproj
# The folders that the sample rows of wbMaster.sql name.
mkdir -p /srv/wbMaster/Jobs/1001/Correspondence /srv/wbMaster/Resources/Contoso/Correspondence
cat > /tmp/backend-nginx.conf <<CONF
daemon on; pid /tmp/backend-nginx.pid; error_log /tmp/backend-nginx.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:8080;
    root $PWD/site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -c /tmp/backend-nginx.conf -s stop 2>/dev/null || true
pkill -f "fastcgi-mono-server4 /applications" || true
(setsid fastcgi-mono-server4 /applications=/:"$PWD/site" /socket=tcp:127.0.0.1:9000 >/tmp/backend-fastcgi.log 2>&1 &)
sleep 1; nginx -c /tmp/backend-nginx.conf
echo "Back end: http://127.0.0.1:8080/Service.asmx"
