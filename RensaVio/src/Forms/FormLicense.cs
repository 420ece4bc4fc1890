/*
 * Shows a registration dialog that either accepts a typed license number or lets the user continue
 * a trial. The constructor builds the controls, records the trial start date on first launch, asks
 * AutoRun whether the trial is still valid and how many days remain, applies fonts, then lays the
 * controls out. Each button acts on MouseUp only when the pointer is still inside it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using RensaVio.Utils;

namespace RensaVio.Forms
{
	public partial class FormLicense : Form
	{
		public FormLicense()
		{
			InitializeComponent();
			Init();
			// Fonts go before Rearrange because the auto-sized labels change size with their font,
			// and Rearrange positions by those sizes.
			InitFonts();
			Rearrange();
		}

		private void Rearrange()
		{
			lbRegister.Location = new Point(20, 15);
			pbLogo.Location = new Point(ClientRectangle.Width - pbLogo.Width - 20, 10);
			tbLicenseNumber.Location = new Point((ClientRectangle.Width - tbLicenseNumber.Width) / 2,
				(ClientRectangle.Height - tbLicenseNumber.Height) / 2 - 10);
			lbLicenseNumber.Location = new Point(tbLicenseNumber.Left, tbLicenseNumber.Top - lbLicenseNumber.Height - 5);

            const int space = 5;
            // All three buttons are assumed to share bRegister's width: 3 × 135 + 2 × 5 = 415
            // pixels, so in a 477-wide client area bRegister starts at (477 − 415) / 2 = 31.
            var width = bRegister.Width * 3 + space * 2;

            bRegister.Location = new Point((ClientRectangle.Width - width) / 2, ClientRectangle.Height - bRegister.Height - 20);
            bBuy.Location = new Point(bRegister.Right + space, bRegister.Top);
            bTrial.Location = new Point(bBuy.Right + space, bBuy.Top);
            lbRemains.Location = new Point(bTrial.Left + (bTrial.Width - lbRemains.Width) / 2, bTrial.Top - lbRemains.Height - 3);
		}

		private void Init()
		{
			#region first time...

            if (AutoRun.CheckFirstLaunch())
			{
                Properties.Settings.Default.dtStart = DateTime.Now;
			}

			#endregion

            int trialDays;
            // The Trial button is disabled when CheckTrial returns false; the day count is shown
            // either way.
            bTrial.Enabled = AutoRun.CheckTrial(Properties.Settings.Default.dtStart, out trialDays);

			if (trialDays == 1)
			{
				lbRemains.Text = "1 day remains";
			}
			else
			{
				lbRemains.Text = trialDays + " days remain";
			}	
		}

		private void InitFonts()
		{
			lbRegister.Font = PrivateFont.GetSpecialFont("Gotham HTF Book", 14);
            lbLicenseNumber.Font = PrivateFont.GetSpecialFont("Calibri", 12);
			tbLicenseNumber.Font = PrivateFont.GetSpecialFont("Gotham HTF Book", 14);
			
			lbRemains.Font = PrivateFont.GetSpecialFont("Calibri", 10);
		}

		private void bBuy_MouseUp(object sender, MouseEventArgs e)
		{
			// MouseUp also fires when the press is dragged off the button, so releases outside it
			// are ignored; failures to open the shop page are swallowed.
			if (bBuy.ClientRectangle.Contains(e.Location))
			{
				try
				{
					System.Diagnostics.Process.Start(@"http://shop.example");
				}
				catch { }
			}
		}

        internal static string LN = @"257B-D03E-7B3B-6E37-6BF5";

        private void bRegister_MouseUp(object sender, MouseEventArgs e)
		{
			if (bRegister.ClientRectangle.Contains(e.Location))
			{
				System.Threading.Thread.Sleep(1000);

                if (tbLicenseNumber.Text == LN)
                {
                    AutoRun.SaveLicense(LN);
                    Notifier.Information(@"RensaVio successfully registered. Thank you!");
                    // With the form shown modally, setting DialogResult closes it; a wrong number
                    // leaves it open.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Notifier.Warning(@"You entered wrong License Number");
                }
			}
		}

		private void bTrial_MouseUp(object sender, MouseEventArgs e)
		{
			if (bTrial.ClientRectangle.Contains(e.Location))
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
