// Stands in for the carrier's DSWS web server: a SOAP 1.1 endpoint (document/literal wrapped,
// XmlSerializer over RentaRa's own types) and the map page that LannoVan's Util.OpenMap opens.
// The operations and the in-memory store are in Operations.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using RentaRa.RentaRaReference;

namespace DswsStandIn
{
    /// <summary>
    /// The stand-in server. One HttpListener on the address's host and port answers SOAP posts
    /// (dispatched on the body element's local name) and GET /map.
    /// </summary>
    public partial class DswsServer
    {
        public const string DefaultAddress = "http://127.0.0.1:8095/dsws";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string TypesNs = "RentaRa.RentaRaReference.";
        private static readonly Assembly Types = typeof(remoteTripDetailed).Assembly;
        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        private static readonly XmlSerializerNamespaces noPrefixes = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });

        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private Thread thread;

        /// <summary>
        /// The sample data file shipped beside the server's assembly (its original place, also when
        /// a test runner runs a shadow copy).
        /// </summary>
        public static string SampleDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(DswsServer).Assembly.CodeBase).LocalPath), "SampleData.xml"); }
        }

        /// <summary>
        /// address: the SOAP endpoint (e.g. http://127.0.0.1:8095/dsws); the listener takes its
        /// host and port, so /map is served beside it. dataFile: the store to load (null: the sample).
        /// </summary>
        public DswsServer(string address, string dataFile = null)
        {
            Uri uri = new Uri(address);
            Address = address;
            MapAddress = uri.GetLeftPart(UriPartial.Authority) + "/map";
            listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
            Load(dataFile ?? SampleDataFile);
            Register();
        }

        public string Address { get; private set; }
        public string MapAddress { get; private set; }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            int code = 200;
            string type = "text/xml; charset=utf-8";
            string reply;
            try
            {
                if (request.HttpMethod == "GET" && request.Url.AbsolutePath.TrimEnd('/').EndsWith("/map", StringComparison.OrdinalIgnoreCase))
                {
                    type = "text/html; charset=utf-8";
                    int status;
                    int.TryParse(request.QueryString["status"], out status);
                    lock (gate)
                    {
                        reply = MapPage(status, request.QueryString["trips"] ?? "");
                    }
                }
                else if (request.HttpMethod == "POST")
                {
                    reply = Soap(request.InputStream, out code);
                }
                else
                {
                    code = 404;
                    type = "text/plain";
                    reply = "Not found";
                }
            }
            catch (Exception e)
            {
                code = 500;
                type = "text/plain";
                reply = e.Message;
            }
            try
            {
                byte[] bytes = new UTF8Encoding(false).GetBytes(reply);
                context.Response.StatusCode = code;
                context.Response.ContentType = type;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        /// <summary>
        /// Reads the envelope, calls the operation named by the body element and answers its
        /// result in the request body's namespace, or a SOAP fault.
        /// </summary>
        private string Soap(Stream input, out int code)
        {
            code = 200;
            StringBuilder body = new StringBuilder();
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(input);
                XmlElement element = document.DocumentElement.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body")
                    .ChildNodes.OfType<XmlElement>().First();
                string op = element.LocalName;
                string ns = element.NamespaceURI;
                Type requestType = Types.GetType(TypesNs + op);
                if (requestType == null || !operations.ContainsKey(op))
                {
                    throw new FaultException("Unknown operation " + op);
                }
                object request = Serializer(requestType, op, ns).Deserialize(new XmlNodeReader(element));
                using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    lock (gate)
                    {
                        PropertyInfo token = requestType.GetProperty("authToken");
                        if (token != null && !tokens.Contains((string)token.GetValue(request) ?? ""))
                        {
                            throw new FaultException("Unknown authToken");
                        }
                        WriteResult(writer, op + "Response", ns, operations[op](request));
                    }
                }
            }
            catch (Exception e)
            {
                code = 500;
                body.Clear().Append("<s:Fault><faultcode>s:Server</faultcode><faultstring>")
                    .Append(WebUtility.HtmlEncode((e.InnerException ?? e).Message)).Append("</faultstring></s:Fault>");
            }
            return "<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body>" + body + "</s:Body></s:Envelope>";
        }

        /// <summary>
        /// A list result is the response element with one unqualified "return" per item; a single
        /// result is the response body type with its @return set; a void one is the empty body.
        /// </summary>
        private static void WriteResult(XmlWriter writer, string name, string ns, object result)
        {
            Type responseType = Types.GetType(TypesNs + name);
            if (responseType.IsDefined(typeof(MessageContractAttribute), false))
            {
                Type itemType = responseType.GetFields()[0].FieldType.GetElementType();
                writer.WriteStartElement(name, ns);
                foreach (object item in (IEnumerable)result ?? new object[0])
                {
                    Serializer(itemType, "return", "").Serialize(writer, itemType.IsInstanceOfType(item) ? item : Copy(item, itemType), noPrefixes);
                }
                writer.WriteEndElement();
            }
            else
            {
                object body = Activator.CreateInstance(responseType);
                if (result != null)
                {
                    responseType.GetProperty("return").SetValue(body, result);
                }
                Serializer(responseType, name, ns).Serialize(writer, body, noPrefixes);
            }
        }

        private static XmlSerializer Serializer(Type type, string root, string ns)
        {
            string key = type.FullName + "|" + root + "|" + ns;
            lock (serializers)
            {
                if (!serializers.ContainsKey(key))
                {
                    serializers[key] = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = ns });
                }
                return serializers[key];
            }
        }

        /// <summary>
        /// A new object of the given type with the same-named properties of source (a detailed
        /// trip becomes a remoteTrip or a summaryTripEntry).
        /// </summary>
        private static object Copy(object source, Type type)
        {
            object copy = Activator.CreateInstance(type);
            foreach (PropertyInfo p in type.GetProperties())
            {
                PropertyInfo sp = source.GetType().GetProperty(p.Name);
                if (sp != null && sp.PropertyType == p.PropertyType && p.CanWrite)
                {
                    p.SetValue(copy, sp.GetValue(source));
                }
            }
            return copy;
        }

        /// <summary>
        /// The map page: the pickups (status below STATUS_4_PICKED_UP), the deliveries (from it
        /// up) or both (STATUS_0_UNSET) of the trips listed by id, from the store.
        /// </summary>
        private string MapPage(int status, string tripList)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Trips map</title></head><body>\n");
            string what = status == StatusUnset ? "Pickups and deliveries" : status < StatusPickedUp ? "Pickups" : "Deliveries";
            html.Append("<h1>" + what + "</h1>\n<table border=\"1\">\n<tr><th>Trip</th><th>Stop</th><th>Company</th><th>Postcode</th><th>State</th><th>Zone</th><th>Notes</th></tr>\n");
            foreach (string id in tripList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()))
            {
                remoteTripDetailed t = trips.FirstOrDefault(x => x.tripId == id);
                if (t == null)
                {
                    html.Append(Row(id, "not found", "", "", "", "", ""));
                    continue;
                }
                if (status == StatusUnset || status < StatusPickedUp)
                {
                    html.Append(Row(id, "Pickup", t.pickupCompany, "", "", t.pickupZone, t.pickupNotes));
                }
                if (status == StatusUnset || status >= StatusPickedUp)
                {
                    html.Append(Row(id, "Delivery", t.deliveryCompany, t.deliveryPc, t.deliveryProvince, t.deliveryZone, t.deliveryNotes));
                }
            }
            return html.Append("</table>\n</body></html>\n").ToString();
        }

        private static string Row(params string[] cells)
        {
            return "<tr>" + string.Concat(cells.Select(c => "<td>" + WebUtility.HtmlEncode(c ?? "") + "</td>")) + "</tr>\n";
        }
    }
}
