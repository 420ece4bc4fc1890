/*
 * Keeps the application's per-user registry data: values under
 * HKEY_CURRENT_USER\SOFTWARE\<ProductName>, a license string, a first-launch marker and a trial
 * start date under a second HKEY_CURRENT_USER key, and entries in the Windows Run key that start a
 * program at logon. The string-only Write and Clear overloads open the product key through
 * OpenOrCreateProductRegistryKey and pass it to the RegistryKey overloads, which do the work. The
 * license, first-launch and trial methods all go through OpenOrCreateProductRegistryKeyLM and
 * swallow every exception, returning a default. Most other methods pass caught exceptions to
 * Notifier.DebugError instead of throwing them.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Collections.Generic;

namespace RensaVio.Utils
{
    public class AutoRun
    {
        /// <summary>
        /// Deletes subKey and everything under it from key; if the tree delete throws, it retries
        /// with DeleteSubKey, which only succeeds when subKey has no child keys. Both failures are
        /// logged rather than thrown, and a null key or empty subKey does nothing.
        /// </summary>
        public static void Clear(RegistryKey key, string subKey)
        {
            if (null == key || string.IsNullOrEmpty(subKey))
            {
                return;
            }

            try
            {
                key.DeleteSubKeyTree(subKey);
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
                try
                {
                    key.DeleteSubKey(subKey);
                }
                catch (Exception ex2)
                {
                    Notifier.DebugError(ex2);
                }
            }
        }

        /// <summary>
        /// Opens the product key, clears subKey under it and disposes the key; if the product key
        /// can't be opened or created, the null goes to the overload, which returns at once.
        /// </summary>
        public static void Clear(string subKey)
        {
            if(string.IsNullOrEmpty(subKey))
            {
                return;
            }

            using (RegistryKey rk = OpenOrCreateProductRegistryKey())
                Clear(rk, subKey);
        }

        /// <summary>
        /// Sets one string value in an existing subKey of the product key; nothing is created when
        /// subKey is missing.
        /// </summary>
        public static void Write(string subKey, string name, string value)
        {
            using (RegistryKey pk = OpenOrCreateProductRegistryKey())
                Write(pk, subKey, name, value);
        }

        /// <summary>
        /// Opens subKey writable and sets name to value; a missing subKey makes OpenSubKey return
        /// null and the write is skipped. Unlike the dictionary overload, exceptions from SetValue
        /// reach the caller.
        /// </summary>
        public static void Write(RegistryKey key, string subKey, string name, string value)
        {
            if(null == key || string.IsNullOrEmpty(subKey))
            {
                return;
            }

            using(RegistryKey rk = key.OpenSubKey(subKey, true))
            {
                if(null != rk)
                {
                    rk.SetValue(name, value);
                }
            }
        }

        public static void Write(string subKey, Dictionary<string, string> values)
        {
            using (RegistryKey pk = OpenOrCreateProductRegistryKey())
                Write(pk, subKey, values);
        }

        /// <summary>
        /// Writes each pair as a string value, catching and logging failures per pair so one bad
        /// entry does not stop the rest. values must not be null once subKey opens, because the
        /// foreach would throw outside the per-pair catch.
        /// </summary>
        public static void Write(RegistryKey key, string subKey, Dictionary<string, string> values)
        {
            if (null == key || string.IsNullOrEmpty(subKey))
            {
                return;
            }

            using (RegistryKey rk = key.OpenSubKey(subKey, true))
            {
                if (null != rk)
                {
                    foreach (KeyValuePair<string, string> kv in values)
                    {
                        try
                        {
                            rk.SetValue(kv.Key, kv.Value);
                        }
                        catch (Exception ex)
                        {
                            Notifier.DebugError(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns HKEY_CURRENT_USER\SOFTWARE\&lt;ProductName&gt; opened writable, creating it
        /// under SOFTWARE when it is absent; the caller owns and disposes the key. Any exception is
        /// logged and null is returned, which each caller here treats as nothing to do.
        /// </summary>
        private static RegistryKey OpenOrCreateProductRegistryKey()
        {
            try
            {
                RegistryKey pk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + Application.ProductName, true);
                if (null == pk)
                {
                    using (RegistryKey software = Registry.CurrentUser.OpenSubKey("SOFTWARE\\", true))
                        pk = software.CreateSubKey(Application.ProductName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                return pk;
            }
            catch(Exception ex)
            {
                Notifier.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Base path of the Windows CurrentVersion key, shared by the license, first-launch and
        /// trial storage.
        /// </summary>
        private static string app_reg = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\";
        /// <summary>
        /// Opens the SAHACSD subkey under app_reg in HKEY_CURRENT_USER for writing, creating it
        /// when absent. Returns null when app_reg itself can't be opened, when CreateSubKey yields
        /// null, or on any exception, which is logged.
        /// </summary>
        private static RegistryKey OpenOrCreateProductRegistryKeyLM()
        {
            try
            {
                RegistryKey pk = Registry.CurrentUser.OpenSubKey(app_reg + "SAHACSD\\", true);
                if (null == pk)
                {
                    pk = Registry.CurrentUser.OpenSubKey(app_reg, true);
                    if (null != pk)
                    {
                        var p = pk.CreateSubKey("SAHACSD", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        if(null == p)
                        {
                            return null;
                        }
                        pk = p;
                    }
                }

                return pk;
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// True only when a non-empty LN value is stored and equals currentLN exactly, by
        /// case-sensitive string comparison. An empty argument, a missing or empty stored value, or
        /// any exception gives false.
        /// </summary>
        public static bool CheckLicense(string currentLN)
        {
            if (string.IsNullOrEmpty(currentLN))
            {
                return false;
            }

            try
            {
                RegistryKey p = OpenOrCreateProductRegistryKeyLM();
                if (null != p)
                {
                    string ln = p.GetValue("LN") as string;
                    if (!string.IsNullOrEmpty(ln))
                    {
                        return ln == currentLN;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Stores currentLN as the LN value so a later CheckLicense with the same string returns
        /// true; empty input and any failure are ignored without logging.
        /// </summary>
        public static void SaveLicense(string currentLN)
        {
            if (string.IsNullOrEmpty(currentLN))
            {
                return;
            }

            try
            {
                RegistryKey p = OpenOrCreateProductRegistryKeyLM();
                if (null != p)
                {
                    p.SetValue("LN", currentLN);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reports whether this is the first launch and records it in the FL value. First call: FL
        /// is empty, so "N" is written and true returned; later calls find "N" and return false.
        /// Any other stored value, a key that can't be opened, or an exception also returns true,
        /// and in those cases FL is left unchanged.
        /// </summary>
        public static bool CheckFirstLaunch()
        {
            try
            {
                RegistryKey p = OpenOrCreateProductRegistryKeyLM();
                if (null != p)
                {
                    string f = "N";
                    string v = p.GetValue("FL") as string;
                    if(string.IsNullOrEmpty(v))
                    {
                        p.SetValue("FL", f);
                        return true;
                    }

                    if(v == f)
                    {
                        return false;
                    }
                }
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// Reports whether the trial is still running and sets days to the days left. The first
        /// call stores init's string form as Start. Example: Start two days and five hours ago
        /// gives days = 3 - 2 = 1 and true; four days ago gives -1, clamped to 0, and false. When
        /// the key can't be opened or anything throws, days stays 0 and the result is false.
        /// </summary>
        public static bool CheckTrial(DateTime init, out int days)
        {
            days = 0;
            try
            {
                RegistryKey p = OpenOrCreateProductRegistryKeyLM();
                if (null != p)
                {
                    string s = p.GetValue("Start") as string;
                    if (string.IsNullOrEmpty(s))
                    {
                        s = init.ToString();
                        p.SetValue("Start", s);
                    }

                    // A stored Start that does not parse throws here, and the catch turns that
                    // into false.
                    DateTime d = DateTime.Parse(s);
                    // A start later than now fails the check unless it equals init, which is the
                    // case of a start just written from an init that lies ahead of now.
                    if (d != init && d > DateTime.Now)
                    {
                        return false;
                    }

                    days = 3 - (DateTime.Now - d).Days;
                    if(days < 0)
                    {
                        days = 0;
                        return false;
                    }
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Adds (enable true) or removes (enable false) a Run value named programName. Writing under
        /// HKEY_LOCAL_MACHINE usually needs elevation; a refused open is logged here.
        /// </summary>
        public static void SetAutoRun(string programName, string programExePath, bool enable, bool toHKLM)
        {
            try
            {
                RegistryKey rk = null;
                if (toHKLM)
                {
                    rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                }
                else
                {
                    rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                }

                if (rk != null)
                {
                    if (enable)
                    {
                        rk.SetValue(programName, programExePath);
                    }
                    else
                    {
                        // Passing false makes a missing value a no-op instead of an exception.
                        rk.DeleteValue(programName, false);
                    }
                    rk.Close();
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
        }

        /// <summary>
        /// Registers or removes the running executable in the current user's Run key, under the
        /// product name.
        /// </summary>
        public static void SetAutoRunForCurrentProgram(bool enable)
        {
            SetAutoRun(Application.ProductName, Application.ExecutablePath, enable, false);
        }

        /// <summary>
        /// Finds the install folder from the Install_Path value of SOFTWARE\&lt;setupName&gt; in
        /// HKLM or HKCU per toHKLM, creating the key under HKCU when the open returns null, then
        /// registers the file programName inside that folder in the Run key. Example: Install_Path
        /// C:\App\setup.exe gives folder C:\App and Run value C:\App\&lt;programName&gt;. With no
        /// Install_Path the running executable's folder is used.
        /// </summary>
        public static void SetShortAutoRun(string setupName, string programName, string shortPath, bool enable, bool toHKLM)
        {
            try
            {
                RegistryKey k = null;
                if (toHKLM)
                {
                    k = Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + setupName, true);
                }
                else
                {
                    k = Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + setupName, true);
                }

                if (k == null)
                {
                    k = Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + setupName);
                }

                string path = Application.ExecutablePath;
                if (null != k)
                {
                    // Install_Path holds a file path, so only its directory part is kept below.
                    path = (string)k.GetValue("Install_Path");
                    if (string.IsNullOrEmpty(path))
                    {
                        path = Path.GetDirectoryName(Application.ExecutablePath);
                    }
                    else
                    {
                        path = Path.GetDirectoryName(path);
                    }
                    k.Close();
                }

                if (!string.IsNullOrEmpty(path))
                {
                    SetAutoRun(programName, path + "\\" + programName, enable, toHKLM);
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
        }

        /// <summary>
        /// Returns true when a Run value named exactly programName exists. If the file that value
        /// points to is missing, the value is rewritten to the running executable's path, so the
        /// check also changes the entry; errors in that rewrite are logged and the result is still
        /// true.
        /// </summary>
        public static bool CheckAutoRun(string programName, bool toHKLM)
        {
            try
            {
                if (string.IsNullOrEmpty(programName))
                {
                    return false;
                }

                RegistryKey rk = null;
                if (toHKLM)
                {
                    rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                }
                else
                {
                    rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                }

                if (null == rk)
                {
                    return false;
                }

                foreach (string key in rk.GetValueNames())
                {
                    if (key.Equals(programName))
                    {
                        try
                        {
                            string exePath = rk.GetValue(key).ToString();
                            // A quoted path may be followed by arguments; the file is the quoted part.
                            if (exePath.StartsWith("\"") && exePath.IndexOf('"', 1) > 0)
                            {
                                // Example: the stored text "C:\App\b.exe" -min, with its quotes,
                                // has the closing quote at index 13, so Substring(1, 12) yields
                                // C:\App\b.exe. An unquoted value is checked as a whole, arguments
                                // included.
                                exePath = exePath.Substring(1, exePath.IndexOf('"', 1) - 1);
                            }
                            bool fileExisting = true;
                            if (string.IsNullOrEmpty(exePath))
                            {
                                fileExisting = false;
                            }
                            else
                            {
                                if (!System.IO.File.Exists(exePath))
                                {
                                    fileExisting = false;
                                }
                            }

                            if (!fileExisting)
                            {
                                // rk was opened read-only, so a second, writable handle is needed
                                // to change the value.
                                RegistryKey rk2 = null;
                                if (toHKLM)
                                {
                                    rk2 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                                }
                                else
                                {
                                    rk2 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                                }

                                if (null != rk2)
                                {
                                    rk2.DeleteValue(key);
                                    rk2.SetValue(key, Application.ExecutablePath);
                                    rk2.Close();
                                }
                            }
                        }
                        catch (Exception ex2)
                        {
                            Notifier.DebugError(ex2);
                        }

                        rk.Close();
                        return true;
                    }
                }
                rk.Close();
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Checks the Run entry named after the product, in HKLM when inHKLM is true and HKCU
        /// otherwise.
        /// </summary>
        public static bool CheckAutoRunOfCurrentProgram(bool inHKLM)
        {
            return CheckAutoRun(Application.ProductName, inHKLM);
        }
    }
}
