// Stand-in for the game's server: listens on 127.0.0.1 and hands each request's path and fields to Routes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Main takes exactly one port argument and binds it through Listen, which retries when the free
/// port it picked for 0 is taken first. It then answers requests one at a time on this thread.
/// Answer gathers query fields, then body fields, so a body field replaces a query field of the
/// same name. It tries Files.Get before Routes, and a null reply from Routes becomes a 404 in the
/// JSON envelope. A request that throws is logged and aborted, and the loop goes on.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        int port;
        if (args.Length != 1 || !int.TryParse(args[0], out port))
        {
            Console.Error.WriteLine("usage: GameServer PORT   (PORT 0 picks a free port)");
            return 2;
        }

        HttpListener listener = Listen(ref port);
        Console.Out.WriteLine("listening on http://127.0.0.1:" + port);
        Console.Out.Flush();

        Routes routes = new Routes();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Answer(context, routes);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                context.Response.Abort();
            }
        }
    }

    /// <summary>
    /// HttpListener cannot bind port 0, so a free port is taken from the system first and then
    /// bound; another program may grab it in between, hence the retries.
    /// </summary>
    static HttpListener Listen(ref int port)
    {
        for (int attempt = 0; ; attempt++)
        {
            int p = port;
            if (p == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                p = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + p + "/");
            try
            {
                listener.Start();
                port = p;
                return listener;
            }
            catch (HttpListenerException)
            {
                listener.Close();
                if (port != 0 || attempt >= 10)
                    throw;
            }
        }
    }

    static void Answer(HttpListenerContext context, Routes routes)
    {
        HttpListenerRequest request = context.Request;
        string raw = request.RawUrl ?? "/";
        int q = raw.IndexOf('?');
        string path = q < 0 ? raw : raw.Substring(0, q);
        Dictionary<string, string> fields = new Dictionary<string, string>();
        if (q >= 0)
            ReadUrlEncoded(raw.Substring(q + 1), fields);

        if (request.HasEntityBody)
        {
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            string type = request.ContentType ?? "";
            Match boundary = Regex.Match(type, "boundary=\"?([^\";]+)\"?");
            if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase) && boundary.Success)
                ReadMultipart(body, boundary.Groups[1].Value, fields);
            else
                ReadUrlEncoded(body, fields);
        }

        string contentType;
        byte[] file = Files.Get(path, out contentType);
        string reply = file != null ? file.Length + " bytes" : routes.Answer(path, fields);
        int status = 200;
        if (reply == null)
        {
            status = 404;
            reply = "{\"code\":404,\"message\":\"not found\",\"data\":null}";
        }
        byte[] bytes = file ?? Encoding.UTF8.GetBytes(reply);
        context.Response.StatusCode = status;
        context.Response.ContentType = contentType ?? "application/json; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    static void ReadUrlEncoded(string text, Dictionary<string, string> fields)
    {
        foreach (string pair in text.Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            int eq = pair.IndexOf('=');
            string name = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
            fields[name] = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
        }
    }

    static void ReadMultipart(string body, string boundary, Dictionary<string, string> fields)
    {
        foreach (string part in body.Split("--" + boundary))
        {
            int head = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            if (head < 0)
                continue;
            Match name = Regex.Match(part.Substring(0, head), "\\bname=\"([^\"]*)\"");
            if (!name.Success)
                continue;
            string value = part.Substring(head + 4);
            if (value.EndsWith("\r\n", StringComparison.Ordinal))
                value = value.Substring(0, value.Length - 2);
            fields[name.Groups[1].Value] = value;
        }
    }
}
