// Stand-in for the web server (IIS) that hosts the project's SOAP services: serves the .asmx files of a
// site folder on 127.0.0.1 with Mono's own System.Web. Usage: AsmxHost.exe <port> <siteDir>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AsmxHost
{
    [Serializable]
    public class Reply
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body;
    }

    public class Program
    {
        public static int Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string site = Path.GetFullPath(args[1]);
            string self = typeof(Program).Assembly.Location;
            string copy = Path.Combine(site, "bin", Path.GetFileName(self));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) != File.GetLastWriteTimeUtc(self))
            {
                File.Copy(self, copy, true);
                File.SetLastWriteTimeUtc(copy, File.GetLastWriteTimeUtc(self));
            }
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Serve(host, context); });
            }
        }

        static void Serve(Host host, HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest request = context.Request;
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);
                List<string> headers = new List<string>();
                foreach (string name in request.Headers.AllKeys)
                {
                    headers.Add(name);
                    headers.Add(request.Headers[name]);
                }
                Reply reply = host.Process(request.HttpMethod, request.Url.AbsolutePath, request.Url.Query.TrimStart('?'),
                    headers.ToArray(), body.ToArray());
                context.Response.StatusCode = reply.Status;
                context.Response.StatusDescription = reply.StatusText;
                foreach (KeyValuePair<string, string> header in reply.Headers)
                {
                    // Unlike IIS, this host drops the Content-Length and Transfer-Encoding headers
                    // the page set and always sends the response unchunked, with a length taken
                    // from the buffered body.
                    if (string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) context.Response.ContentType = header.Value;
                    else if (!string.Equals(header.Key, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) context.Response.AddHeader(header.Key, header.Value);
                }
                context.Response.ContentLength64 = reply.Body.Length;
                context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { context.Response.StatusCode = 500; } catch { }
            }
            finally
            {
                try { context.Response.Close(); } catch { }
            }
        }
    }

    // Runs in the ASP.NET application domain of the site.
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Reply Process(string verb, string path, string query, string[] headers, byte[] body)
        {
            Request request = new Request(verb, path, query, headers, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            return request.Reply;
        }
    }

    public class Request : SimpleWorkerRequest
    {
        readonly string verb, path;
        readonly string[] headers;
        readonly byte[] body;
        readonly MemoryStream output = new MemoryStream();
        public readonly Reply Reply = new Reply();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public Request(string verb, string path, string query, string[] headers, byte[] body)
            : base(path.TrimStart('/'), query, TextWriter.Null)
        {
            this.verb = verb;
            this.path = path;
            this.headers = headers;
            this.body = body;
        }

        string Header(string name)
        {
            for (int i = 0; i < headers.Length; i += 2)
                if (string.Equals(headers[i], name, StringComparison.OrdinalIgnoreCase)) return headers[i + 1];
            return null;
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetUriPath() { return path; }
        public override string GetFilePath() { return path; }
        public override string GetRawUrl() { string q = GetQueryString(); return string.IsNullOrEmpty(q) ? path : path + "?" + q; }
        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }
        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> list = new List<string[]>();
            for (int i = 0; i < headers.Length; i += 2)
                if (GetKnownRequestHeaderIndex(headers[i]) < 0) list.Add(new string[] { headers[i], headers[i + 1] });
            return list.ToArray();
        }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override string GetRemoteAddress() { return "127.0.0.1"; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override void SendStatus(int statusCode, string statusDescription) { Reply.Status = statusCode; Reply.StatusText = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
        public override void SendUnknownResponseHeader(string name, string value) { Reply.Headers.Add(new KeyValuePair<string, string>(name, value)); }
        public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                if (length < 0) length = file.Length - offset;
                file.Seek(offset, SeekOrigin.Begin);
                byte[] data = new byte[length];
                int read = 0;
                while (read < length) read += file.Read(data, read, (int)length - read);
                output.Write(data, 0, data.Length);
            }
        }
        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (FileStream file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            {
                file.Seek(offset, SeekOrigin.Begin);
                byte[] data = new byte[length];
                int read = 0;
                while (read < length) read += file.Read(data, read, (int)length - read);
                output.Write(data, 0, data.Length);
            }
        }
        /// <summary>
        /// A flush does nothing here, unlike IIS, which sends flushed output to the client at once.
        /// The whole body stays in the memory buffer until EndOfRequest copies it into the reply,
        /// so a client sees nothing before the request ends.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Reply.Body = output.ToArray(); Done.Set(); }
    }
}
