using System.IO;
using System.Net;
using System.Text;

namespace Seo
{
    /// <summary>
    /// The program's one request path. Despite its name it encrypts nothing: Send sends the request
    /// that the options hold, in UTF-8, and returns the reply.
    /// </summary>
    public class Encryptor
    {
        public EncryptionResult Send(EncryptionOptions options)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(options.Url);
            request.Method = options.Method;
            request.ContentType = options.ContentType;
            request.Accept = options.Accept;
            request.UserAgent = options.UserAgent;
            if (options.Body != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(options.Body);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return new EncryptionResult(reader.ReadToEnd());
            }
        }
    }

    /// <summary>
    /// One request: its address, method, content type, Accept, User-Agent and body.
    /// </summary>
    public class EncryptionOptions
    {
        internal string Url, Method, ContentType, Accept, UserAgent, Body;

        public void SetUrl(string url) { Url = url; }

        public void SetMethod(string method) { Method = method; }

        public void SetContentType(string contentType) { ContentType = contentType; }

        public void SetAccept(string accept) { Accept = accept; }

        public void SetUserAgent(string userAgent) { UserAgent = userAgent; }

        public void SetBody(string body) { Body = body; }
    }

    /// <summary>
    /// A reply and its body.
    /// </summary>
    public class EncryptionResult
    {
        private readonly string body;

        public EncryptionResult(string body)
        {
            this.body = body;
        }

        public string GetBody()
        {
            return body;
        }
    }
}
