// Stand-in for System.Data.OleDb, which Mono does not implement and for which no OleDb provider
// exists here. It holds only the members that the service (001_part) calls, and hands each on to
// SQLite through Mono.Data.Sqlite, on the file that the connection string's Data Source names.
namespace System.Data.OleDb {

public class OleDbConnection {
    internal readonly Mono.Data.Sqlite.SqliteConnection m_Conn;

    public OleDbConnection (string connectionString)
    {
        System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder ();
        builder.ConnectionString = connectionString;
        m_Conn = new Mono.Data.Sqlite.SqliteConnection ("Data Source=" + builder ["Data Source"]);
    }

    public void Open ()
    {
        m_Conn.Open ();
    }

    public void Close ()
    {
        m_Conn.Close ();
    }
}

public class OleDbCommand {
    protected Mono.Data.Sqlite.SqliteCommand m_Command;

    public OleDbCommand (string cmdText, OleDbConnection connection)
    {
        m_Command = new Mono.Data.Sqlite.SqliteCommand (cmdText, connection.m_Conn);
        Parameters = new OleDbParameterCollection (m_Command.Parameters);
    }

    public OleDbParameterCollection Parameters { get; }

    public int ExecuteNonQuery ()
    {
        return m_Command.ExecuteNonQuery ();
    }

    public OleDbDataReader ExecuteReader ()
    {
        return new OleDbDataReader (m_Command.ExecuteReader ());
    }
}

public class OleDbParameterCollection {
    protected Mono.Data.Sqlite.SqliteParameterCollection m_Params;

    internal OleDbParameterCollection (Mono.Data.Sqlite.SqliteParameterCollection parameters)
    {
        m_Params = parameters;
    }

    // OleDb binds parameters by their position to the ? marks, whatever their names; so does
    // SQLite with parameters that have no name.
    public void AddWithValue (string parameterName, object value)
    {
        m_Params.AddWithValue (null, value);
    }
}

public class OleDbDataReader {
    protected Mono.Data.Sqlite.SqliteDataReader m_Reader;

    internal OleDbDataReader (Mono.Data.Sqlite.SqliteDataReader reader)
    {
        m_Reader = reader;
    }

    public bool Read ()
    {
        return m_Reader.Read ();
    }

    public string GetString (int ordinal)
    {
        return m_Reader.GetString (ordinal);
    }

    public int GetInt32 (int ordinal)
    {
        return m_Reader.GetInt32 (ordinal);
    }

    public void Close ()
    {
        m_Reader.Close ();
    }
}

}
