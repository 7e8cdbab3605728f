#!/usr/bin/env bash
# Stand-in for the wbMaster SQL Server: installs MariaDB from Debian when it is missing, starts it for this
# machine only (127.0.0.1) and loads wbMaster.sql afresh, which makes the login that the shipped settings use.
set -e
command -v mariadbd >/dev/null || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server; }
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (setsid mariadbd --user=mysql --bind-address=127.0.0.1 >/tmp/wbMaster-mariadb.log 2>&1 &)
  for i in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb < "$(dirname "$0")/wbMaster.sql"
