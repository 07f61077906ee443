/*
 * Shows an about dialog on the shared dialog frame: the product logo, the product name and a
 * version line. The logo and name come from the core settings, and the version comes from the
 * running program's file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>The product's name, logo and version.</summary>
    public class AboutUs : Form
    {
        public AboutUs()
        {
            CoreSettings settings = CoreConfig.Settings;
            Panel card = DialogStyle.Build(this, "About", 420, 250, (s, e) => Close());
            this.Name = "AboutUs";
            PictureBox logo = new PictureBox { Location = new Point(150, 20), Size = new Size(120, 120), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            if (settings.ProductLogo != null)
            {
                // If the logo delegate throws, the picture box stays empty and the dialog still
                // opens.
                try { logo.Image = settings.ProductLogo(); }
                catch (Exception) { }
            }
            card.Controls.Add(logo);
            card.Controls.Add(new Label { Text = settings.ProductName, Location = new Point(10, 152), Size = new Size(400, 32),
                TextAlign = ContentAlignment.MiddleCenter, Font = Theme.GetFont(15f, FontStyle.Bold), ForeColor = Theme.Text, BackColor = Color.White });
            card.Controls.Add(new Label { Text = "Version " + ProductVersion(), Location = new Point(10, 188), Size = new Size(400, 24),
                TextAlign = ContentAlignment.MiddleCenter, Font = Theme.GetFont(10f, FontStyle.Regular), ForeColor = Theme.TextMuted, BackColor = Color.White });
        }

        // the program's file version
        private static string ProductVersion()
        {
            // GetEntryAssembly can return null, for example when the process was not started by a
            // managed program, so the library's own assembly is used instead. A null FileVersion
            // leaves the line reading just "Version ".
            Assembly program = Assembly.GetEntryAssembly() ?? typeof(AboutUs).Assembly;
            return FileVersionInfo.GetVersionInfo(program.Location).FileVersion;
        }
    }
}
