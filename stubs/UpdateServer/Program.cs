// Plain stand-in for the maker's update web server, not the real service: answers every request on
// http://127.0.0.1:<port>/ with two text lines, the latest version and its download page, read from a file.
// Usage: UpdateServer.exe [port (8085)] [version file (version.txt beside the exe)]
using System;
using System.IO;
using System.Net;
using System.Text;

namespace UpdateServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int Port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            string FileName = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.txt");

            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Listener.Start();
            Console.WriteLine("Serveur de mises à jour sur http://127.0.0.1:" + Port + "/ (" + FileName + ")");

            while (true)
            {
                HttpListenerContext Ctx = Listener.GetContext();
                string Body;
                try
                {
                    // Re-read on each request so the file can be changed while the server runs.
                    string[] Lines = File.ReadAllLines(FileName);
                    Body = Lines[0].Trim() + "\n" + (Lines.Length > 1 ? Lines[1].Trim() : "") + "\n";
                }
                catch (Exception Exc)
                {
                    Ctx.Response.StatusCode = 500;
                    Body = Exc.Message + "\n";
                }
                byte[] Data = Encoding.UTF8.GetBytes(Body);
                Ctx.Response.ContentType = "text/plain; charset=utf-8";
                Ctx.Response.ContentLength64 = Data.Length;
                Ctx.Response.OutputStream.Write(Data, 0, Data.Length);
                Ctx.Response.Close();
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + Ctx.Request.HttpMethod + " " + Ctx.Request.Url.AbsolutePath);
            }
        }
    }
}
