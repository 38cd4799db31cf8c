using System.IO;
using System.Net;
using System.Text;

namespace MELLETRA
{
    /// <summary>
    /// Posts a JSON body to the feedback platform. A reply with an error status is read like any
    /// other; a call that gets no reply is not caught: the WebException reaches the caller.
    /// </summary>
    public class APIRequest
    {
        /// <summary>
        /// Sets response to the HTTP status code, an underscore and the reply's body, e.g. "200_{...}"
        /// or "400_{...}".
        /// </summary>
        public void callLitmusApi(string URL, string request, ref string response)
        {
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(URL);
            webrequest.Method = "POST";
            webrequest.ContentType = "application/json; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(request);
            using (Stream stream = webrequest.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            HttpWebResponse webresponse;
            try
            {
                webresponse = (HttpWebResponse)webrequest.GetResponse();
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                {
                    throw;
                }
                webresponse = (HttpWebResponse)ex.Response;
            }
            using (webresponse)
            using (StreamReader reader = new StreamReader(webresponse.GetResponseStream(), Encoding.UTF8))
            {
                response = (int)webresponse.StatusCode + "_" + reader.ReadToEnd();
            }
        }
    }
}
