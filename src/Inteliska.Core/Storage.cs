/*
 * Lets the user pick where the program keeps its folders and passes the choice on. The constructor
 * fills a drive list and a read-only location box, which a drive pick or the folder browser
 * overwrites. Save trims that text and hands it to SaveLocation, which creates the backups folder
 * there and then calls the StorageLocationChanged callback, if one is set. A failure keeps the
 * dialog open with the reason, while success shows a confirmation and closes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>Chooses the storage location (a drive or a folder) where the program keeps its folders, such as the backups.</summary>
    public class Storage : Form
    {
        private ComboBox cmbDrives;
        private TextBox txtLocation;

        public Storage()
        {
            Panel card = DialogStyle.Build(this, "Storage Location", 520, 310, (s, e) => Close());
            this.Name = "Storage";
            DialogStyle.Section(card, "STORAGE LOCATION", 22, 18, Theme.Primary);
            DialogStyle.Text(card, "Backups and other files of the program are kept in folders at this location. "
                + "Choose a drive, or browse to a folder.", 22, 38, 476);

            DialogStyle.Section(card, "DRIVE", 24, 96, DialogStyle.Caption);
            cmbDrives = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(22, 116), Size = new Size(320, 28),
                Font = Theme.GetFont(10.5f, FontStyle.Regular), ForeColor = Theme.Text };
            // Only drives that are ready and fixed or removable are offered; a drive that throws
            // while being queried is skipped, so the rest still load.
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                try
                {
                    if (d.IsReady && (d.DriveType == DriveType.Fixed || d.DriveType == DriveType.Removable)) cmbDrives.Items.Add(d.RootDirectory.FullName);
                }
                catch (Exception) { }
            }
            // Picking a drive puts its root path, such as "D:\", into the location box;
            // txtLocation is assigned further down, but nothing is selected during construction,
            // so the handler first runs on a later pick.
            cmbDrives.SelectedIndexChanged += (s, e) => { if (cmbDrives.SelectedItem != null) txtLocation.Text = (string)cmbDrives.SelectedItem; };
            card.Controls.Add(cmbDrives);
            Button browse = DialogStyle.Button(card, "Browse…", 356, 112, 142, Theme.Primary, btnBrowse_Click);
            browse.Height = 32;

            txtLocation = DialogStyle.Field(card, "LOCATION", 22, 160, 476);
            txtLocation.ReadOnly = true;
            // StorageLocation is an optional callback; when it is unset or returns null the box
            // starts empty.
            string location = CoreConfig.Settings.StorageLocation != null ? CoreConfig.Settings.StorageLocation() : null;
            txtLocation.Text = location ?? "";
            DialogStyle.Button(card, "Save", 22, 238, 476, Theme.Primary, btnSave_Click);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Choose the storage location";
                // The browser opens at the current location only when that folder still exists.
                if (Directory.Exists(txtLocation.Text)) fbd.SelectedPath = txtLocation.Text;
                if (fbd.ShowDialog() == DialogResult.OK) txtLocation.Text = fbd.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string problem = SaveLocation(txtLocation.Text.Trim());
            // On a refusal the dialog stays open so another location can be chosen.
            if (problem != null)
            {
                AutoClosingMessageBox.Show(problem, "Storage Location", 4000);
                return;
            }
            AutoClosingMessageBox.Show("Storage location saved.", "Storage Location", 2000);
            Close();
        }

        /// <summary>Makes the program's folders at the location and hands it on; the reason when it can't.</summary>
        internal string SaveLocation(string location)
        {
            // An empty location is refused before any disk access.
            if (location.Length == 0) return "Choose a drive or a folder first.";
            try
            {
                // CreateDirectory also makes missing parents and succeeds when the folder already
                // exists; with a prefix of "App" and "D:\" this gives "D:\AppBackups".
                Directory.CreateDirectory(Path.Combine(location, CoreConfig.Settings.FolderPrefix + "Backups"));
            }
            catch (Exception ex)
            {
                return "The folders could not be made at " + location + ":\n" + ex.Message;
            }
            // The callback is reached only after the folder exists, so listeners never receive a
            // location whose folder could not be made.
            if (CoreConfig.Settings.StorageLocationChanged != null) CoreConfig.Settings.StorageLocationChanged(location);
            return null;
        }
    }
}
