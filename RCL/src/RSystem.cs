/*
 * Runs a one-shot registration over TCP: connect, receive the server's RSA public key as XML, send
 * an encrypted line holding the hardware hash, a freshly made public key and the license number,
 * read the encrypted reply, then record the license under the current user's registry. Hardware
 * identity comes from RPCID, and Validate only reloads it. Errors are swallowed throughout, so a
 * caller can't tell whether registration succeeded.
 */
using System.Net.Sockets;
using System.Text;

namespace RCL
{
    public class RSystem
    {
        #region Members

        RCrypto cryptoOwn = new RCrypto();
        RCrypto cryptoImported = new RCrypto();
        string hostname = "localhost";
        int port = 8080;
        TcpClient client = new TcpClient();
        private NetworkStream netStream;
        int key_size = 384;

        #endregion

        #region Info

        public string ID { get; private set; }
        public string IDhash { get; private set; }
        public string LicenseNumber { get; private set; }

        #endregion

        #region Internal

        /// <summary>
        /// Read blocks until some bytes arrive; the loop then stops as soon as nothing more is
        /// buffered, so the result holds only what had arrived by then. Latin-1 keeps each byte as
        /// one char for later decryption.
        /// </summary>
        private string ReadData()
        {
            StringBuilder data = new StringBuilder();

            // Read the first batch of the TcpServer response bytes.
            if (netStream.CanRead)
            {
                byte[] readBuffer = new byte[1024];
                int numberOfBytesRead = 0;
                do
                {
                    numberOfBytesRead = netStream.Read(readBuffer, 0, readBuffer.Length);
                    data.AppendFormat("{0}", RCrypto.CipherTextEncoding.GetString(readBuffer, 0, numberOfBytesRead));
                }
                while (netStream.DataAvailable);
            }
            return data.ToString();
        }

        #endregion

        #region API

        public void RegisterApp(string licenseNumber, string appPath)
        {
            // A null or empty license number returns before any network, key or registry work.
            if (string.IsNullOrEmpty(licenseNumber))
                return;

            try
            {
                ID = RPCID.ID;
                IDhash = RPCID.Hash;
                client.Connect(hostname, port);
                netStream = client.GetStream();
                // The first server message must be the XML public key that SetKeys loads into
                // cryptoImported.
                string publicKey = ReadData();
                LicenseNumber = licenseNumber;

                cryptoOwn.CreateKeys(key_size);
                cryptoImported.SetKeys(publicKey);

                // Fields are separated by " @ " and encrypted with PKCS#1 v1.5 under the server
                // key; input longer than that key's limit makes Encrypt return null, and the
                // method returns here before sending or storing anything.
                byte[] data = cryptoImported.Encrypt(IDhash + " @ " + cryptoOwn.CPubK + " @ " + LicenseNumber.ToString(), false);
                if (data == null)
                    return;

                if (netStream.CanWrite)
                {
                    netStream.Write(data, 0, data.Length);
                }
                string status = ReadData();
                // The reply is decrypted with the private key made by CreateKeys above, which the
                // server can only target through the CPubK just sent.
                cryptoOwn.DecryptUTF8(status, false);

                string ghash = "";
                // Writes ghash under value name "app" and the license number under "num" beneath
                // appPath.
                Store(appPath, ghash, LicenseNumber);
            }
            catch { }
            finally
            {
                try
                {
                    // Runs on every path, including the early returns; netStream is still null if
                    // Connect failed.
                    if (netStream != null)
                        netStream.Close();
                }
                catch { }
            }
        }

        #endregion

        #region Registry

        string r_hash = "app";
        string r_ln = "num";

        void Store(string path, string hash, string ln)
        {
            try
            {
                // path is relative to HKEY_CURRENT_USER; the key is opened writable and created if
                // missing, and any registry error is ignored.
                Microsoft.Win32.RegistryKey OurKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path, true);
                if (OurKey == null)
                    OurKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path);
                OurKey.SetValue(r_hash, hash);
                OurKey.SetValue(r_ln, ln);
            }
            catch { }
        }

        void GetDataFromRegistry(string path, ref string hash)
        {
            try
            {
                Microsoft.Win32.RegistryKey OurKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path, false);
                if (OurKey == null)
                    OurKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path);
                // A missing value makes GetValue return null and ToString throw, which is caught
                // and leaves hash unchanged.
                hash = OurKey.GetValue(r_hash).ToString();
            }
            catch { }
        }

        public void Validate()
        {
            // Only reloads identity from RPCID, whose first use runs all the WMI queries.
            ID = RPCID.ID;
            IDhash = RPCID.Hash;
        }

        #endregion
    }
}
