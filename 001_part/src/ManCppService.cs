using System.Runtime.InteropServices;
using System.ServiceProcess;

internal class Module {
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurityAttribute()]
	public static extern uint _mainCRTStartup();

	public static int main() {
		ServiceBase.Run(new TrackService());
		return 0;
	}
}

internal class CBasic : System.MarshalByRefObject, TrackLib.IBasic {

    [return: MarshalAs(UnmanagedType.U1)]
    public bool AddGeneric(string sqlstr) {
        System.Data.OleDb.OleDbConnection objConn;
        bool rc = true;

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
            rc = false;
        }
        objConn.Close ();
        return rc;
    }
}

internal class CActivity : System.MarshalByRefObject, TrackLib.IActivity {
    protected string m_activitycode;
    protected string m_activitydescription;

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
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
        }
        objConn.Close ();
    }
}

internal class CUser : System.MarshalByRefObject, TrackLib.IUser {
    protected string m_username;
    protected string m_password;
    protected string m_fullname;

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
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
        }
        objConn.Close ();
    }
}

internal class CProject : System.MarshalByRefObject, TrackLib.IProject {
    protected string m_projectcode;
    protected string m_projectname;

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
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
        }
        objConn.Close ();
    }
}

internal class CTrack : System.MarshalByRefObject, TrackLib.ITrack {
    protected string m_username;
    protected string m_activitycode;
    protected string m_projectcode;
    protected string m_date;
    protected int m_hours;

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
            objCommand.ExecuteNonQuery ();
        }
        catch (System.Exception)
        {
        }
        objConn.Close ();
    }
}

internal class TrackService : System.ServiceProcess.ServiceBase {
    protected System.Runtime.Remoting.Channels.Tcp.TcpChannel m_TcpChan;
}
