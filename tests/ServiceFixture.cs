using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

// Starts the built TrackService.exe as the README does: under mono-service, in a temporary folder
// that holds a fresh database made from the schema and a few rows. Stops it at the end.
public sealed class ServiceFixture : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "trackservice-" + Guid.NewGuid().ToString("N"));

    // The client's own way to the service (003_part, CLoginDlg).
    public readonly TrackLib.IBasic Basic =
        (TrackLib.IBasic)Activator.GetObject(typeof(TrackLib.IBasic), "tcp://localhost:9999/NTrack");

    public ServiceFixture()
    {
        // <root>/tests/bin/<configuration>/net48 holds the tests, <root>/001_part/bin/<configuration>/net48 the service.
        DirectoryInfo tests = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
        string service = Path.Combine(tests.Parent.Parent.Parent.Parent.FullName, "001_part", "bin", tests.Parent.Name, tests.Name);
        Directory.CreateDirectory(folder);
        Sqlite(".read " + Path.Combine(service, "schema.sql") + "\n" +
            "INSERT INTO users VALUES ('ann', 'a1', 'Ann Archer'), ('bob', 'b2', 'Bob Baker');\n" +
            "INSERT INTO projects VALUES ('P1', 'Payroll'), ('P2', 'Portal');\n" +
            "INSERT INTO activities VALUES ('DEV', 'Development'), ('DOC', 'Documentation');\n" +
            "INSERT INTO tracks VALUES ('ann', 'P1', 'DEV', '2026-02-28', 9), ('ann', 'P1', 'DEV', '2026-03-01', 1)," +
            " ('ann', 'P1', 'DOC', '2026-03-10', 2), ('ann', 'P2', 'DEV', '2026-03-15', 3)," +
            " ('bob', 'P1', 'DEV', '2026-03-20', 4), ('bob', 'P2', 'DOC', '2026-03-31', 5), ('bob', 'P1', 'DEV', '2026-04-01', 9);");
        Process.Start("mono-service", "-d:" + folder + " -l:" + LockFile + " " + Path.Combine(service, "TrackService.exe")).WaitForExit();
        for (int i = 0; !Serving(); i++)
        {
            if (i == 300)
                throw new TimeoutException("TrackService is not serving on port 9999");
            Thread.Sleep(100);
        }
    }

    string LockFile => Path.Combine(folder, "TrackService.lock");

    static bool Serving()
    {
        try
        {
            new TcpClient("localhost", 9999).Close();
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    // Runs SQL on the service's database with the sqlite3 shell; returns the lines it prints.
    public string[] Sqlite(string sql)
    {
        ProcessStartInfo start = new ProcessStartInfo("sqlite3", Path.Combine(folder, "NTrack.db"))
        {
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
        };
        using (Process sqlite = Process.Start(start))
        {
            sqlite.StandardInput.Write(sql);
            sqlite.StandardInput.Close();
            string output = sqlite.StandardOutput.ReadToEnd();
            sqlite.WaitForExit();
            return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    public void Dispose()
    {
        Process.Start("kill", File.ReadAllText(LockFile).Trim()).WaitForExit();
        for (int i = 0; i < 300 && File.Exists(LockFile); i++)
            Thread.Sleep(100);
        Directory.Delete(folder, true);
    }
}
