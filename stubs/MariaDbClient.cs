// Stand-in for System.Data.SqlClient against the wbMaster SQL Server: a DbProviderFactory whose connection
// hands LINQ to SQL's T-SQL on to MariaDB through MySqlConnector. "EXEC @RETURN_VALUE = [dbo].[Name] @Param = @p0,
// @Other = @p1 OUTPUT" becomes a call of the procedure dbo.Name, its OUT values set back on LINQ to SQL's own
// parameters and @RETURN_VALUE 0; any other command (the table SELECTs) goes on with [x] quoted as `x`.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

public sealed class MariaDbClientFactory : DbProviderFactory
{
    public static readonly MariaDbClientFactory Instance = new MariaDbClientFactory();

    public override DbConnection CreateConnection() { return new MariaDbConnection(); }
}

public sealed class MariaDbConnection : DbConnection
{
    internal readonly MySqlConnection Inner = new MySqlConnection();

    public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
    public override string Database { get { return Inner.Database; } }
    public override string DataSource { get { return Inner.DataSource; } }
    public override string ServerVersion { get { return Inner.ServerVersion; } }
    public override ConnectionState State { get { return Inner.State; } }
    public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
    public override void Open() { Inner.Open(); }
    public override void Close() { Inner.Close(); }
    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
    protected override DbCommand CreateDbCommand() { return new MariaDbCommand { Connection = this }; }
}

public sealed class MariaDbCommand : DbCommand
{
    static readonly Regex Exec = new Regex(@"^\s*EXEC @RETURN_VALUE = \[(\w+)\]\.\[(\w+)\](.*)$", RegexOptions.Singleline);
    static readonly Regex Argument = new Regex(@"@(\w+) = (@\w+)( OUTPUT)?");
    readonly MySqlCommand outer = new MySqlCommand();

    public override string CommandText { get; set; }
    /// <summary>
    /// CommandTimeout is only stored and never passed to the MySqlCommand, whereas SqlCommand uses
    /// it to limit how long a command may run.
    /// </summary>
    public override int CommandTimeout { get; set; }
    public override CommandType CommandType { get; set; }
    public override bool DesignTimeVisible { get; set; }
    public override UpdateRowSource UpdatedRowSource { get; set; }
    protected override DbConnection DbConnection { get; set; }
    protected override DbTransaction DbTransaction { get; set; }
    protected override DbParameterCollection DbParameterCollection { get { return outer.Parameters; } }
    /// <summary>
    /// Cancel does nothing here, unlike SqlCommand.Cancel, which tries to stop a command that is
    /// running.
    /// </summary>
    public override void Cancel() { }
    public override void Prepare() { }
    protected override DbParameter CreateDbParameter() { return new MySqlParameter(); }

    public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }
    public override object ExecuteScalar() { return Run(c => c.ExecuteScalar()); }
    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Run(c => c.ExecuteReader(behavior)); }

    T Run<T>(System.Func<MySqlCommand, T> execute)
    {
        MySqlConnection connection = ((MariaDbConnection)Connection).Inner;
        Match exec = Exec.Match(CommandText);
        if (!exec.Success)
        {
            outer.CommandText = Regex.Replace(CommandText, @"\[(\w+)\]", "`$1`");
            outer.Connection = connection;
            return execute(outer);
        }
        MySqlCommand call = new MySqlCommand(exec.Groups[1].Value + "." + exec.Groups[2].Value, connection);
        call.CommandType = CommandType.StoredProcedure;
        MatchCollection arguments = Argument.Matches(exec.Groups[3].Value);
        foreach (Match argument in arguments)
        {
            MySqlParameter parameter = call.Parameters.AddWithValue(argument.Groups[1].Value, outer.Parameters[argument.Groups[2].Value].Value);
            if (argument.Groups[3].Success) parameter.Direction = ParameterDirection.InputOutput;
        }
        // @RETURN_VALUE is always 0 here, whereas SQL Server sets it to the value the procedure
        // returns.
        outer.Parameters["@RETURN_VALUE"].Value = 0;
        T result = execute(call);
        foreach (Match argument in arguments)
            if (argument.Groups[3].Success) outer.Parameters[argument.Groups[2].Value].Value = call.Parameters[argument.Groups[1].Value].Value;
        return result;
    }
}
