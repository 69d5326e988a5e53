/*
 * Stand-in for the activation server, a licence server that can't be had here. It listens on
 * 127.0.0.1, reads each SOAP request that LicensingWebService.LicenseService sends with the
 * datamodel's classes, and always refuses: a license key gets LicenseKey_not_found, a demo
 * Demo_Period_exceeded. Start: LicenseServerStub.exe [port], 8090 when no port is given.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

using JalvoNor.LicenseDatamodel;

namespace JalvoNor.LicenseServerStub
{
    /// <summary>
    /// Serves requests one at a time on a background thread until Dispose closes the listener.
    /// Answer takes the first child of the SOAP Body as the call and its first child as the
    /// parameter, and reads that parameter with an XmlSerializer rooted at the parameter's own
    /// element name in the tempuri namespace. It answers with an element named after the call plus
    /// "Response", wrapping a LicenseInfo element named after the call plus "Result". Any other
    /// call gets a 404.
    /// </summary>
    public class LicenseServer : IDisposable
    {
        private const string ServiceNamespace = "http://tempuri.org/";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// The parameter of the last request read: a LicenseInfo or a DemoActivationinfo.
        /// </summary>
        public object LastRequest { get; private set; }

        public LicenseServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            new LicenseServer(port);
            Console.WriteLine("License server stand-in on http://127.0.0.1:{0}/, it refuses every request.", port);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNode call = request.GetElementsByTagName("Body", SoapNamespace)[0].FirstChild;
            XmlNode parameter = call.FirstChild;
            LicenseInfo answer;

            if (call.LocalName == "ActivateLicenseKey")
            {
                LicenseInfo license = Read<LicenseInfo>(parameter);
                Console.WriteLine("License key {0}, hardware id {1}, product {2}", license.LicenseKey, license.HardwareId, license.ProductId);
                LastRequest = license;
                answer = new LicenseInfo()
                {
                    LicenseKey = license.LicenseKey,
                    HardwareId = license.HardwareId,
                    ProductId = license.ProductId,
                    Status = ActivationStatus.LicenseKey_not_found
                };
            }
            else if (call.LocalName == "ActivateDemo")
            {
                DemoActivationinfo demo = Read<DemoActivationinfo>(parameter);
                Console.WriteLine("Demo, hardware id {0}, product {1}", demo.HardwareId, demo.ProductId);
                LastRequest = demo;
                answer = new LicenseInfo()
                {
                    HardwareId = demo.HardwareId,
                    ProductId = demo.ProductId,
                    Status = ActivationStatus.Demo_Period_exceeded
                };
            }
            else
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }

            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writer.WriteStartElement(call.LocalName + "Response", ServiceNamespace);
                Serializer(typeof(LicenseInfo), call.LocalName + "Result").Serialize(writer, answer);
                writer.WriteEndDocument();
            }
            context.Response.Close();
        }

        private static T Read<T>(XmlNode parameter)
        {
            return (T)Serializer(typeof(T), parameter.LocalName).Deserialize(new XmlNodeReader(parameter));
        }

        private static XmlSerializer Serializer(Type type, string elementName)
        {
            return new XmlSerializer(type, new XmlRootAttribute(elementName) { Namespace = ServiceNamespace });
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
