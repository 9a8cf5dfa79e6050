/*
 * Sends a GET request to a URL and returns the whole response body decoded as UTF-8. Errors
 * propagate to the caller, and the stream, reader and response are closed in finally.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace WMS.Library
{
    public class WebRequest
    {
        public string SenRequest(string url)
        {
            string ret = "";
            HttpWebRequest webrequest = null;
            WebResponse webResponse = null;
            Stream responseStream = null;
            StreamReader reader = null;
            try
            {
                webrequest = (HttpWebRequest)System.Net.WebRequest.Create(url);
                webrequest.Method = "Get";
                webrequest.ContentType = "application/x-www-form-urlencoded ";

                // A non-success HTTP status makes GetResponse throw WebException, which is
                // rethrown.
                webResponse = webrequest.GetResponse();
                responseStream = webResponse.GetResponseStream();
                // The body is always decoded as UTF-8, whatever charset the response declares.
                reader = new System.IO.StreamReader(responseStream, System.Text.Encoding.GetEncoding("utf-8"));
                ret = reader.ReadToEnd();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Each object is closed only if it was created, so a failure early in the method
                // skips the rest.
                if (responseStream != null) responseStream.Close();
                if (reader != null) reader.Close();
                if (webResponse != null) webResponse.Close();
                if (webrequest != null) webrequest.Abort();
            }
            return ret;

        }
    }
}
