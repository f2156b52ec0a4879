using System;
using System.Configuration;

namespace Seo
{
    /// <summary>
    /// What the usage report needs: the report server's address, who reports, and the request.
    /// </summary>
    public static class AppData
    {
        /// <summary>The report server's base address (App.config's ReportServer).</summary>
        public static string ReportServer = ConfigurationManager.AppSettings["ReportServer"];

        public static readonly Reporter Reporter = new Reporter();

        /// <summary>The text encoded for form data (UTF-8 URL encoding).</summary>
        public static string UrlEncode(string text)
        {
            return Uri.EscapeDataString(text);
        }

        /// <summary>POSTs the form content to url and returns the reply's text.</summary>
        public static string Post(string url, string content)
        {
            EncryptionOptions options = new EncryptionOptions();
            options.SetUrl(url);
            options.SetMethod("POST");
            options.SetContentType("application/x-www-form-urlencoded");
            options.SetBody(content);
            return new Encryptor().Send(options).GetBody();
        }
    }

    /// <summary>
    /// Who reports: the computer's name and the user's name.
    /// </summary>
    public class Reporter
    {
        public string MachineName()
        {
            return Environment.MachineName;
        }

        public string UserName()
        {
            return Environment.UserName;
        }
    }
}
