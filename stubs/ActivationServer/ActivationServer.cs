// Stand-in for the licence server at activation.example, which cannot be had here.
// It always refuses: every request is answered with the server's "Invalid", and its
// method, path and body are printed on one line. Point the host name at this machine
// with the line "127.0.0.1 activation.example" in /etc/hosts.
using System;
using System.IO;
using System.Net;
using System.Text;

public static class ActivationServer
{
    public static void Main()
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://activation.example:80/");
        listener.Start();
        Console.WriteLine("listening on http://activation.example:80/");
        byte[] refusal = Encoding.ASCII.GetBytes("<pre>\r\n\tInvalid</pre>");
        while (true) {
            HttpListenerContext context = listener.GetContext();
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream)) {
                body = reader.ReadToEnd();
            }
            Console.WriteLine("{0} {1} {2}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, body);
            context.Response.ContentType = "text/plain";
            context.Response.OutputStream.Write(refusal, 0, refusal.Length);
            context.Response.Close();
        }
    }
}
