/// <summary>
/// Two property bags with no logic of their own: Data holds ids, a parent id, a type code and text
/// for one item, and Database holds connection settings.
/// </summary>
public class Data
{
    public int RootId { get; set; }
    public int ItemId { get; set; }
    public int ParentId { get; set; }
    public int DataType { get; set; }
    public string DescrText { get; set; }
}

public class Database
{
    public string Name
    {
        get;
        set;
    }
    public string Server
    {
        get;
        set;
    }
    public string DbName
    {
        get;
        set;
    }
    public string DbPassword
    {
        get;
        set;
    }
    public string DbUsername
    {
        get;
        set;
    }
    public string WebServiceURL
    {
        get;
        set;
    }
}
