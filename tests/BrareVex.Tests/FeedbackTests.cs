using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Data.SqlClient;
using Xunit;

namespace BrareVex.Tests
{
    public class FeedbackTests : UiTest
    {
        [Fact]
        public void NameNeedsTwoWordsOfLettersAndDots()
        {
            // Outer spaces are allowed, but a tab does not separate words, and an apostrophe is
            // not allowed.
            Assert.True(Rate.IsValidUnicodeFullNameWithDot(" J. Doe "));
            Assert.False(Rate.IsValidUnicodeFullNameWithDot(""));
            Assert.False(Rate.IsValidUnicodeFullNameWithDot("Doe"));
            Assert.False(Rate.IsValidUnicodeFullNameWithDot("Jane\tDoe"));
            Assert.False(Rate.IsValidUnicodeFullNameWithDot("O'Neil Smith"));
        }

        [Fact]
        public void EmailNeedsOneAtAndADottedDomain()
        {
            Assert.True(Rate.IsValidEmail("jane@example.com"));
            Assert.False(Rate.IsValidEmail(""));
            Assert.False(Rate.IsValidEmail("jane@example"));
            Assert.False(Rate.IsValidEmail("jane@@example.com"));
            Assert.False(Rate.IsValidEmail("jane doe@example.com"));
        }

        [Fact]
        public void FeedbackNeedsTwoTo1000CharactersWithNoCode()
        {
            Assert.True(Rate.IsValidFeedback("ok"));
            Assert.True(Rate.IsValidFeedback("Which layout would I select"));
            Assert.False(Rate.IsValidFeedback(""));
            Assert.False(Rate.IsValidFeedback("a"));
            // 1001 characters is one past the limit of 1000.
            Assert.False(Rate.IsValidFeedback(new string('a', 1001)));
            // "select" inside a sentence passes, while "Select this" fails.
            Assert.False(Rate.IsValidFeedback("Select this"));
            Assert.False(Rate.IsValidFeedback("<script>x</script>"));
            Assert.False(Rate.IsValidFeedback("nice -- really"));
        }

        /// <summary>
        /// The rating is given as the name of the radio to click.
        /// </summary>
        private static void Fill(Rate rate, string name, string email, string rating, string feedback)
        {
            rate.Controls["txtName"].Text = name;
            rate.Controls["txtEmail"].Text = email;
            Click(rate, rating);
            rate.Controls["txtFeedback"].Text = feedback;
        }

        [Fact]
        public void SubmitInsertsTheMachinesRow_ThenUpdatesIt_AndABadEmailSavesNothing()
        {
            // GetTempFileName leaves an empty file, which SQLite opens as a new database.
            string database = Path.GetTempFileName();
            // Binding port 0 lets the system choose a free port. The listener is stopped so the
            // Python server can take that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string server = Path.Combine(Path.GetDirectoryName(typeof(FeedbackTests).Assembly.Location), "geolocation", "server.py");
            using (Process geolocation = Process.Start(new ProcessStartInfo("python3", server + " " + port) { UseShellExecute = false }))
            {
                try
                {
                    // These settings must be set before the table script runs, so every helper
                    // uses the temporary database.
                    Properties.Settings.Default["CONNECTION_ID_1"] = "Data Source=" + database;
                    Properties.Settings.Default["GEOLOCATION_URL"] = "http://127.0.0.1:" + port + "/json/";
                    MSSQL.ExecuteQuery(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Rate).Assembly.Location), "Sql", "dbo.users.Table.sql")));
                    // This waits at most 50 × 100 ms = 5 s for the server to accept connections.
                    for (int tries = 0; tries < 50 && !Answers(port); tries++)
                    {
                        Thread.Sleep(100);
                    }

                    Click(Start(), "btnFeedback");
                    Rate rate = Window<Rate>();
                    Fill(rate, "Jane Doe", "jane@example", "rdoThree", "Good keyboard");
                    // A bad email gives a single message with no confirmation, and the table stays
                    // empty.
                    Assert.Equal(new[] { "Invalid email." }, ClickAnswering(rate, "btnSubmit"));
                    Assert.Empty(MSSQL.Select("select * from users", true).Rows);

                    // The name is stored trimmed, but the feedback keeps its leading space.
                    Fill(rate, "  Jane Doe ", "jane@example.com", "rdoThree", " Good keyboard");
                    Assert.Equal(new[] { "Are you sure?", "Successfully Submitted" }, ClickAnswering(rate, "btnSubmit"));
                    DataRow row = MSSQL.Select("select * from users", true).Rows.Cast<DataRow>().Single();
                    // rate is 3 as an Int32, because the column is not bigint. ip joins the local
                    // address and the geolocation server's answer with " , ".
                    Assert.Equal(new object[] { "Jane Doe", "jane@example.com", 3, " Good keyboard", UserInfo.GetMacAddress(), UserInfo.GetLocalIPAddress() + " , 127.0.0.1", Environment.MachineName },
                        new[] { row["username"], row["email"], row["rate"], row["feedback"], row["mac"], row["ip"], row["pc_name"] });

                    // A second submit from the same machine updates its row, so Single still
                    // holds.
                    Fill(rate, "Jane Doe", "jane@example.com", "rdoFive", "Better now");
                    Assert.Equal(new[] { "Are you sure?", "Successfully Submitted" }, ClickAnswering(rate, "btnSubmit"));
                    row = MSSQL.Select("select * from users", true).Rows.Cast<DataRow>().Single();
                    Assert.Equal(new object[] { 5, "Better now" }, new[] { row["rate"], row["feedback"] });
                }
                finally
                {
                    geolocation.Kill();
                    File.Delete(database);
                }
            }
        }

        [Fact]
        public void TheDatabaseHelpersRunTheirSqlOnTheCallersConnection_AndGiveItsResults()
        {
            string database = Path.GetTempFileName();
            try
            {
                Properties.Settings.Default["CONNECTION_ID_1"] = "Data Source=" + database;
                MSSQL.ExecuteQuery(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Rate).Assembly.Location), "Sql", "dbo.users.Table.sql")));
                MSSQL db = new MSSQL();
                // Answering gathers the dialogs shown while the action runs, so none may appear.
                Assert.Empty(Answering(() =>
                {
                    // A plain insert gives no id; a query with no row gives no field.
                    Assert.Equal(0L, db.Insert("insert into users (mac, rate) values ('m1', 3)"));
                    Assert.Null(db.SingleRowField("select rate from users where mac = 'm2'"));
                    // The value is Int32 3, not Int64, because the column is not declared bigint.
                    Assert.Equal(3, db.DML3("SELECT rate FROM users").Rows[0]["rate"]);
                    using (SqlConnection conn = new SqlConnection(MSSQL.GetConnectionString()))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand { Connection = conn };
                        Assert.Single(db.Select(cmd, "select * from users").Rows);
                        Assert.Single(db.DML(cmd, "select * from users").Rows);
                        Assert.True(MSSQL.Delete(cmd, "delete from users", true));
                    }
                }));
                Assert.Empty(MSSQL.Select("select * from users", true).Rows);
            }
            finally
            {
                File.Delete(database);
            }
        }

        /// <summary>
        /// This is true once something accepts on the port. A refused connection throws
        /// SocketException.
        /// </summary>
        private static bool Answers(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
