using System.Runtime.InteropServices;
using System.ServiceProcess;

internal class Module {
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute()]
	public static extern uint _mainCRTStartup();

	/// <summary>
	/// ServiceBase.Run blocks while the service runs and returns only once it has stopped, so the 0
	/// is returned at shutdown.
	/// </summary>
	public static int Main() {
		ServiceBase.Run(new TrackService());
		return 0;
	}

	public static string GetOleDbConnString() {
		// Every database call reads the "NTrack" connection string from the application
		// configuration afresh; if no entry has that name, the indexer yields null and this line
		// throws a NullReferenceException.
		return System.Configuration.ConfigurationManager.ConnectionStrings["NTrack"].ConnectionString;
	}
}

/// <summary>
/// Derives from MarshalByRefObject, so remoting clients hold a proxy and every call runs in the
/// service process; it has no fields, so calls share no state.
/// </summary>
internal class CBasic : System.MarshalByRefObject, TrackLib.IBasic {

    /// <summary>
    /// The bool crosses the interop boundary as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool AddGeneric(string sqlstr) {
        System.Data.OleDb.OleDbConnection objConn;
        bool rc = true;

        // Each call opens its own connection. A failure to open throws out of the method rather
        // than returning false.
        objConn = new System.Data.OleDb.OleDbConnection (Module.GetOleDbConnString ());
        objConn.Open();
        System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand (
            sqlstr, objConn);
        try
        {
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
            // Any error from running the statement is turned into false; callers get no message.
            rc = false;
        }
        objConn.Close ();
        return rc;
    }

    public TrackLib.ITrack[] GetTracks (string from, string to)
    {
        // With no key columns, only the date range limits the rows.
        return SelectTracks (new string[0], new string[0], from, to);
    }

    public TrackLib.ITrack[] GetTracks (string key, string from, string to, TrackLib.TrackFilter filter)
    {
        // The filter must name one key column, because FilterColumns adds one ? per column and
        // only one key is supplied. For example, Project gives "... AND projectcode = ?" bound to
        // key.
        return SelectTracks (FilterColumns (filter), new string[] { key }, from, to);
    }

    public TrackLib.ITrack[] GetTracks (string key1, string key2, string from, string to, TrackLib.TrackFilter filter)
    {
        // The filter must name two columns, matched to the keys in order. For example, UserProject
        // with key1 "u1" and key2 "p1" binds username = "u1" and projectcode = "p1".
        return SelectTracks (FilterColumns (filter), new string[] { key1, key2 }, from, to);
    }

    public TrackLib.ITrack[] GetTracks (string username, string projectcode, string activitycode, string from, string to)
    {
        // The column order here must match the value order, because OleDb binds ? parameters by
        // position.
        return SelectTracks (new string[] { "username", "projectcode", "activitycode" },
            new string[] { username, projectcode, activitycode }, from, to);
    }

    public TrackLib.IUser[] GetUsers ()
    {
        return Select<TrackLib.IUser> ("SELECT username, password, fullname FROM users", new string[0],
            reader => new CUser (reader.GetString (0), reader.GetString (1), reader.GetString (2)));
    }

    public TrackLib.IProject[] GetProjects ()
    {
        return Select<TrackLib.IProject> ("SELECT projectcode, projectname FROM projects", new string[0],
            reader => new CProject (reader.GetString (0), reader.GetString (1)));
    }

    public TrackLib.IActivity[] GetActivities ()
    {
        return Select<TrackLib.IActivity> ("SELECT activitycode, activitydescription FROM activities", new string[0],
            reader => new CActivity (reader.GetString (0), reader.GetString (1)));
    }

    // The key columns of a filter, in the order of its name, which is the order of its keys.
    protected static string[] FilterColumns (TrackLib.TrackFilter filter)
    {
        // Any value that is not listed, including UserActivity, falls through to the default.
        switch (filter)
        {
            case TrackLib.TrackFilter.Activity: return new string[] { "activitycode" };
            case TrackLib.TrackFilter.Project: return new string[] { "projectcode" };
            case TrackLib.TrackFilter.User: return new string[] { "username" };
            case TrackLib.TrackFilter.ProjectActivity: return new string[] { "projectcode", "activitycode" };
            case TrackLib.TrackFilter.UserProject: return new string[] { "username", "projectcode" };
            default: return new string[] { "username", "activitycode" }; // TrackLib.TrackFilter.UserActivity
        }
    }

    // The tracks dated from..to, both included, whose key columns hold the keys.
    protected static TrackLib.ITrack[] SelectTracks (string[] columns, string[] keys, string from, string to)
    {
        // The two date bounds are the first two ? markers and are passed as strings, so the
        // comparison follows the database's conversion of text to the [date] type.
        string sqlstr = "SELECT username, projectcode, activitycode, [date], hours FROM tracks WHERE [date] >= ? AND [date] <= ?";
        foreach (string column in columns)
        {
            // Column names come only from the fixed lists in this class. Each one appends one ?
            // that is filled later by position.
            sqlstr += " AND " + column + " = ?";
        }
        // Values follow the order of the ? markers: from, to, then the keys. For example, keys
        // {"u1","p1"} give {from, to, "u1", "p1"}.
        string[] values = new string[keys.Length + 2];
        values[0] = from;
        values[1] = to;
        keys.CopyTo (values, 2);
        return Select<TrackLib.ITrack> (sqlstr, values,
            reader => new CTrack (reader.GetString (0), reader.GetString (1), reader.GetString (2), reader.GetString (3), reader.GetInt32 (4)));
    }

    // Runs a query with its ? parameters and makes one record of each row.
    protected static T[] Select<T> (string sqlstr, string[] values, System.Func<System.Data.OleDb.OleDbDataReader, T> record)
    {
        System.Collections.Generic.List<T> records = new System.Collections.Generic.List<T> ();
        System.Data.OleDb.OleDbConnection objConn;
        objConn = new System.Data.OleDb.OleDbConnection (Module.GetOleDbConnString ());
        objConn.Open();
        System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand (
            sqlstr, objConn);
        foreach (string value in values)
        {
            // OleDb ignores the parameter name and binds by order of addition, so every parameter
            // can share the name "?". AddWithValue types each value as a string.
            objCommand.Parameters.AddWithValue ("?", value);
        }
        System.Data.OleDb.OleDbDataReader reader = objCommand.ExecuteReader ();
        // The record delegate is called once per row while the reader is on that row, so it must
        // read that row's columns before returning.
        while (reader.Read ())
        {
            records.Add (record (reader));
        }
        reader.Close ();
        objConn.Close ();
        // A query that matches no rows yields an empty array, not null.
        return records.ToArray ();
    }
}

