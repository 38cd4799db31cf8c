/*
 * Checks each mapping class on its own, with no service, host or database. An event built by
 * Events is deserialized into the job's request type and mapped, and the resulting JSON is read
 * back as a dictionary of its top-level keys. New business and renewal share one set of
 * expectations through AssertPolicyFields and differ only in the keys they write and their fixed
 * values. Claims are checked field by field.
 */
using System.Collections.Generic;
using Xunit;

namespace MELLETRA.Tests
{
    /// <summary>
    /// The mapping rules each job rests on, through the mapping classes alone.
    /// </summary>
    public class MappingTests
    {
        [Fact]
        public void NewBusinessMappingCopiesNonEmptyValuesLastOneWinningFromTheFirstMember()
        {
            Dictionary<string, object> body = Events.Fields(new Maprequest_NB_Litmus().litmusnbreq(
                Events.Read<EventtriggerNB_REQ>(Events.Policy("ISSUE-POL", "New Business"))));

            AssertPolicyFields(body, "tag_POLICY_NUMBER", "tag_INTERMEDIARY_NAME", "tag_SUM_INSUERD");
            Assert.Equal("LITMUS", body["tag_TOUCHPOINT"]);
        }

        [Fact]
        public void RenewalMappingKeepsItsOwnKeysAndFixedValues()
        {
            Dictionary<string, object> body = Events.Fields(new Renewal_Litmus_Mapping().litmusRenewalreq(
                Events.Read<EVENTTRIGGER_REN_REQ>(Events.Policy("ISSUE-POL", "Renewal"))));

            AssertPolicyFields(body, "tag_Policy_Number", "tag_Intermediary_name", "tag_SUM_INSURED");
            // Renewal writes only its own mixed-case key, so renewal output is not checked under
            // the new business keys.
            Assert.False(body.ContainsKey("tag_POLICY_NUMBER"));
            Assert.Equal("Vendor", body["tag_TOUCHPOINT"]);
            Assert.Equal("", body["tag_PROPENSITY_SCORE"]);
            Assert.Equal("", body["tag_RENEWAL_COUNT"]);
        }

        [Fact]
        public void ClaimsMappingKeepsNameSeparatorsAndMatchesPropertiesByExactName()
        {
            Dictionary<string, object> body = Events.Fields(new Mapping_Litmus_Claims().litmusclaimsreq(
                Events.Read<Eventtrigger_claimsreq>(Events.Claim("900", ""))));

            // First, middle and last names are joined with single spaces, so the empty middle name
            // leaves two spaces between A and B.
            Assert.Equal("A  B", body["tag_NAME"]);
            Assert.Equal("900", body["user_phone"]);
            Assert.Equal("900", body["tag_PHONE_NO"]);
            // The event's email is an empty string, yet the mapped value is null, so empty values
            // are not copied.
            Assert.Null(body["user_email"]);
            Assert.Null(body["tag_EMAIL_ID"]);
            Assert.Equal("C9", body["tag_CUSTOMER_ID"]);
            Assert.Equal("P-9", body["tag_POLICY_NUMBER"]);
            Assert.Equal("Cashless", body["tag_CLAIM_TYPE"]);
            // Claim details: the last non-empty value of each field.
            Assert.Equal("West", body["tag_ZONE"]);
            Assert.Equal("200", body["tag_CLAIMED_AMOUNT"]);
            Assert.Equal("H2", body["tag_HOSPITAL_NAME"]);
            // Properties: exact, case-sensitive names; the last non-empty value wins.
            Assert.Equal("C2", body["tag_CLAIM_NO"]);
            Assert.Equal("T1", body["tag_TPACLAIMNUMBER"]);
            Assert.Equal("MH", body["tag_HOSPITAL_STATE"]);
            Assert.Equal("Litmus", body["tag_TOUCHPOINT"]);
            Assert.Equal("ALNOREX Inhouse", body["tag_TRIGGER_TYPE"]);
            // Keys the claim event has no field for are written as empty strings rather than left
            // null.
            foreach (string key in new[] { "tag_BRANCH", "tag_INSTRUMENTDATE", "tag_INSTRUMENTNO", "userWhatsapp",
                "tag_TRANSACTION_DATE", "tag_POLICY_TYPE", "tag_INTERMEDIARY_NAME" })
            {
                Assert.Equal("", body[key]);
            }
        }

        /// <summary>
        /// The rules new business and renewal share, under the keys each of them writes.
        /// </summary>
        static void AssertPolicyFields(Dictionary<string, object> body, string policyNumber, string intermediary, string sumInsured)
        {
            Assert.Equal("YOUR_LITMUS_APP_ID", body["app_id"]);
            Assert.Equal("P-1", body[policyNumber]);
            Assert.Equal("500000", body[sumInsured]);
            Assert.Equal("Floater", body["tag_POLICY_TYPE"]);
            // product_name is empty in the event, so the key stays null rather than becoming an
            // empty string.
            Assert.Null(body["tag_PRODUCT_TYPE"]);
            Assert.Null(body["tag_TYPE_OF_CUSTOMER"]);
            Assert.Equal("Agent B", body[intermediary]);
            // The addresses of all payers are scanned in order: 111, 222, then empty, so 222 is
            // the last non-empty mobile. The emails run through an empty one to the second
            // payer's, which wins.
            Assert.Equal("222", body["user_phone"]);
            Assert.Equal("222", body["tag_PHONE_NO"]);
            Assert.Equal("b@example.com", body["user_email"]);
            Assert.Equal("b@example.com", body["tag_EMAIL_ID"]);
            Assert.Equal("777", body["userWhatsapp"]);
            // The later payment's date wins, but its mode is empty, so the mode stays with the
            // earlier Cheque.
            Assert.Equal("2026-12-02", body["tag_TRANSACTION_DATE"]);
            Assert.Equal("Cheque", body["tag_MODE_OF_PURCHASE"]);
            Assert.Equal("Mumbai", body["tag_BRANCH"]);
            Assert.Equal("M1", body["tag_CUSTOMER_ID"]);
            Assert.Equal("M1", body["tag_MEMBER_ID"]);
            Assert.Equal("Asha Rao", body["tag_NAME"]);
            // Member fields come from the first member only; its zone is empty, so the second
            // member's zone is not used and the key stays null.
            Assert.Null(body["tag_ZONE"]);
            Assert.Equal("", body["tag_STP_NSTP"]);
        }
    }
}
