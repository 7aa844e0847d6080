/*
 * Sets up and drives the program for the UI tests. On its first call Start recreates a PostgreSQL
 * database from db/schema.sql, writes an ini file and runs Program's own private setup methods by
 * reflection; on later calls it truncates every public table instead, and on every call it refills
 * the marketplace store from the stub data. A WinForms timer started on the first call answers
 * modal message boxes and records their texts in Dialogs, which tests read. Pump, Settle and Modal
 * keep the message loop turning while tests wait for forms and async work. Parallel test runs are
 * turned off because every test shares this database, these static fields and the UI thread.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenviLin.Tests
{
    /// <summary>
    /// The program as its start joins it, on a test ini: a fresh PostgreSQL database made from
    /// db/schema.sql, a test marketplace store, and the services built by Program's own setup.
    /// </summary>
    public static class TestEnv
    {
        /// <summary>
        /// Found by walking up from the test output folder to the folder holding FenviLin.sln; if
        /// none is found, dir becomes null and a NullReferenceException follows.
        /// </summary>
        public static readonly string Repo = FindRepo();
        /// <summary>
        /// TEST_DB overrides the database name, which also names the temp folder below.
        /// </summary>
        static readonly string Db = Environment.GetEnvironmentVariable("TEST_DB") ?? "fenvilin_test";
        public static readonly string Root = Path.Combine(Path.GetTempPath(), Db);
        public static readonly string IniFolder = Path.Combine(Root, "WinIceberg", "Temp", "001");
        public static readonly string Download = Path.Combine(Root, "WinIceberg", "Download");
        public static readonly string Store = Path.Combine(Root, "store");
        public static readonly List<string> Dialogs = new List<string>();
        /// <summary>
        /// Reset to Yes by each Start; a test may change it to answer Yes/No boxes differently.
        /// </summary>
        public static DialogResult Answer = DialogResult.Yes;
        const string Server = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;";
        /// <summary>
        /// Marks that the one-time branch of Start has run, so later Starts only truncate.
        /// </summary>
        static bool started;
        /// <summary>
        /// Kept in a static field so the timer lives across tests; it ticks only while messages are
        /// pumped.
        /// </summary>
        static System.Windows.Forms.Timer dialogCloser;

        static string FindRepo()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "FenviLin.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>Empties the database and the store, then (once) runs Program's own setup.</summary>
        public static void Start()
        {
            // tr-TR is set on this thread and as the default for new threads, so input such as
            // "129,9" parses the way the tests expect.
            var culture = CultureInfo.CreateSpecificCulture("tr-TR");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
            // With this context, awaits inside form handlers resume on the test thread, and their
            // continuations run while Pump or Settle process messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Dialogs.Clear();
            Answer = DialogResult.Yes;

            // The store is emptied and refilled on every Start so files written by one test do not
            // reach the next.
            if (Directory.Exists(Store))
                Directory.Delete(Store, true);
            Directory.CreateDirectory(Store);
            foreach (var file in Directory.GetFiles(Path.Combine(Repo, "stubs", "Marketplaces", "data")))
                File.Copy(file, Path.Combine(Store, Path.GetFileName(file)));
            Environment.SetEnvironmentVariable("MARKETPLACE_STORE", Store);

            if (!started)
            {
                Directory.CreateDirectory(IniFolder);
                Directory.CreateDirectory(Download);
                // Connects to the postgres database, since the test database cannot be dropped
                // while connected to it; WITH (FORCE) ends any sessions still open on it.
                using (var conn = new NpgsqlConnection(Server + "Database=postgres"))
                {
                    conn.Open();
                    new NpgsqlCommand("DROP DATABASE IF EXISTS " + Db + " WITH (FORCE)", conn).ExecuteNonQuery();
                    new NpgsqlCommand("CREATE DATABASE " + Db, conn).ExecuteNonQuery();
                }
                Sql(File.ReadAllText(Path.Combine(Repo, "db", "schema.sql")));

                string section = "Host=127.0.0.1\nPort=5432\nDatabase=" + Db + "\nUsername=postgres\nPassword=postgres\n";
                string ini = Path.Combine(IniFolder, "Ralvaro E-Ticaret.ini");
                File.WriteAllText(ini, "[Genel]\n" + section + "FirmaNo=1\nVeritabaniAdi=" + Db + "\nYil=2026\nLisansNo=0\nKonum=0\n[Firma]\n" + section + "[Resimler]\n" + section);

                // The string array is wrapped in an object array so reflection passes it as the
                // method's single parameter.
                Call("GetIniAndSetDefaultSettings", new object[] { new[] { "-ini", ini } });
                Call("LogSetter");
                Call("ConfigureServices");
                Program.ApplicationVersion = Application.ProductVersion + "-v51";

                dialogCloser = new System.Windows.Forms.Timer { Interval = 100 };
                dialogCloser.Tick += (s, e) => CloseDialogs();
                dialogCloser.Start();
                started = true;
            }
            else
            {
                // Later Starts clear every public table in one TRUNCATE with RESTART IDENTITY.
                // Foreign keys between the listed tables do not block it, and IDs start again at
                // 1.
                var tables = new List<string>();
                using (var conn = Open())
                using (var reader = new NpgsqlCommand("SELECT tablename FROM pg_tables WHERE schemaname = 'public'", conn).ExecuteReader())
                    while (reader.Read())
                        tables.Add("\"" + reader.GetString(0) + "\"");
                Sql("TRUNCATE " + string.Join(", ", tables) + " RESTART IDENTITY");
            }
        }

        public static void Call(string method, object[] args = null)
        {
            // Looks up only non-public static methods of Program; args stays null for
            // parameterless ones.
            typeof(Program).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        static NpgsqlConnection Open()
        {
            // Each call opens a new connection that the caller disposes; nothing is kept open
            // between statements.
            var conn = new NpgsqlConnection(Server + "Database=" + Db);
            conn.Open();
            return conn;
        }

        /// <summary>Runs SQL on the test database; @p0, @p1… take the values.</summary>
        public static void Sql(string sql, params object[] values)
        {
            // Values bind to @p0, @p1… by position, and null is sent as DBNull.
            using (var conn = Open())
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = Open())
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                // Returns the first column of the first row; a SQL NULL comes back as
                // DBNull.Value, as the VAT test checks.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Answers every modal message box (a Yes/No question with <see cref="Answer"/>) and records its text.
        /// </summary>
        static void CloseDialogs()
        {
            // Matches modal forms whose type name contains MessageBox and reads their private text
            // and button fields. ToList copies the matches first, because setting DialogResult
            // closes a modal form and changes OpenForms while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().FullName.Contains("MessageBox")).ToList())
            {
                Dialogs.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                form.DialogResult = Get<MessageBoxButtons>(form, "msgbox_buttons") == MessageBoxButtons.YesNo ? Answer : DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs open(), which shows a modal form of type T (at once or after an await), and waits
        /// until the script has run on that form inside its modal loop (from a timer of its own, so
        /// message boxes are still answered); the form is then closed, and a failure in the script
        /// comes back to the test. No such form within ms is a TimeoutException.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> script, int ms = 20000) where T : Form
        {
            Exception error = null;
            bool ran = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null)
                        return;
                    // The timer is stopped before the script runs, since a script that pumps
                    // messages itself would otherwise re-enter this tick.
                    timer.Stop();
                    try
                    {
                        script(form);
                    }
                    catch (Exception ex)
                    {
                        // The failure is kept rather than thrown from the tick, so the form still
                        // closes and its modal loop ends.
                        error = ex;
                    }
                    form.Close();
                    ran = true;
                };
                timer.Start();
                // The timer starts before open because open may block in ShowDialog, and the ticks
                // then run inside that modal loop.
                open();
                Pump(() => ran, ms);
            }
            // Rethrows with the original stack trace preserved.
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Click(Form form, string button)
        {
            // The button is found by field name and clicked with PerformClick, running its
            // handlers synchronously.
            Get<DevExpress.XtraEditors.SimpleButton>(form, button).PerformClick();
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static void Pump(Func<bool> until, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                // The timeout message lists the dialogs recorded so far, so a hang can be traced
                // to the box that appeared.
                Application.DoEvents();
                Thread.Sleep(10);
                if (watch.ElapsedMilliseconds > ms)
                    throw new TimeoutException("Dialogs: " + string.Join(" | ", Dialogs));
            }
        }

        /// <summary>Lets queued work (async handlers, BeginInvoke) run for a moment.</summary>
        public static void Settle(int ms = 300)
        {
            // Unlike Pump, this always waits the full time.
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            // Reads fields only, not properties; a missing name makes GetField return null and
            // GetValue throw.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Invoke(object owner, string method, params object[] args)
        {
            // Finds the method by name alone, so an overloaded name raises
            // AmbiguousMatchException.
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
