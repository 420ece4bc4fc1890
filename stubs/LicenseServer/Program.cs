// Stand-in for the RensaVio licence server, used to exercise RCL.RSystem.RegisterApp.
// Usage: mono LicenseServer.exe [port]   (localhost, port 8080 by default)
// Per client: sends its 2048-bit RSA public key as XML, decrypts the request
// "hash @ client key @ number", prints the parts and always answers with a
// refusal encrypted with the client's key.
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace LicenseServer
{
    public static class Program
    {
        public const string Refusal = "REFUSED";

        static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 8080);
            listener.Start();
            Console.WriteLine("Licence server stand-in listening on " + listener.LocalEndpoint);
            Serve(listener);
        }

        // Serves clients one after another until the listener is stopped.
        public static void Serve(TcpListener listener)
        {
            var rsa = new RSACryptoServiceProvider(2048);
            byte[] key = Encoding.UTF8.GetBytes(rsa.ToXmlString(false));
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); } catch { return; }
                try
                {
                    using (client)
                    {
                        var s = client.GetStream();
                        s.Write(key, 0, key.Length);
                        byte[] buf = new byte[rsa.KeySize / 8];
                        int n = 0, r;
                        while (n < buf.Length && (r = s.Read(buf, n, buf.Length - n)) > 0) n += r;
                        string[] parts = Encoding.UTF8.GetString(rsa.Decrypt(buf, false)).Split(new[] { " @ " }, StringSplitOptions.None);
                        Console.WriteLine("machine hash:   " + parts[0]);
                        Console.WriteLine("client key:     " + parts[1]);
                        Console.WriteLine("licence number: " + parts[2]);
                        var clientKey = new RSACryptoServiceProvider();
                        clientKey.FromXmlString(parts[1]);
                        byte[] answer = clientKey.Encrypt(Encoding.UTF8.GetBytes(Refusal), false);
                        s.Write(answer, 0, answer.Length);
                        Console.WriteLine("answer:         " + Refusal);
                    }
                }
                catch (Exception e) { Console.WriteLine("client failed: " + e.Message); }
            }
        }
    }
}
