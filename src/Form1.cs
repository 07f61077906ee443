/*
 * Hosts the application shell: a header with the user name, a left menu of six buttons, and
 * MainPanel, where the chosen screen form is embedded. Every menu click goes through ShowScreen.
 * ShowScreen highlights the button via SelectMenu, closes and disposes the forms in MainPanel,
 * then adds the new form as a non-top-level child that fills the panel. The constructor stores
 * itself in the static Instance field. Load rescales the menu icons and opens Home. Closing this
 * window ends the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    // The main window: the signed-in user on top, the menu on the left, the chosen screen beside it.
    public class Form1 : Form
    {
        /// <summary>
        /// Read once from the file version of the running assembly's file.
        /// </summary>
        public static string app_version = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

        /// <summary>
        /// Set by the constructor and null until a Form1 is constructed.
        /// </summary>
        public static Form1 Instance;

        private Panel pnlHeader;
        private PictureBox picLogo;
        private Label lblTitle;
        private PictureBox picUser;
        internal Label lblUser;
        private Panel pnlMenu;
        private Panel pnlMenuLine;
        private Button btnHome;
        private Button btnPatients;
        private Button btnMedicines;
        private Button btnImport;
        private Button btnReports;
        private Button btnSettings;
        private Panel MainPanel;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Must run first, because lblUser is created inside it.
            InitializeComponent();
            Instance = this;
            lblUser.Text = UserAccess.Username;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            foreach (Button b in new[] { btnHome, btnPatients, btnMedicines, btnImport, btnReports, btnSettings })
            {
                // ScaleIcon receives a copy of the button's image rather than the image itself.
                // Buttons without an image are skipped.
                if (b.Image == null) continue;
                b.Image = Theme.ScaleIcon((Image)b.Image.Clone(), 24, 0);
            }
            // Calls the handler directly so Home is on screen at startup.
            btnHome_Click(btnHome, EventArgs.Empty);
        }

        private void SelectMenu(Button selected)
        {
            foreach (Button b in new[] { btnHome, btnPatients, btnMedicines, btnImport, btnReports, btnSettings })
            {
                bool active = b == selected;
                b.BackColor = active ? Theme.PrimaryTint : Color.White;
                b.ForeColor = active ? Theme.Primary : Theme.Text;
                // Import keeps its smaller font whether active or not, matching the indented
                // sub-item look it gets in InitializeComponent.
                b.Font = Theme.GetFont(b == btnImport ? 9.5f : 10.5f, active ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        public void closeAllOpenedForm()
        {
            // Walks backwards because disposing an embedded form removes it from
            // MainPanel.Controls, which would shift later indexes in a forward loop. Controls that
            // are not forms stay.
            for (int i = MainPanel.Controls.Count - 1; i >= 0; i--)
            {
                Form f = MainPanel.Controls[i] as Form;
                if (f == null) continue;
                f.Close();
                f.Dispose();
            }
        }

        private void ShowScreen(Button menu, Form screen)
        {
            SelectMenu(menu);
            closeAllOpenedForm();
            // TopLevel must be false before the form is added to the panel, since a top-level form
            // cannot be a child control. Old screens are closed first, so only the new one
            // remains.
            screen.TopLevel = false;
            screen.Dock = DockStyle.Fill;
            MainPanel.Controls.Add(screen);
            screen.BringToFront();
            screen.Show();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            ShowScreen(btnHome, new Home());
        }

        private void btnPatients_Click(object sender, EventArgs e)
        {
            ShowScreen(btnPatients, new Patients());
        }

        private void btnMedicines_Click(object sender, EventArgs e)
        {
            ShowScreen(btnMedicines, new Medicines_Methods());
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Importing data from Excel is a Pro feature.
            if (!LicenseTier.IsAtLeast("Pro"))
            {
                // The menu highlight and the current screen stay unchanged.
                LicenseTier.RequirePro();
                return;
            }
            ShowScreen(btnImport, new Importdatafromexcel());
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            ShowScreen(btnReports, new Reports());
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            ShowScreen(btnSettings, new Settings());
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the application even if other windows are still open.
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are 48 pixels high and callers place them 48 apart, so they stack without gaps.
        /// The click handler is attached here.
        /// </summary>
        private Button MenuButton(string name, string text, Image image, int y, EventHandler click)
        {
            Button b = new Button();
            b.BackColor = Color.White;
            b.Cursor = Cursors.Hand;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.FlatAppearance.MouseOverBackColor = Color.FromArgb(241, 245, 249);
            b.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 242, 240);
            b.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point);
            b.ForeColor = Color.FromArgb(15, 23, 42);
            b.Image = image;
            b.ImageAlign = ContentAlignment.MiddleLeft;
            b.Location = new Point(0, y);
            b.Name = name;
            b.Padding = new Padding(16, 0, 0, 0);
            b.Size = new Size(189, 48);
            b.Text = text;
            b.TextAlign = ContentAlignment.MiddleLeft;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.UseVisualStyleBackColor = false;
            b.Click += click;
            return b;
        }

        /// <summary>
        /// Controls are added with MainPanel first. Docking lays out higher indexes first, so the
        /// header and menu take their edges and the Fill panel gets the rest. Import gets deeper
        /// padding to sit under Medicines.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlMenuLine = new System.Windows.Forms.Panel();
            this.btnHome = MenuButton("btnHome", "Home", global::DoctorsApplication.Properties.Resources.menu_home, 16, this.btnHome_Click);
            this.btnPatients = MenuButton("btnPatients", "Patients", global::DoctorsApplication.Properties.Resources.menu_userplus, 64, this.btnPatients_Click);
            this.btnMedicines = MenuButton("btnMedicines", "Medicines", global::DoctorsApplication.Properties.Resources.menu_pill, 112, this.btnMedicines_Click);
            this.btnImport = MenuButton("btnImport", "Import Data", global::DoctorsApplication.Properties.Resources.menu_clipboard, 160, this.btnImport_Click);
            this.btnReports = MenuButton("btnReports", "Reports", global::DoctorsApplication.Properties.Resources.menu_chart, 208, this.btnReports_Click);
            this.btnSettings = MenuButton("btnSettings", "Settings", global::DoctorsApplication.Properties.Resources.menu_gear, 256, this.btnSettings_Click);
            this.MainPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Image = global::DoctorsApplication.Properties.Resources.doctorapplogo;
            this.picLogo.Location = new System.Drawing.Point(16, 10);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(36, 36);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(60, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Doctor Application";
            // 
            // picUser
            // 
            this.picUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picUser.Image = global::DoctorsApplication.Properties.Resources.logged_user_white_24;
            this.picUser.Location = new System.Drawing.Point(1060, 16);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(24, 24);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUser.TabStop = false;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblUser.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(1090, 16);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(170, 24);
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.pnlHeader.Controls.Add(this.picLogo);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.picUser);
            this.pnlHeader.Controls.Add(this.lblUser);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1280, 56);
            // 
            // pnlMenuLine
            // 
            this.pnlMenuLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlMenuLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMenuLine.Name = "pnlMenuLine";
            this.pnlMenuLine.Size = new System.Drawing.Size(1, 664);
            // 
            // btnImport  -  under Medicines
            // 
            this.btnImport.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.btnImport.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.White;
            this.pnlMenu.Controls.Add(this.btnHome);
            this.pnlMenu.Controls.Add(this.btnPatients);
            this.pnlMenu.Controls.Add(this.btnMedicines);
            this.pnlMenu.Controls.Add(this.btnImport);
            this.pnlMenu.Controls.Add(this.btnReports);
            this.pnlMenu.Controls.Add(this.btnSettings);
            this.pnlMenu.Controls.Add(this.pnlMenuLine);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(190, 664);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlHeader);
            this.MinimumSize = new System.Drawing.Size(1024, 640);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doctor Application";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
