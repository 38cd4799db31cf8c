/*
 * Declares the WCF contract for three JSON POST endpoints (new business, renewal and claims), each
 * taking one event-trigger body and returning a string that Service1 fills with the external API's
 * reply.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace MELLETRA
{
    [ServiceContract]
    public interface IService1
    {

        /// <summary>
        /// The request body is bound from JSON to the parameter, and the returned string is written
        /// as a JSON string value, so JSON text in the reply reaches the caller quoted and escaped.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/ESB_LitmusNB", RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        Method = "POST")]
        string litmusreq(EventtriggerNB_REQ NBreq);

        [OperationContract]
        [WebInvoke(UriTemplate = "/ESB_LitmusRenewal", RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        Method = "POST")]
        string litmusrenewal(EVENTTRIGGER_REN_REQ renewaleventtrigger);

        [OperationContract]
        [WebInvoke(UriTemplate = "/ESB_LitmusClaims", RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        Method = "POST")]
        string litmusClaims(Eventtrigger_claimsreq eventtrigger_Claimsreq);

    }
}
