// Stand-in for the webxml.com.cn TraditionalSimplifiedWebService, which can't be reached here:
// answers the program's SOAP 1.1 calls toTraditionalChinese and toSimplifiedChinese on the
// address that src/App.config names, converting the text with Debian's opencc.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace TraditionalSimplifiedWebService
{
    static class Program
    {
        #region 声明
        const String Namespace = "http://webxml.com.cn/";
        static readonly Encoding Utf8 = new UTF8Encoding(false);
        #endregion

        #region 入口
        /// <summary>
        /// 在 App.config 所指的地址上应答，直到进程结束
        /// </summary>
        static void Main()
        {
            Uri url = new Uri(ConfigurationManager.AppSettings["TraditionalSimplified.TraditionalSimplifiedWS.TraditionalSimplifiedWebService"]);
            HttpListener listener = new HttpListener();
            // Answers every path on this host and port, not only the configured service path.
            listener.Prefixes.Add(url.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            Console.WriteLine("listening on " + url);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    // A failure gets status 500 with an empty body, not a SOAP fault.
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 读 SOAP 请求里的操作和 sText，转换后写回 SOAP 应答
        /// </summary>
        static void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNode sText = request.GetElementsByTagName("sText", Namespace)[0];
            String operation = sText.ParentNode.LocalName;

            String config;
            switch (operation)
            {
                case "toTraditionalChinese": config = "s2t.json"; break;
                case "toSimplifiedChinese": config = "t2s.json"; break;
                default: throw new InvalidOperationException("unknown operation " + operation);
            }
            String result = OpenCC(config, sText.InnerText);

            context.Response.ContentType = "text/xml; charset=utf-8";
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Utf8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, settings))
            {
                writer.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement(operation + "Response", Namespace);
                writer.WriteElementString(operation + "Result", Namespace, result);
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// 用 opencc 转换文字：文字进标准输入，结果从标准输出读回
        /// </summary>
        static String OpenCC(String config, String text)
        {
            ProcessStartInfo start = new ProcessStartInfo("opencc", "-c " + config);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.StandardOutputEncoding = Utf8;

            using (Process opencc = Process.Start(start))
            {
                byte[] input = Utf8.GetBytes(text);
                opencc.StandardInput.BaseStream.Write(input, 0, input.Length);
                opencc.StandardInput.Close();
                String output = opencc.StandardOutput.ReadToEnd();
                opencc.WaitForExit();
                return output;
            }
        }
        #endregion
    }
}
