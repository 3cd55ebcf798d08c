// Stand-in for the JALDETRO SAFE web-service server (a Java SOAP backend that is not available).
// It answers the wire format of the client's MessageInspector (002) for the operations the
// program's jobs call, over small XML data files of its own (Data/), and the server-time URL that
// JALDETRO.UIFramework/src/TimeSync.cs reads. Sign-in is a plain stand-in: the users of
// Data/users.xml with their password are accepted, everyone else is refused. No real
// authentication.
//
// To add a service: write a class with a static Register(Server) that puts one OperationHandler per
// operation into Server.Operations under "<endpoint>.<operation>" (the webmethodname the client
// sends, e.g. "COMN.CustBrCmmInfoSchWS.retrieveStaffList"), and call it from RegisterServices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace ServerStandIn
{
    /// <summary>Answers one operation: returns the children of the response wrapper.</summary>
    public delegate IEnumerable<XElement> OperationHandler(ServiceCall call);

    /// <summary>An operation failure, sent back as a SOAP fault with this message.</summary>
    public class ServiceFault : Exception
    {
        public ServiceFault(string message) : base(message)
        {
        }
    }

    /// <summary>The state of one client session (its JSESSIONID cookie).</summary>
    public class ServerSession
    {
        public string Id { get; set; }

        /// <summary>The signed-in user (a &lt;user&gt; of users.xml), or null.</summary>
        public XElement User { get; set; }
    }

    /// <summary>One decoded request.</summary>
    public class ServiceCall
    {
        public Server Server { get; set; }

        /// <summary>"COMN.CustBrCmmInfoSchWS".</summary>
        public string Endpoint { get; set; }

        /// <summary>The operation element (its name is the operation, its namespace the contract's).</summary>
        public XElement Body { get; set; }

        public ServerSession Session { get; set; }

        public DataStore Data
        {
            get { return Server.Data; }
        }

        /// <summary>The text of the first element of that name in the request, or null.</summary>
        public string Value(string name)
        {
            XElement element = Body.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            return element == null ? null : element.Value;
        }

        public string[] Values(string name)
        {
            return Body.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();
        }
    }

    /// <summary>
    /// The data files of the server (XML, rows as attributes), read once per file.
    /// </summary>
    public class DataStore
    {
        private readonly Dictionary<string, XElement> files = new Dictionary<string, XElement>();

        public DataStore(string directory)
        {
            Directory = directory;
        }

        public string Directory { get; private set; }

        /// <summary>The root element of Data/&lt;name&gt;.xml.</summary>
        public XElement File(string name)
        {
            lock (files)
            {
                XElement root;
                if (!files.TryGetValue(name, out root))
                {
                    root = XDocument.Load(Path.Combine(Directory, name + ".xml")).Root;
                    files[name] = root;
                }
                return root;
            }
        }

        /// <summary>The elements of that name under the root of a data file.</summary>
        public IEnumerable<XElement> Rows(string file, string element)
        {
            return File(file).Elements(element);
        }
    }

    /// <summary>
    /// The server: an HttpListener on 127.0.0.1. POST carries the SOAP requests of the services,
    /// GET /ServerTime the server time. Usable in-process (Start/Stop) and from Program.
    /// </summary>
    public class Server : IDisposable
    {
        private static readonly Regex SessionCookie = new Regex(@"JSESSIONID=([^;,\s]+)");

        private readonly Dictionary<string, ServerSession> sessions = new Dictionary<string, ServerSession>();
        private HttpListener listener;
        private Thread loop;

        public Server()
            : this(Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "Data"))
        {
        }

        public Server(string dataDirectory)
        {
            Data = new DataStore(dataDirectory);
            Operations = new Dictionary<string, OperationHandler>();
            AccessLogPath = Path.GetFullPath("accesslog.txt");
            RegisterServices();
        }

        public DataStore Data { get; private set; }

        /// <summary>Handlers by "&lt;endpoint&gt;.&lt;operation&gt;".</summary>
        public IDictionary<string, OperationHandler> Operations { get; private set; }

        /// <summary>The key of the wire encryption: the client's ServerSSID (null when it has none).</summary>
        public string SessionKey { get; set; }

        /// <summary>Added to the machine clock for the server time.</summary>
        public TimeSpan ClockOffset { get; set; }

        /// <summary>File that the access log (COMN.ConvAuthWS) is appended to (default: accesslog.txt in the working directory).</summary>
        public string AccessLogPath { get; set; }

        public int Port { get; private set; }

        public DateTime Now
        {
            get { return DateTime.Now + ClockOffset; }
        }

        private void RegisterServices()
        {
            CustBrCmmInfoSchService.Register(this);
            LoginMngService.Register(this);
            ConvAuthService.Register(this);
            PreCheckService.Register(this);
            SecnSchService.Register(this);
            IssucoSchService.Register(this);
            NationSchService.Register(this);
            SecnMngtService.Register(this);
            IfmgCmmService.Register(this);
            UserTechSuptService.Register(this);
            RetrPensAcService.Register(this);
            AcInqiService.Register(this);
        }

        public void Start(int port)
        {
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "ServerStandIn" };
            loop.Start();
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>A port on 127.0.0.1 that is free now.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Listen()
        {
            HttpListener current = listener;
            while (current != null && current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                if (context.Request.HttpMethod == "GET")
                {
                    AnswerGet(context);
                }
                else
                {
                    AnswerPost(context);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ServerStandIn: " + e);
            }
            finally
            {
                context.Response.Close();
            }
        }

        private void AnswerGet(HttpListenerContext context)
        {
            if (!context.Request.Url.AbsolutePath.Equals("/ServerTime", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.StatusCode = 404;
                return;
            }
            string time = Now.ToString("yyyyMMddHHmmssfff");
            Write(context.Response, Convert.ToBase64String(Encoding.UTF8.GetBytes(time)), "text/plain");
        }

        private void AnswerPost(HttpListenerContext context)
        {
            ServerSession session = GetSession(context);
            string reply;
            try
            {
                string envelope;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    envelope = reader.ReadToEnd();
                }
                XElement request = Wire.FindRequest(envelope);
                string webMethodName = (string)request.Attribute("webmethodname") ?? string.Empty;
                OperationHandler handler;
                if (!Operations.TryGetValue(webMethodName, out handler))
                {
                    throw new ServiceFault("Unknown operation: " + webMethodName);
                }
                XElement body = Wire.ParseRequestPayload(Wire.Open(request.Value, SessionKey));
                ServiceCall call = new ServiceCall
                {
                    Server = this,
                    Endpoint = webMethodName.Substring(0, webMethodName.LastIndexOf('.')),
                    Body = body,
                    Session = session
                };
                XNamespace ns = body.Name.Namespace;
                XElement response = new XElement(ns + (body.Name.LocalName + "Response"),
                    new XAttribute(XNamespace.Xmlns + "ns2", ns.NamespaceName),
                    handler(call));
                reply = Wire.Envelope(Wire.Seal(response.ToString(SaveOptions.DisableFormatting), SessionKey));
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                reply = Wire.Fault(e is ServiceFault ? e.Message : e.GetType().Name + ": " + e.Message);
            }
            Write(context.Response, reply, "text/xml; charset=utf-8");
        }

        /// <summary>The session of the request's JSESSIONID cookie; a new one (and Set-Cookie) otherwise.</summary>
        private ServerSession GetSession(HttpListenerContext context)
        {
            string cookie = context.Request.Headers["Cookie"] ?? string.Empty;
            Match match = SessionCookie.Match(cookie);
            lock (sessions)
            {
                ServerSession session;
                if (match.Success && sessions.TryGetValue(match.Groups[1].Value, out session))
                {
                    return session;
                }
                session = new ServerSession { Id = Guid.NewGuid().ToString("N").ToUpperInvariant() };
                sessions[session.Id] = session;
                context.Response.Headers.Add("Set-Cookie", "JSESSIONID=" + session.Id + "; Path=/");
                return session;
            }
        }

        private static void Write(HttpListenerResponse response, string text, string contentType)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>An element per field, in the order given, from the row's attributes of those names.</summary>
        public static XElement Vo(string name, XElement row, params string[] fields)
        {
            XElement vo = new XElement(name);
            foreach (string field in fields)
            {
                XAttribute value = row.Attribute(field);
                if (value != null)
                {
                    vo.Add(new XElement(field, value.Value));
                }
            }
            return vo;
        }
    }
}
