/*
 * Loads font data from byte arrays into GDI and into a shared PrivateFontCollection, then builds
 * Font objects from that collection by family name or by index. AddFont must run first, as PreInit
 * does; until then pfc is null and every lookup returns a 10-point Microsoft Sans Serif fallback.
 * Lookups return null if creating the font throws.
 */
namespace RensaVio.Utils
{
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Runtime.InteropServices;
    using RensaVio.Fonts;
    public class PrivateFont
    {
        /// <summary>
        /// Created lazily by the first AddFont with non-null data and shared by every lookup.
        /// </summary>
        static PrivateFontCollection pfc;
        [DllImport("gdi32.dll")]
        static extern IntPtr AddFontMemResourceEx(byte[] pbFont, int cbFont, IntPtr pdv, out uint pcFonts);


        [DllImport("gdi32.dll")]
        internal static extern bool RemoveFontMemResourceEx(IntPtr fh);

        public static Font GetSpecialFont(int index, float size)
        {
            return GetSpecialFont(index, size, FontStyle.Regular, GraphicsUnit.Point);
        }
        public static Font GetSpecialFont(int index, float size, GraphicsUnit unit)
        {
            return GetSpecialFont(index, size, FontStyle.Regular, unit);
        }
        public static Font GetSpecialFont(int index, float size, FontStyle style)
        {
            return GetSpecialFont(index, size, style, GraphicsUnit.Point);
        }
        public static void AddFont(byte[] rgbyt)
        {
            if (rgbyt != null)
            {

                try
                {
                    uint f;
                    // Also registers the font with GDI for the process, in addition to the
                    // collection below.
                    AddFontMemResourceEx(rgbyt, rgbyt.Length, IntPtr.Zero, out f);
                    IntPtr cp = Marshal.AllocCoTaskMem(rgbyt.Length);
                    Marshal.Copy(rgbyt, 0, cp,  rgbyt.Length);
                    if (pfc == null)
                    {
                        pfc = new PrivateFontCollection();
                       
                    }
                    // The collection keeps reading the font from cp, so that memory is never freed.
                    pfc.AddMemoryFont(cp, rgbyt.Length);
                }
                catch (Exception)
                {

                }
            }
        }
        public static Font GetSpecialFont(string name, float size)
        {
            return GetSpecialFont(name, size, FontStyle.Regular, GraphicsUnit.Point);
        }
        public static Font GetSpecialFont(string name, float size, FontStyle style)
        {
            
            return GetSpecialFont(name, size, style, GraphicsUnit.Point);
        }
        public static Font GetSpecialFont(string name, float size, FontStyle style, GraphicsUnit unit)
        {
            try
            {
                // This fallback keeps the requested style and unit, but its size is always 10, not
                // the requested size.
                Font rfont = new Font("Microsoft Sans Serif", 10.0f, style, unit); ;
                if (pfc != null)
                {

                    foreach (FontFamily ff in pfc.Families)
                    {
                        // Family names match without regard to case; a null name throws, and the
                        // method returns null.
                        if (ff.Name.ToLower() == name.ToLower())
                        {
                            rfont.Dispose();
                            return new Font(ff, size, style, unit);
                        }
                    }
                }             
                return rfont;
            }
            catch (Exception)
            {

            }
            return null;
        }     
        public static Font GetSpecialFont(int index, float size, FontStyle style, GraphicsUnit unit)
        {
            try
            {

                Font rfont = new Font("Microsoft Sans Serif", 10.0f, style, unit);
                if (pfc != null)
                {
                    // A negative index is made positive and an index past the end is clamped to
                    // the last family: with 3 families, -5 becomes 5, then 2. For int.MinValue,
                    // Math.Abs throws and the method returns null.
                    index = Math.Abs(index);
                    if (index >= pfc.Families.Length)
                        index = pfc.Families.Length - 1;
                    // With no families the clamp yields -1, so this test fails and the fallback is
                    // returned.
                    if (pfc.Families.Length > 0 && pfc.Families.Length > index)
                    {
                        rfont.Dispose();
                        rfont = new Font(pfc.Families[index], size, style, unit);
                    }
                }
               
                return rfont;
            }catch (Exception)
            {

            }
            return null;
        }

    }
}
