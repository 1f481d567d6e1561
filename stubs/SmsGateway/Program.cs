// Stand-in for an SMS service, none of which can be reached from here: a small HTTP listener on
// this machine that writes each message it receives (the parameters "to" and "text" of the
// shipped sms.profile) to standard output and answers OK. Usage: SmsGateway.exe [port], 8025 by
// default.
using System;
using System.Net;
using System.Text;

namespace SmsGateway
{
    static class Program
    {
        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8025";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("SMS gateway on http://localhost:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine("SMS to " + context.Request.QueryString["to"] + ": " + context.Request.QueryString["text"]);
                byte[] answer = Encoding.UTF8.GetBytes("OK");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
