// Stand-in for the licence server that Activation.SendDataToServer asks (setting LicenceServerUrl).
// It listens on 127.0.0.1 only, refuses every request (403, body "REFUSED"), never echoes the
// request's token, and records each refused request (time, method, path and query) in a log file.
// It also stands in for the editor's update address (setting UpdateUrl): GET /version answers the
// text of the version file it is given.
// Usage: LicenceServer.exe [port (48321)] [log file (LicenceServer.log)] [version file (version.txt)]
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LicenceServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "48321";
            string logFile = args.Length > 1 ? args[1] : "LicenceServer.log";
            string versionFile = args.Length > 2 ? args[2] : "version.txt";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Refusing licence requests on http://127.0.0.1:" + port + "/, log: " + Path.GetFullPath(logFile));
            byte[] refusal = Encoding.ASCII.GetBytes("REFUSED");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.Url.AbsolutePath == "/version" && File.Exists(versionFile))
                {
                    byte[] version = File.ReadAllBytes(versionFile);
                    context.Response.OutputStream.Write(version, 0, version.Length);
                    context.Response.Close();
                    continue;
                }
                string line = DateTime.Now.ToString("s") + " refused " + context.Request.HttpMethod + " " + context.Request.RawUrl;
                File.AppendAllText(logFile, line + Environment.NewLine);
                Console.WriteLine(line);
                context.Response.StatusCode = 403;
                context.Response.OutputStream.Write(refusal, 0, refusal.Length);
                context.Response.Close();
            }
        }
    }
}