internal class CActivity : System.MarshalByRefObject, TrackLib.IActivity {
    protected string m_activitycode;
    protected string m_activitydescription;

    public CActivity (string activitycode, string activitydescription)
    {
        // The values are copied from a query row when the object is built; the getters never
        // re-read the database.
        m_activitycode = activitycode;
        m_activitydescription = activitydescription;
    }

    public string GetActivitycode ()
    {
	    return m_activitycode;
    }

    public string GetActivitydescription ()
    {
	    return m_activitydescription;
    }

    public void SetGeneric (string sqlstr)
    {
        System.Data.OleDb.OleDbConnection objConn;
        objConn = new System.Data.OleDb.OleDbConnection (Module.GetOleDbConnString ());
        objConn.Open();
        System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand (
            sqlstr, objConn);
        try
        {
            // Unlike CBasic.AddGeneric, this method closes the connection and rethrows, so the
            // caller sees the database error.
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
            objConn.Close ();
            throw;
        }
        objConn.Close ();
    }
}

internal class CUser : System.MarshalByRefObject, TrackLib.IUser {
    protected string m_username;
    protected string m_password;
    /// <summary>
    /// Holds whatever the users table's password column contained, as read by GetUsers.
    /// </summary>
    protected string m_fullname;

    public CUser (string username, string password, string fullname)
    {
        m_username = username;
        m_password = password;
        m_fullname = fullname;
    }

    public string GetUsername ()
    {
	    return m_username;
    }

    public string GetPassword ()
    {
	    return m_password;
    }

