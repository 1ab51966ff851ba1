using System.Linq;
using Xunit;

// One port, one service: every test here runs in this class's collection, one after another.
public class BasicTests : IClassFixture<ServiceFixture>
{
    readonly ServiceFixture service;

    public BasicTests(ServiceFixture service)
    {
        this.service = service;
    }

    // The fixture's tracks in March 2026 have the hours 1 to 5; those outside have 9.
    static int[] Hours(TrackLib.ITrack[] tracks)
    {
        return tracks.Select(t => t.GetHours()).OrderBy(h => h).ToArray();
    }

    [Fact]
    public void AddGenericAddsARowAndReportsBadSql()
    {
        // The TST row stays for the later tests. It has no tracks, so no hour list changes.
        Assert.True(service.Basic.AddGeneric("INSERT INTO activities VALUES ('TST', 'Testing')"));
        Assert.Equal(new[] { "Testing" }, service.Sqlite("SELECT activitydescription FROM activities WHERE activitycode = 'TST';"));
        Assert.False(service.Basic.AddGeneric("INSERT INTO nowhere VALUES ('TST')"));
    }

    [Fact]
    public void GetTracksReturnsTheRangeWithBothEndsIncluded()
    {
        // Rows on both end dates are taken; 2026-02-28 and 2026-04-01, the only 9-hour rows, are
        // not.
        string[] rows = service.Basic.GetTracks("2026-03-01", "2026-03-31")
            .Select(t => string.Join(" ", t.GetUsername(), t.GetProjectcode(), t.GetActivitycode(), t.GetDate(), t.GetHours()))
            .OrderBy(r => r).ToArray();
        Assert.Equal(new[] { "ann P1 DEV 2026-03-01 1", "ann P1 DOC 2026-03-10 2", "ann P2 DEV 2026-03-15 3",
            "bob P1 DEV 2026-03-20 4", "bob P2 DOC 2026-03-31 5" }, rows);
    }

    [Theory]
    [InlineData(TrackLib.TrackFilter.Activity, "DOC", new[] { 2, 5 })]
    [InlineData(TrackLib.TrackFilter.Project, "P2", new[] { 3, 5 })]
    [InlineData(TrackLib.TrackFilter.User, "bob", new[] { 4, 5 })]
    public void GetTracksFiltersOnTheFiltersKey(TrackLib.TrackFilter filter, string key, int[] hours)
    {
        Assert.Equal(hours, Hours(service.Basic.GetTracks(key, "2026-03-01", "2026-03-31", filter)));
    }

    [Theory]
    [InlineData(TrackLib.TrackFilter.ProjectActivity, "P1", "DEV", new[] { 1, 4 })]
    [InlineData(TrackLib.TrackFilter.UserProject, "ann", "P1", new[] { 1, 2 })]
    [InlineData(TrackLib.TrackFilter.UserActivity, "bob", "DOC", new[] { 5 })]
    public void GetTracksTakesTwoKeysInTheOrderOfTheFiltersName(TrackLib.TrackFilter filter, string key1, string key2, int[] hours)
    {
        // UserProject, for one, takes the user first and the project second: ann, P1 gives hours 1
        // and 2.
        Assert.Equal(hours, Hours(service.Basic.GetTracks(key1, key2, "2026-03-01", "2026-03-31", filter)));
    }

    [Fact]
    public void GetTracksTakesUserProjectAndActivity()
    {
        // The 2026-02-28 row has the same three keys but lies outside the range, so only hour 1 is
        // left.
        Assert.Equal(new[] { 1 }, Hours(service.Basic.GetTracks("ann", "P1", "DEV", "2026-03-01", "2026-03-31")));
    }

    [Fact]
    public void GetUsersProjectsAndActivitiesReturnTheStoredRows()
    {
        // These are compared with the live tables, not fixed rows, since other tests in the class
        // add TST and rename rows, in any order.
        Assert.Equal(service.Sqlite("SELECT username || ' ' || password || ' ' || fullname FROM users ORDER BY 1;"),
            service.Basic.GetUsers().Select(u => u.GetUsername() + " " + u.GetPassword() + " " + u.GetFullname()).OrderBy(r => r));
        Assert.Equal(service.Sqlite("SELECT projectcode || ' ' || projectname FROM projects ORDER BY 1;"),
            service.Basic.GetProjects().Select(p => p.GetProjectcode() + " " + p.GetProjectname()).OrderBy(r => r));
        Assert.Equal(service.Sqlite("SELECT activitycode || ' ' || activitydescription FROM activities ORDER BY 1;"),
            service.Basic.GetActivities().Select(a => a.GetActivitycode() + " " + a.GetActivitydescription()).OrderBy(r => r));
    }

    [Fact]
    public void SetGenericAndGenericSqlChangeTheirRowsAndReportBadSql()
    {
        service.Basic.GetUsers().First(u => u.GetUsername() == "bob").SetGeneric("UPDATE users SET password = 'new' WHERE username = 'bob'");
        service.Basic.GetProjects().First(p => p.GetProjectcode() == "P2").SetGeneric("UPDATE projects SET projectname = 'Web' WHERE projectcode = 'P2'");
        service.Basic.GetActivities().First(a => a.GetActivitycode() == "DOC").SetGeneric("UPDATE activities SET activitydescription = 'Docs' WHERE activitycode = 'DOC'");
        // The one track dated 2026-04-01 is outside every March range, so setting its hours to 8
        // leaves the other tests' hour lists alone.
        service.Basic.GetTracks("2026-04-01", "2026-04-01")[0].GenericSql("UPDATE tracks SET hours = 8 WHERE date = '2026-04-01'");
        // One sqlite3 call runs the four SELECTs and prints their results in statement order.
        Assert.Equal(new[] { "new", "Web", "Docs", "8" }, service.Sqlite("SELECT password FROM users WHERE username = 'bob';" +
            " SELECT projectname FROM projects WHERE projectcode = 'P2'; SELECT activitydescription FROM activities WHERE activitycode = 'DOC';" +
            " SELECT hours FROM tracks WHERE date = '2026-04-01';"));
        Assert.ThrowsAny<System.Data.Common.DbException>(() => service.Basic.GetUsers()[0].SetGeneric("UPDATE nowhere SET x = 1"));
        Assert.ThrowsAny<System.Data.Common.DbException>(() => service.Basic.GetProjects()[0].SetGeneric("UPDATE nowhere SET x = 1"));
        Assert.ThrowsAny<System.Data.Common.DbException>(() => service.Basic.GetActivities()[0].SetGeneric("UPDATE nowhere SET x = 1"));
        Assert.ThrowsAny<System.Data.Common.DbException>(() => service.Basic.GetTracks("2026-04-01", "2026-04-01")[0].GenericSql("UPDATE nowhere SET x = 1"));
    }
}
