/*
 * Builds the event JSON that the tests post or deserialize, and parses replies and mapped bodies
 * back into objects with JavaScriptSerializer. Policy and Claim write their literals with single
 * quotes and turn them into double quotes at the end, so the caller's values are spliced in
 * unescaped.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace MELLETRA.Tests
{
    /// <summary>
    /// The events the tests send, as JSON, and their mapped bodies read back as dictionaries.
    /// </summary>
    static class Events
    {
        // Several intermediaries, payers' addresses, payments, branches and members, with empty
        // values among them: the mapping takes the last non-empty value and the first member.
        public static string Policy(string eventType, string businessType)
        {
            // The tests trace these picks: the intermediaries give the second agent, and payer
            // mobiles 111, 222 and empty give 222. The only whatsapp number is 777, the payment
            // mode skips the later empty one, and the first member's empty zone stays empty though
            // the second member has one.
            return (@"{'event_type':'" + eventType + @"','policy_id':'P-1','NewBusiness':{
                'business_type':'" + businessType + @"','policy_number':'P-1','product_name':'',
                'sum_insured':'500000','cover_type':'Floater','go_green':'Y',
                'intermidiaryDetails':[{'intermed_name':'Agent A'},{'intermed_name':'Agent B'},{'intermed_name':''}],
                'payer_details':[
                    {'addressdetails':[{'mobile_number':'111','email_id':'a@example.com','whatsapp_number':'777'},
                                       {'mobile_number':'222','email_id':''}]},
                    {'addressdetails':[{'mobile_number':'','email_id':'b@example.com'}]}],
                'paymentdetails':[{'collection__date':'2026-12-01','collection_mode':'Cheque'},
                                  {'collection__date':'2026-12-02','collection_mode':''}],
                'branch_details':[{'branch_name':'Pune'},{'branch_name':'Mumbai'},{'branch_name':''}],
                'members':[{'member_id':'M1','full_name':'Asha Rao','gender':'F','zone':'','date_of_birth':'1990-01-01'},
                           {'member_id':'M2','full_name':'Other','zone':'Zone 2'}]}}").Replace('\'', '"');
        }

        public static string Claim(string mobile, string email)
        {
            // An empty mobile or email passes through as an empty string. The lower-case property
            // name and the final empty Claim Number value are the cases the exact-name,
            // last-non-empty rule must skip, which leaves C2.
            return (@"{'event_type':'CLAIM-INTIMATION','policy_id':'P-9','claims':{
                'customerid':'C9','customerMobile':'" + mobile + @"','customerEmail':'" + email + @"',
                'customerFirstName':'A','customerMiddleName':'','customerLastName':'B','claimType':'Cashless',
                'claimsDetails':[{'zone':'West','claimamount':'100','hospital_name':'H1'},
                                 {'zone':'','claimamount':'200','hospital_name':'H2'}],
                'claimProperties':[{'name':'Claim Number','value':'C1'},{'name':'claim number','value':'lower'},
                                   {'name':'Claim Number','value':'C2'},{'name':'Claim Number','value':''},
                                   {'name':'TPA-Claim Number','value':'T1'},{'name':'Emirates/StateP','value':'MH'}]}}").Replace('\'', '"');
        }

        public static T Read<T>(string json)
        {
            // A new serializer is made on each call; nested JSON objects come back as dictionaries
            // and JSON null as null.
            return new JavaScriptSerializer().Deserialize<T>(json);
        }

        public static Dictionary<string, object> Fields(string json)
        {
            return Read<Dictionary<string, object>>(json);
        }
    }
}
