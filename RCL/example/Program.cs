// Example of RCL: machine id, an RSA round trip and registering against the
// licence server (run stubs/LicenseServer first; RSystem talks to localhost:8080).
// Usage: mono RCL.Example.exe <licence number> <app path, e.g. Software\RensaVio>
using System;
using System.Text;
using Microsoft.Win32;

namespace RCL.Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            var system = new RSystem();
            system.Validate();
            Console.WriteLine("ID:\n" + system.ID);
            Console.WriteLine("IDhash: " + system.IDhash);

            var keys = new RCrypto();
            keys.CreateKeys(1024);
            var pub = new RCrypto();
            pub.SetKeys(keys.CPubK);
            byte[] cipher = pub.Encrypt("Hello, RensaVio", false);
            Console.WriteLine("Round trip: " + Encoding.UTF8.GetString(keys.Decrypt(cipher, false)));

            system.RegisterApp(args[0], args[1]);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(args[1]))
                Console.WriteLine("Stored under HKCU\\" + args[1] + ": num=" + key?.GetValue("num") + " app=\"" + key?.GetValue("app") + "\"");
        }
    }
}
