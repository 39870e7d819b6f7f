/*
 * When the button is clicked, builds a token request URL from the GetTokenUrl setting and fixed
 * values, posts it through PostMethod and shows the reply text in the label. PostMethod turns the
 * query string into a form-encoded POST body and reports any failure as the text Error.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace GetToken
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        private String PostMethod(String url)
        {
            String result;
            WebResponse objResponse = null;

            try
            {
                // Everything before the first question mark is the endpoint; a URL without one
                // makes IndexOf return -1, so Remove throws and the catch returns Error.
                var objRequest = WebRequest.Create(url.Remove(url.IndexOf("?", StringComparison.Ordinal))) as HttpWebRequest;

                if (objRequest != null)
                {
                    objRequest.Method = "POST";
                    objRequest.ContentType = "application/x-www-form-urlencoded";

                    // The query after the first question mark becomes the body, e.g. a?x=1&y=2
                    // posts x=1&y=2.
                    var postParams = url.Substring(url.IndexOf("?", StringComparison.Ordinal) + 1);
                    var bytes = Encoding.UTF8.GetBytes(postParams);

                    objRequest.ContentLength = bytes.Length;

                    using (var outStream = objRequest.GetRequestStream())
                    {
                        outStream.Write(bytes, 0, bytes.Length);
                    }


                    objResponse = objRequest.GetResponse();
                }
                // Stays null if the created request was not HTTP, which leads to the exception
                // below and so to Error.
                var responseStream = objResponse?.GetResponseStream();

                if(responseStream==null)
                {
                    throw new InvalidOperationException();
                }
                
                using (var sr = new StreamReader(responseStream))
                {
                    result = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception)
            {
                result = "Error";
            }
            finally
            {
                objResponse?.Close();
            }

            return result;
        }

        protected void btnGetToken_Click(object sender, EventArgs e)
        {
          
            String url = string.Format(ConfigurationManager.AppSettings["GetTokenUrl"] + "?Amount={0}&CallbackUrl={1}&InvoiceId={2}&Payload={3}&TerminalId={4}",
             1000, "127.0.0.1", 123223, "333", "YOUR_TERMINAL_ID");

            lblToken.Text= PostMethod(url);
        }
    }
}
