/*
 * Shows the program's name and version on the About page in the private Bebas Neue font, at 28
 * points for the title and 16 for the version.
 */
using System.Windows.Forms;
using RensaVio.Utils;

namespace RensaVio.Panels
{
    /// <summary>
    /// The About page: the program's name and version.
    /// </summary>
    public partial class AboutPanel : UserControl
    {
        public AboutPanel()
        {
            InitializeComponent();
            InitFonts();

            // Overwrites the designer's placeholder texts with values read from the assembly at
            // run time.
            lbTitle.Text = Application.ProductName;
            lbVersion.Text = "Version " + Application.ProductVersion;
        }

        private void InitFonts()
        {
            lbTitle.Font = PrivateFont.GetSpecialFont("Bebas Neue", 28f);
            lbVersion.Font = PrivateFont.GetSpecialFont("Bebas Neue", 16f);
        }
    }
}
