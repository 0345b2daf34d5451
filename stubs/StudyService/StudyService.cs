// Stand-in for the synchronizeStudy SOAP service, which can't be had here. It answers the ten
// operations of the synchronizeStudySoapBinding that SynchronizeStudyService in
// src/com/garsavo/study/Reference.cs calls, from what it was sent, and prints each call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace StudyService
{
    public class StudyService
    {
        public const string DefaultPrefix = "http://localhost:8089/services/synchronizeStudy";
        const string ResponseNamespace = "http://study.garsavo.com/services/synchronizeStudy";

        readonly HttpListener listener = new HttpListener();
        /// <summary>Every call received, one line each: the operation and its parameters.</summary>
        public readonly List<string> Calls = new List<string>();
        readonly List<KeyValuePair<string, string>> bindings = new List<KeyValuePair<string, string>>();

        public StudyService(string prefix)
        {
            listener.Prefixes.Add(prefix.TrimEnd('/') + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Handle(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Handle(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement body = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            XmlElement call = body.ChildNodes.OfType<XmlElement>().First();
            Dictionary<string, string> args = call.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.LocalName, e => e.InnerText);
            string op = call.LocalName;
            string line = op + " " + string.Join(" ", args.Select(a => a.Key + "=" + a.Value));
            Console.WriteLine(line);

            string type = "boolean";
            string result;
            lock (Calls)
            {
                Calls.Add(line);
                switch (op)
                {
                    case "bindUserMachine":
                        bindings.Add(new KeyValuePair<string, string>(args["userName"], args["machineNum"]));
                        result = "true";
                        break;
                    case "unbindUserMachine":
                        result = bindings.Remove(new KeyValuePair<string, string>(args["userName"], args["machineNum"])) ? "true" : "false";
                        break;
                    case "getUserNameByCode":
                        type = "string";
                        result = bindings.Where(b => b.Value == args["machineNum"]).Select(b => b.Key).FirstOrDefault() ?? "";
                        break;
                    case "getUserMachineByUserName":
                        type = "string";
                        result = bindings.Where(b => b.Key == args["userName"]).Select(b => b.Value).FirstOrDefault() ?? "";
                        break;
                    default:
                        result = "true";
                        break;
                }
            }

            string response = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + "<soap:Body soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">"
                + "<ns1:" + op + "Response xmlns:ns1=\"" + ResponseNamespace + "\">"
                + "<" + op + "Return xsi:type=\"xsd:" + type + "\">" + System.Security.SecurityElement.Escape(result) + "</" + op + "Return>"
                + "</ns1:" + op + "Response></soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(response);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : DefaultPrefix;
            new StudyService(prefix).Start();
            Console.WriteLine("Study service stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
