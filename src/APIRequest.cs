using System.IO;
using System.Net;
using System.Text;

namespace MELLETRA
{
    /// <summary>
    /// Posts a JSON body to the feedback platform. A refused or failed call is not caught: the
    /// WebException reaches the caller.
    /// </summary>
    public class APIRequest
    {
        /// <summary>
        /// Sets response to the HTTP status code, an underscore and the reply's body, e.g. "200_{...}".
        /// </summary>
        public void callsearchEntityApi(string URL, string request, ref string response)
        {
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(URL);
            webrequest.Method = "POST";
            webrequest.ContentType = "application/json; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(request);
            using (Stream stream = webrequest.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse webresponse = (HttpWebResponse)webrequest.GetResponse())
            using (StreamReader reader = new StreamReader(webresponse.GetResponseStream(), Encoding.UTF8))
            {
                response = (int)webresponse.StatusCode + "_" + reader.ReadToEnd();
            }
        }
    }
}
