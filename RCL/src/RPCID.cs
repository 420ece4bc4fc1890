/*
 * Builds a machine fingerprint from WMI queries once per process and exposes it together with its
 * MD5 digest. The static constructor runs on first access to ID or Hash, joins the CPU, BIOS and
 * baseboard values into labelled lines, and then hashes that text. Each WMI lookup swallows errors
 * and returns an empty string, so a missing property only shortens the text rather than failing.
 * The hash is rendered as uppercase hex in dash-separated groups.
 */
using System;
using System.Security.Cryptography;
using System.Management;
namespace RCL
{
    public class RPCID
    {
        public static string ID { get; private set; }
        public static string Hash { get; private set; }
        static RPCID()
        {
            // Shape is "CPU|...\nBIOS|...\nMB|..."; any part can be empty if its queries found
            // nothing.
            ID = "CPU|" + CPU() + "\nBIOS|" + BIOS() + "\nMB|" + MotherBoard();
            Hash = GetHash(ID);
        }

        static string GetHash(string s)
        {
            MD5 sec = new MD5CryptoServiceProvider();
            // ASCII encoding replaces every non-ASCII char with '?' before hashing, so values
            // differing only in such chars give the same Hash.
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            byte[] bt = enc.GetBytes(s);
            // MD5 yields 16 bytes, so Hash is 32 hex digits in 8 dash-separated groups of four, 39
            // chars in all.
            return GetHexString(sec.ComputeHash(bt));
        }
        static string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1, n2;
                n = (int)b;
                // n1 is the low nibble and n2 the high one, written high first; e.g. byte 0x3C
                // gives n2 = 3 as "3" and n1 = 12 as (char)(12 - 10 + 'A') = 'C', so "3C".
                n1 = n & 15;
                n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                // A dash follows every second byte except the last, so i + 1 = 2, 4, ... 14 gives
                // 7 dashes for 16 bytes.
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0) s += "-";
            }
            return s;
        }

        #region Original Device ID Getting Code
        //Return a hardware identifier
        private static string getID(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            // Returns the first instance's wmiProperty whose wmiMustBeTrue value prints as "True"
            // and whose property is non-null; empty if none matches, the class doesn't exist, or a
            // query fails.
            string result = "";
            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                foreach (System.Management.ManagementObject mo in moc)
                {
                    // A null flag value throws here, and the outer catch ends the whole search
                    // with an empty result.
                    if (mo[wmiMustBeTrue].ToString() == "True")
                    {
                        //Only get the first one
                        if (result == "")
                        {
                            try
                            {
                                result = mo[wmiProperty].ToString();
                                break;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        //Return a hardware identifier
        private static string getID(string wmiClass, string wmiProperty)
        {
            // Returns wmiProperty of the first instance where it is non-null, or empty on no
            // instances or any query error.
            string result = "";
            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                foreach (System.Management.ManagementObject mo in moc)
                {
                    //Only get the first one
                    if (result == "")
                    {
                        try
                        {
                            // A null value throws inside this inner try, so the loop moves on to
                            // the next instance instead of giving up.
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        private static string CPU()
        {
            string result = "";
            try
            {
                //Uses first CPU identifier available in order of preference
                //Don't get all identifiers, as it is very time consuming
                result = getID("Win32_Processor", "UniqueId");
                // Only when both UniqueId and ProcessorId are empty does it fall back to Name,
                // then Manufacturer, and MaxClockSpeed is appended only on that path.
                if (result == "") //If no UniqueID, use ProcessorID
                {
                    result = getID("Win32_Processor", "ProcessorId");
                    if (result == "") //If no ProcessorId, use Name
                    {
                        result = getID("Win32_Processor", "Name");
                        if (result == "") //If no Name, use Manufacturer
                        {
                            result = getID("Win32_Processor", "Manufacturer");

                        }
                        //Add clock speed for extra security
                        result += getID("Win32_Processor", "MaxClockSpeed");
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        //BIOS Identifier
        private static string BIOS()
        {
            // The six values are joined with no separator, so empty ones vanish and field
            // boundaries can't be recovered from the result.
            return (getID("Win32_BIOS", "Manufacturer")
            + getID("Win32_BIOS", "SMBIOSBIOSVersion")
            + getID("Win32_BIOS", "IdentificationCode")
            + getID("Win32_BIOS", "SerialNumber")
            + getID("Win32_BIOS", "ReleaseDate")
            + getID("Win32_BIOS", "Version"));
        }

        //Main physical hard drive ID
        private static string HDD()
        {
            // Same unseparated joining as BIOS, using the first disk drive instance for each of
            // the four properties.
            return (getID("Win32_DiskDrive", "Model")
            + getID("Win32_DiskDrive", "Manufacturer")
            + getID("Win32_DiskDrive", "Signature")
            + getID("Win32_DiskDrive", "TotalHeads"));
        }

        //Motherboard ID
        private static string MotherBoard()
        {
            // Each property is queried separately, so with several baseboards the values could
            // come from different instances.
            return (getID("Win32_BaseBoard", "Model")
            + getID("Win32_BaseBoard", "Manufacturer")
            + getID("Win32_BaseBoard", "Name")
            + getID("Win32_BaseBoard", "SerialNumber"));
        }

        //Primary video controller ID
        private static string VideoCard()
        {
            return (getID("Win32_VideoController", "DriverVersion")
            + getID("Win32_VideoController", "Name"));
        }

        //Hardware address of the first network card reporting as enabled
        private static string MAC()
        {
            // Adapters whose MACAddress is null are skipped, and the next enabled one is tried.
            return (getID("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled"));
        } 
        #endregion
    }
}
