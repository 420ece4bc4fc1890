/*
 * Tests the RCL library. A licence registration is sent to a licence server that runs in the test
 * process, and the number is then checked in the current user's registry. Key-pair encryption is
 * checked both as byte arrays and as strings, and encrypting data that is too long is checked to
 * return null.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;
using RCL;
using Xunit;

namespace RensaVio.Tests
{
    public class RclTests
    {
        const string Path = @"Software\RensaVioTests\Rcl";

        [Fact]
        public void RegisterApp_StoresAndReplacesLicenceNumber()
        {
            // RSystem always talks to localhost:8080.
            var listener = new TcpListener(IPAddress.Loopback, 8080);
            // The listener is started before the server task, so the port is already accepting
            // when RegisterApp connects.
            listener.Start();
            Task.Run(() => LicenseServer.Program.Serve(listener));
            try
            {
                new RSystem().RegisterApp("1111-2222", Path);
                using (var key = Registry.CurrentUser.OpenSubKey(Path))
                    Assert.Equal("1111-2222", key?.GetValue("num"));
                // A second registration overwrites num rather than adding another value.
                new RSystem().RegisterApp("3333-4444", Path);
                using (var key = Registry.CurrentUser.OpenSubKey(Path))
                    Assert.Equal("3333-4444", key.GetValue("num"));
            }
            finally
            {
                // finally stops the server and deletes the test key, even when an assertion fails.
                listener.Stop();
                Registry.CurrentUser.DeleteSubKeyTree(Path, false);
            }
        }

        [Fact]
        public void RCrypto_PublicHalfEncrypts_PrivateHalfDecrypts()
        {
            var keys = new RCrypto();
            keys.CreateKeys(1024);
            var pub = new RCrypto();
            // Each side loads only one half of the keys: pub gets CPubK and priv gets CPK.
            pub.SetKeys(keys.CPubK);
            var priv = new RCrypto();
            priv.SetKeys(keys.CPK);
            byte[] cipher = pub.Encrypt("licence text", false);
            Assert.Equal("licence text", Encoding.UTF8.GetString(priv.Decrypt(cipher, false)));
            // The public half alone cannot decrypt, and Decrypt returns null rather than throwing.
            Assert.Null(pub.Decrypt(cipher, false));

            // Ciphertext held as a string decrypts back too.
            string text = pub.EncryptUTF8("licence text", false);
            Assert.Equal("licence text", priv.DecryptUTF8(text, false));
            Assert.Equal("licence text", Encoding.UTF8.GetString(priv.Decrypt(text, false)));
        }

        [Fact]
        public void RCrypto_EncryptTooLongData_ReturnsNull()
        {
            var keys = new RCrypto();
            keys.CreateKeys(384);
            // 100 one-byte characters are more than the 48 bytes of a 384-bit key, so Encrypt
            // returns null instead of throwing.
            Assert.Null(keys.Encrypt(new string('x', 100), false));
        }
    }
}
