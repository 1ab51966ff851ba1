namespace TrackLib {

public interface IUser {
    string GetUsername ();
    string GetPassword ();
    string GetFullname ();
    void SetGeneric (string sqlstr);
}

public interface IProject {
    string GetProjectcode ();
    string GetProjectname ();
    void SetGeneric (string sqlstr);
}

public interface IActivity {
    string GetActivitycode ();
    string GetActivitydescription ();
    void SetGeneric (string sqlstr);
}

public interface ITrack {
    string GetProjectcode ();
    string GetActivitycode ();
    string GetUsername ();
    string GetDate ();
    int GetHours ();
    void GenericSql (string sqlstr);
}

// The keys of a filtered GetTracks are given in the order of the filter's name.
public enum TrackFilter {
    Activity,
    Project,
    User,
    ProjectActivity,
    UserProject,
    UserActivity
}

/// <summary>
/// This is the service's remote interface. The from and to arguments are dates as yyyy-MM-dd
/// strings, and tracks on both end dates are returned.
/// </summary>
public interface IBasic {
    /// <summary>
    /// Gives false when the SQL fails, where SetGeneric and GenericSql throw instead.
    /// </summary>
    bool AddGeneric (string sqlstr);
    ITrack[] GetTracks (string from, string to);
    ITrack[] GetTracks (string key, string from, string to, TrackFilter filter);
    ITrack[] GetTracks (string key1, string key2, string from, string to, TrackFilter filter);
    ITrack[] GetTracks (string username, string projectcode, string activitycode, string from, string to);
    IUser[] GetUsers ();
    IProject[] GetProjects ();
    IActivity[] GetActivities ();
}

}
