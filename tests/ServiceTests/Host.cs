/*
 * Runs the built service host under mono once before this namespace's tests and exposes five WCF
 * channels through static fields that every test fixture reads. The channel addresses come from
 * the host executable's own appSettings, so tests always reach whatever endpoints that build is
 * configured for. Tests seed rows straight into PostgreSQL with Db or Sql, using positional
 * parameters, and U supplies unique keys for them. At teardown an empty line goes to the host's
 * standard input, and the process is killed if it has not exited within ten seconds.
 */
using System;
using System.Configuration;
using Configuration = com.talsaria.DataLink.Configuration;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using NORTATRO.PELDEZA.Contract;
using Npgsql;
using NUnit.Framework;

namespace ServiceTests
{
    /// <summary>
    /// Starts the built service host (mono) once for all tests, opens WCF channels to the addresses in
    /// its config, and stops it with Enter at the end. Rows for the tests go in with parameters.
    /// </summary>
    [SetUpFixture]
    public class Host
    {
        /// <summary>
        /// Kept so that Stop can write to the host's redirected input and wait on the same process
        /// that Start launched.
        /// </summary>
        static Process process;
        /// <summary>
        /// Directory of the host executable, which is also its working directory; the upload test
        /// looks for saved files under it.
        /// </summary>
        public static string Dir;
        public static IQueryContract Query;
        public static ISaveOrUpdateContract Save;
        public static ILogInContract LogIn;
        public static ISyncContract Sync;
        public static IAutoRunServer AutoRun;

        [OneTimeSetUp]
        public void Start()
        {
            // Climbs four levels from the test output directory and then descends into the host
            // project's Debug output, so the host must already be built in Debug before the tests
            // run.
            string exe = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..",
                "NORTATRO.PELDEZA.ServiceHost", "bin", "Debug", "NORTATRO.PELDEZA.ServiceHost.exe"));
            Dir = Path.GetDirectoryName(exe);
            // The path is quoted so that a directory containing spaces reaches mono as one
            // argument. Input is redirected for Stop and output so that startup can be awaited.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Dir });
            // Blocks until the host has printed five lines. A null from ReadLine means its output
            // ended first, so a host that exits during startup fails setup here instead of in
            // every test.
            for (int i = 0; i < 5; i++) Assert.IsNotNull(process.StandardOutput.ReadLine(), "the service host did not start");
            // Reads the .config file that belongs to the executable rather than the test
            // assembly's; a missing key would make the lookups below throw.
            KeyValueConfigurationCollection cfg = ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings;
            // Raises the received-message limit from the default of 65536 bytes, so large query
            // results are not rejected by the client.
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            Query = ChannelFactory<IQueryContract>.CreateChannel(binding, new EndpointAddress(cfg["QueryService"].Value));
            Save = ChannelFactory<ISaveOrUpdateContract>.CreateChannel(binding, new EndpointAddress(cfg["SaveOrUpdateService"].Value));
            LogIn = ChannelFactory<ILogInContract>.CreateChannel(binding, new EndpointAddress(cfg["LogInService"].Value));
            Sync = ChannelFactory<ISyncContract>.CreateChannel(binding, new EndpointAddress(cfg["SyncService"].Value));
            AutoRun = ChannelFactory<IAutoRunServer>.CreateChannel(binding, new EndpointAddress(cfg["AutoRunService"].Value));
        }

        [OneTimeTearDown]
        public void Stop()
        {
            process.StandardInput.WriteLine();
            if (!process.WaitForExit(10000)) process.Kill();
        }

        /// <summary>
        /// 32 hex digits without hyphens ("N" format). Tests use these as IDs, serial numbers and
        /// names so that their rows never match another test's filters.
        /// </summary>
        public static string U()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Runs one statement with the parameters @p0, @p1, ... on a connection of DataLink.config.
        /// </summary>
        public static object Db(string connection, string sql, params object[] args)
        {
            // Resolves the named connection through DataLink's configuration and opens a fresh
            // connection for each call. Nothing is wrapped in a transaction, so seeded rows
            // persist in the database.
            using (NpgsqlConnection cn = new NpgsqlConnection(Configuration.GetConnectionString(connection).ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, cn))
            {
                cn.Open();
                // Binds args[0] to @p0, args[1] to @p1, and so on by position. For example,
                // Sql("... VALUES (@p0, @p1)", a, b) binds a to p0 and b to p1.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
                // Returns the first column of the first row. The callers in these tests use it
                // only to run INSERT or UPDATE statements and ignore the value.
                return cmd.ExecuteScalar();
            }
        }

        public static object Sql(string sql, params object[] args)
        {
            return Db("Default", sql, args);
        }

        /// <summary>
        /// A waiting entry of today.
        /// </summary>
        public static void AddQueue(string id, string dept, string doc, string room, int no, string card, string sn)
        {
            // StateID 1, IsDelete 0 and both dates set to the database's current local time make
            // the entry count as a live entry for today in the date-filtered queries.
            Sql("INSERT INTO Queue (Id, DepartmentID, DoctorID, RoomID, QueueNO, PatiInfoID, PatiInfoName, SerialNumber, StateID, IsDelete, Bk3, ValidDate, RegDate)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, '张三', @p6, 1, 0, '0', localtimestamp, localtimestamp)", id, dept, doc, room, no, card, sn);
        }

        public static void AddRoom(string id, string dept, string no, string name, string address)
        {
            // StopFlag and Priority are fixed at 0. RoomRowno is stored as text, so callers pass
            // row numbers as strings.
            Sql("INSERT INTO Room (Id, DepartmentID, RoomRowno, RoomName, RoomAddress, StopFlag, Priority) VALUES (@p0, @p1, @p2, @p3, @p4, 0, 0)",
                id, dept, no, name, address);
        }
    }
}
