// Stand-in for the UnityHTTP library: a blocking request over HttpClient that streams the body out.
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;

namespace UnityHTTP
{
    public class Request
    {
        private static HttpClient client = new HttpClient();
        private string method;

        /// <summary>
        /// MD5 of the body read by the last Send.
        /// </summary>
        public byte[] Hash;

        public Request(string method, string uri)
        {
            this.method = method;
        }

        /// <summary>
        /// Writes the body into output and returns the HTTP status; a transport failure throws
        /// WebException.
        /// </summary>
        public int Send(string url, Stream output, byte[] buffer)
        {
            Hash = null;
            try
            {
                using (HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(method), url))
                using (HttpResponseMessage resp = client.Send(msg, HttpCompletionOption.ResponseHeadersRead))
                {
                    if (resp.StatusCode != HttpStatusCode.OK)
                    {
                        return (int)resp.StatusCode;
                    }
                    using (Stream body = resp.Content.ReadAsStream())
                    using (MD5 md5 = MD5.Create())
                    {
                        int n;
                        while ((n = body.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, n);
                            md5.TransformBlock(buffer, 0, n, null, 0);
                        }
                        md5.TransformFinalBlock(buffer, 0, 0);
                        Hash = md5.Hash;
                    }
                    return (int)resp.StatusCode;
                }
            }
            catch (HttpRequestException e)
            {
                throw new WebException(e.Message, e, WebExceptionStatus.ConnectFailure, null);
            }
        }
    }
}
