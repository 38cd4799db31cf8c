/*
 * Runs the three jobs end to end: each test hosts Service1 over webHttp at a fixed local address,
 * posts an event, and checks the reply together with the rows the service adds to TPA_ServiceLog.
 * A test first records the highest log Id and then reads only the rows above it, so tests must run
 * one at a time, which the assembly attribute enforces; they also share the one port. xUnit builds
 * a new instance for each test, so the host is opened in the constructor and closed in Dispose
 * around every test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.ServiceModel.Web;
using System.Text;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELLETRA.Tests
{
    /// <summary>
    /// Service1 hosted over webHttp as Web.config hosts it, with MariaDB and the feedback
    /// stand-in that `bash run.sh test` starts.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        const string BaseUrl = "http://127.0.0.1:8090/Service1.svc";
        readonly WebServiceHost host = new WebServiceHost(typeof(Service1), new Uri(BaseUrl));

        public ServiceTests()
        {
            host.Open();
        }

        public void Dispose()
        {
            host.Close();
        }

        [Fact]
        public void NewBusinessIsLoggedMappedSentAndAnswered()
        {
            AssertJob("/ESB_LitmusNB", Events.Policy("ISSUE-POL", "New Business"), "222",
                "\"tag_POLICY_NUMBER\":\"P-1\"", "\"tag_SUM_INSUERD\":\"500000\"", "\"tag_TOUCHPOINT\":\"LITMUS\"");
        }

        [Fact]
        public void RenewalIsLoggedMappedSentAndAnswered()
        {
            AssertJob("/ESB_LitmusRenewal", Events.Policy("ISSUE-POL", "Renewal"), "222",
                "\"tag_Policy_Number\":\"P-1\"", "\"tag_SUM_INSURED\":\"500000\"", "\"tag_TOUCHPOINT\":\"Vendor\"");
        }

        [Fact]
        public void ClaimIsLoggedMappedSentAndAnswered()
        {
            // sent_to in the reply is the phone number when one is given; the second call has
            // none, so the email is used.
            AssertJob("/ESB_LitmusClaims", Events.Claim("900", ""), "900",
                "\"tag_CLAIM_NO\":\"C2\"", "\"tag_NAME\":\"A  B\"", "\"tag_TOUCHPOINT\":\"Litmus\"");
            // Only the reply's leading "200_" status is removed, not the same text inside it.
            AssertJob("/ESB_LitmusClaims", Events.Claim("", "ravi200_k@example.com"), "ravi200_k@example.com",
                "\"user_email\":\"ravi200_k@example.com\"");
        }

        [Fact]
        public void AClaimTheFeedbackPlatformRefusesIsAnsweredWithItsStatusAndReplyOnBothRows()
        {
            int last = LastId();
            string reply = Post("/ESB_LitmusClaims", Events.Claim("", ""));
            // A refused send is not an error here: the status prefix stays on the reply, and the
            // same text is logged on both rows.
            Assert.StartsWith("400_{", reply);

            List<string[]> rows = RowsAfter(last);
            Assert.Equal(2, rows.Count);
            // The empty phone and email reach the outbound body as nulls.
            Assert.Contains("\"user_phone\":null,\"user_email\":null", rows[1][1]);
            Assert.Equal(reply, rows[0][2]);
            Assert.Equal(reply, rows[1][2]);
        }

        [Fact]
        public void AClaimThatCannotBeMappedFailsAfterLoggingItWithNoReply()
        {
            int last = LastId();
            // The event has no claims object, so mapping fails. WebClient throws on the 500 reply,
            // whose Response still carries the status.
            WebException error = Assert.Throws<WebException>(() => Post("/ESB_LitmusClaims", "{\"event_type\":\"CLAIM-INTIMATION\"}"));
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)error.Response).StatusCode);

            // Only the inbound row was written before the failure, and it holds no reply.
            string[] row = Assert.Single(RowsAfter(last));
            Assert.Contains("\"event_type\":\"CLAIM-INTIMATION\"", row[1]);
            Assert.Null(row[2]);
        }

        [Fact]
        public void OnlyIssuedPoliciesOfTheirOwnBusinessTypeAreSent()
        {
            int last = LastId();
            // These are called directly rather than over HTTP. Events that are not issued, or
            // whose business type belongs to the other job, return an empty string and log
            // nothing.
            Service1 service = new Service1();
            Assert.Equal("", service.litmusreq(Events.Read<EventtriggerNB_REQ>(Events.Policy("CANCEL-POL", "New Business"))));
            Assert.Equal("", service.litmusreq(Events.Read<EventtriggerNB_REQ>(Events.Policy("ISSUE-POL", "Renewal"))));
            Assert.Equal("", service.litmusrenewal(Events.Read<EVENTTRIGGER_REN_REQ>(Events.Policy("CANCEL-POL", "Renewal"))));
            Assert.Equal("", service.litmusrenewal(Events.Read<EVENTTRIGGER_REN_REQ>(Events.Policy("ISSUE-POL", "New Business"))));
            Assert.Empty(RowsAfter(last));
        }

        /// <summary>
        /// Posts the event and checks the reply, the two new log rows (inbound: the service's URL
        /// and the event; outbound: the feedback address and the mapped body) and the reply on both.
        /// </summary>
        static void AssertJob(string path, string json, string sentTo, params string[] mapped)
        {
            int last = LastId();
            string reply = Post(path, json);

            Dictionary<string, object> answer = Events.Fields(reply);
            Assert.Equal("YOUR_LITMUS_APP_ID", answer["app_id"]);
            Assert.Equal(sentTo, answer["sent_to"]);

            List<string[]> rows = RowsAfter(last);
            // Ordered by Id, the inbound row comes first and the outbound row second.
            Assert.Equal(2, rows.Count);
            Assert.Equal(BaseUrl + path, rows[0][0]);
            Assert.Contains("\"event_type\":", rows[0][1]);
            // The service runs in this process, so it reads the same LitmusURL setting the test
            // compares against.
            Assert.Equal(ConfigurationManager.AppSettings["LitmusURL"], rows[1][0]);
            foreach (string fragment in mapped)
            {
                Assert.Contains(fragment, rows[1][1]);
            }
            Assert.Equal(reply, rows[0][2]);
            Assert.Equal(reply, rows[1][2]);
        }

        static string Post(string path, string json)
        {
            using (WebClient client = new WebClient())
            {
                // The body is sent as JSON so the webHttp endpoint deserializes it into the
                // request type.
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                client.Encoding = Encoding.UTF8;
                // The service's string result arrives as a JSON string literal; deserializing it
                // removes the quotes and escapes.
                return Events.Read<string>(client.UploadString(BaseUrl + path, json));
            }
        }

        static int LastId()
        {
            // COALESCE makes an empty table give 0; this SQL does not use the id argument, but
            // Query always binds @Id.
            return Query("SELECT COALESCE(MAX(Id), 0) FROM TPA_ServiceLog", 0, cmd => Convert.ToInt32(cmd.ExecuteScalar()));
        }

        static List<string[]> RowsAfter(int id)
        {
            return Query("SELECT RequestUri, RequestMessage, ResMessage FROM TPA_ServiceLog WHERE Id > @Id ORDER BY Id", id, cmd =>
            {
                List<string[]> rows = new List<string[]>();
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // ResMessage is null when a job failed before replying, so it is checked
                        // for DBNull; the other two columns are read as present.
                        rows.Add(new[] { reader.GetString(0), reader.GetString(1), reader.IsDBNull(2) ? null : reader.GetString(2) });
                    }
                }
                return rows;
            });
        }

        static T Query<T>(string sql, int id, Func<MySqlCommand, T> read)
        {
            // Opens a new connection for each query, using the MELLETRA connection string from the
            // test configuration.
            using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["MELLETRA"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@Id", id);
                con.Open();
                return read(cmd);
            }
        }
    }
}
