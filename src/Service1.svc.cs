/*
 * Implements the three endpoints with one shared sequence. Each serializes the incoming trigger
 * and logs it with the incoming To URI, maps it to the outbound JSON and logs that with the
 * configured LitmusURL. It then calls the API, strips a leading "200_" from the reply and writes
 * the reply onto both log rows. The IDs returned by the insert procedure link each row to its
 * later update, so both inserts must precede the updates. New-business and renewal run this only
 * for matching event and business types; claims runs it unconditionally.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.ServiceModel;

namespace MELLETRA
{
    public class Service1 : IService1
    {

        /// <summary>
        /// Returns an empty string, with no logging or outbound call, unless event_type is exactly
        /// "ISSUE-POL" and business_type exactly "New Business" (a case-sensitive comparison). A
        /// null NewBusiness throws.
        /// </summary>
        public string litmusreq(EventtriggerNB_REQ NBreq)
        {

            string requestNb = string.Empty;
            string responseNb = string.Empty;
            // Read on every call. If the key is missing, URL is null and URL.ToString() below
            // throws after the inbound row has already been written.
            string URL = WebConfigurationManager.AppSettings["LitmusURL"];
            APIRequest Objapirequest = new APIRequest();
            // One Hashtable is reused for every procedure call; clearing it before each call keeps
            // the previous procedure's parameters from being sent.
            Hashtable prolist = new Hashtable();
            Maprequest_NB_Litmus objmappingnb = new Maprequest_NB_Litmus();

            DAL Objdal = new DAL();
            try
            {

                if ((NBreq.event_type == "ISSUE-POL") && (NBreq.NewBusiness.business_type == "New Business"))
                {
                    string RequestMessage = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(NBreq);

                    prolist.Clear();
                    // Logs the address the request was sent to, read from the current WCF
                    // operation context, together with the raw trigger as JSON.
                    prolist.Add("@RequestUri", OperationContext.Current.IncomingMessageHeaders.To.ToString());
                    prolist.Add("@RequestMessage", RequestMessage);
                    // The returned value is kept as the row ID that SP_UpdateLogs uses below.
                    int InboundLogID = Objdal.execute_sprc_with_return("sp_TPA_InsertServiceLog", prolist);

                    requestNb = objmappingnb.litmusnbreq(NBreq);



                    prolist.Clear();
                    prolist.Add("@RequestUri", URL.ToString());
                    prolist.Add("@RequestMessage", requestNb);
                    int OutboundLogID = Objdal.execute_sprc_with_return("sp_TPA_InsertServiceLog", prolist);

                    Objapirequest.callLitmusApi(URL, requestNb, ref responseNb);
                    // Removes the leading "200_" status; any other status stays in the reply.
                    responseNb = responseNb.StartsWith("200_") ? responseNb.Substring(4) : responseNb;

                    // Both rows receive the same processed reply, so the inbound and outbound logs
                    // record identical responses.
                    prolist.Clear();
                    prolist.Add("@Id", InboundLogID);
                    prolist.Add("@ResMessage", responseNb);
                    Objdal.execute_sprc("SP_UpdateLogs", prolist);

                    prolist.Clear();
                    prolist.Add("@Id", OutboundLogID);
                    prolist.Add("@ResMessage", responseNb);
                    Objdal.execute_sprc("SP_UpdateLogs", prolist);
                }
            }

            catch (Exception)
            {

                // Rethrows unchanged, so any logging, mapping or connection failure reaches the
                // WCF caller and the log rows may be left without a response.
                throw;
            }
            return responseNb;
        }

        public string litmusrenewal(EVENTTRIGGER_REN_REQ renewaleventtrigger)
        {
            string requestRenewal = string.Empty;
            string responseRenewal = string.Empty;
            string URL = WebConfigurationManager.AppSettings["LitmusURL"];
            APIRequest Objapirequest = new APIRequest();

            Hashtable prolist = new Hashtable();
            DAL Objdal = new DAL();
            Renewal_Litmus_Mapping objmappingrenewal = new Renewal_Litmus_Mapping();

            try
            {
                // Same gate as litmusreq but for business_type "Renewal"; a trigger of any other
                // kind gets an empty string back.
                if ((renewaleventtrigger.event_type == "ISSUE-POL") && (renewaleventtrigger.NewBusiness.business_type == "Renewal"))
                {
                    string RequestMessage = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(renewaleventtrigger);

                    prolist.Clear();
                    prolist.Add("@RequestUri", OperationContext.Current.IncomingMessageHeaders.To.ToString());
                    prolist.Add("@RequestMessage", RequestMessage);
                    int InboundLogID = Objdal.execute_sprc_with_return("sp_TPA_InsertServiceLog", prolist);

                    requestRenewal = objmappingrenewal.litmusRenewalreq(renewaleventtrigger);



                    prolist.Clear();
                    prolist.Add("@RequestUri", URL.ToString());
                    prolist.Add("@RequestMessage", requestRenewal);
                    int OutboundLogID = Objdal.execute_sprc_with_return("sp_TPA_InsertServiceLog", prolist);

                    Objapirequest.callLitmusApi(URL, requestRenewal, ref responseRenewal);
                    // For example, a reply "200_{"ok":1}" becomes "{"ok":1}", while a reply
                    // without that prefix is returned unchanged.
                    responseRenewal = responseRenewal.StartsWith("200_") ? responseRenewal.Substring(4) : responseRenewal;

                    prolist.Clear();
                    prolist.Add("@Id", InboundLogID);
                    prolist.Add("@ResMessage", responseRenewal);
                    Objdal.execute_sprc("SP_UpdateLogs", prolist);

                    prolist.Clear();
                    prolist.Add("@Id", OutboundLogID);
                    prolist.Add("@ResMessage", responseRenewal);
                    Objdal.execute_sprc("SP_UpdateLogs", prolist);
                }
            }

            catch (Exception)
            {

                throw;
            }
            return responseRenewal;
        }

        /// <summary>
        /// Unlike the other two endpoints, this one has no event-type check: every claims trigger
        /// is logged, mapped and sent.
        /// </summary>
        public string litmusClaims(Eventtrigger_claimsreq eventtrigger_Claimsreq)
        {
            string requestClaims = string.Empty;
            string responseClaims = string.Empty;
            string URL = WebConfigurationManager.AppSettings["LitmusURL"];
            APIRequest Objapirequest = new APIRequest();

            Hashtable prolist = new Hashtable();
            DAL Objdal = new DAL();
            Mapping_Litmus_Claims objmappingclaims = new Mapping_Litmus_Claims();

            try
            {
                string RequestMessage = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(eventtrigger_Claimsreq);

                prolist.Clear();
                prolist.Add("@RequestUri", OperationContext.Current.IncomingMessageHeaders.To.ToString());
                prolist.Add("@RequestMessage", RequestMessage);
                int InboundLogID = Objdal.execute_sprc_with_return("sp_TPA_InsertServiceLog", prolist);

                // Mapping runs after the inbound log, so a claims payload with null lists is still
                // logged before the mapper throws.
                requestClaims = objmappingclaims.litmusclaimsreq(eventtrigger_Claimsreq);



                prolist.Clear();
                prolist.Add("@RequestUri", URL.ToString());
                prolist.Add("@RequestMessage", requestClaims);
                int OutboundLogID = Objdal.execute_sprc_with_return("sp_TPA_InsertServiceLog", prolist);

                Objapirequest.callLitmusApi(URL, requestClaims, ref responseClaims);
                responseClaims = responseClaims.StartsWith("200_") ? responseClaims.Substring(4) : responseClaims;

                prolist.Clear();
                prolist.Add("@Id", InboundLogID);
                prolist.Add("@ResMessage", responseClaims);
                Objdal.execute_sprc("SP_UpdateLogs", prolist);

                prolist.Clear();
                prolist.Add("@Id", OutboundLogID);
                prolist.Add("@ResMessage", responseClaims);
                Objdal.execute_sprc("SP_UpdateLogs", prolist);
            }
            catch (Exception)
            {

                throw;
            }
            // Returns the reply after prefix removal; an exception anywhere above propagates to
            // the caller instead.
            return responseClaims;
        }
    }
}