    public string GetFullname ()
    {
	    return m_fullname;
    }

    public void SetGeneric (string sqlstr)
    {
        System.Data.OleDb.OleDbConnection objConn;
        objConn = new System.Data.OleDb.OleDbConnection (Module.GetOleDbConnString ());
        objConn.Open();
        System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand (
            sqlstr, objConn);
        try
        {
            // On failure, the connection is closed before the exception is rethrown to the caller.
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
            objConn.Close ();
            throw;
        }
        objConn.Close ();
    }
}

internal class CProject : System.MarshalByRefObject, TrackLib.IProject {
    protected string m_projectcode;
    protected string m_projectname;

    public CProject (string projectcode, string projectname)
    {
        // Filled from the projectcode and projectname columns of GetProjects, in that order.
        m_projectcode = projectcode;
        m_projectname = projectname;
    }

    public string GetProjectcode ()
    {
	    return m_projectcode;
    }

    public string GetProjectname ()
    {
	    return m_projectname;
    }

    public void SetGeneric (string sqlstr)
    {
        System.Data.OleDb.OleDbConnection objConn;
        objConn = new System.Data.OleDb.OleDbConnection (Module.GetOleDbConnString ());
        objConn.Open();
        System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand (
            sqlstr, objConn);
        try
        {
            // Errors propagate to the caller after the connection is closed.
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
            objConn.Close ();
            throw;
        }
        objConn.Close ();
    }
}

/// <summary>
/// Instances are handed to remoting clients inside the arrays from GetTracks. Because the class
/// derives from MarshalByRefObject, the client's calls on them run here.
/// </summary>
internal class CTrack : System.MarshalByRefObject, TrackLib.ITrack {
    protected string m_username;
    protected string m_activitycode;
    protected string m_projectcode;
    protected string m_date;
    protected int m_hours;

    /// <summary>
    /// The parameter order follows the SELECT in SelectTracks, not the order in which the fields
    /// are declared.
    /// </summary>
    public CTrack (string username, string projectcode, string activitycode, string date, int hours)
    {
        m_username = username;
        m_projectcode = projectcode;
        m_activitycode = activitycode;
        m_date = date;
        m_hours = hours;
    }

    public string GetProjectcode ()
    {
	    return m_projectcode;
    }

    public string GetActivitycode ()
    {
	    return m_activitycode;
    }

    public string GetUsername ()
    {
	    return m_username;
    }

    public string GetDate ()
    {
	    return m_date;
    }

    public int GetHours ()
    {
	    return m_hours;
    }

    public void GenericSql (string sqlstr)
    {
        System.Data.OleDb.OleDbConnection objConn;
        objConn = new System.Data.OleDb.OleDbConnection (Module.GetOleDbConnString ());
        objConn.Open();
        System.Data.OleDb.OleDbCommand objCommand = new System.Data.OleDb.OleDbCommand (
            sqlstr, objConn);
        try
        {
            // Runs the statement on a new connection and rethrows any error once the connection is
            // closed.
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
            objConn.Close ();
            throw;
        }
        objConn.Close ();
    }
}

internal class TrackService : System.ServiceProcess.ServiceBase {
    /// <summary>
    /// The channel is kept so that OnStop can unregister the same channel that OnStart registered.
    /// </summary>
    protected System.Runtime.Remoting.Channels.Tcp.TcpChannel m_TcpChan;

    // Serves the one CBasic as TrackLib.IBasic at tcp://<host>:9999/NTrack.
    protected override void OnStart (string[] args)
    {
        // Listens on TCP port 9999 on this machine.
        m_TcpChan = new System.Runtime.Remoting.Channels.Tcp.TcpChannel (9999);
        System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel (m_TcpChan, false);
        // In Singleton mode, one CBasic instance serves every client call; it is created on first
        // use.
        System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType (
            typeof (CBasic), "NTrack", System.Runtime.Remoting.WellKnownObjectMode.Singleton);
    }

    protected override void OnStop ()
    {
        // Unregistering the channel stops it from accepting further remote calls for this process.
        System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel (m_TcpChan);
    }
}
