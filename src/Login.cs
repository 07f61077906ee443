/*
 * Signs a user in and opens the main window. On load the form fills the doctor list from the
 * Doctors table and reselects the doctor saved in the application settings. The login button
 * passes the typed name, password and chosen doctor to SignIn, which checks Users and, on success,
 * sets UserAccess.Username and saves the doctor id. A refusal or a database error is shown in the
 * red message label instead of a dialog, and the form stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    // Sign-in against Users, and the choice of the doctor in hand; opens the main window.
    public class Login : Form
    {
        /// <summary>
        /// Same RGB as Theme.Primary; it marks the border of the focused input field.
        /// </summary>
        static readonly Color Teal = Color.FromArgb(15, 118, 110);

        private Panel panel1;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private Panel cardMain;
        private Label lblUserCap;
        private Panel fld_txtUserName;
        private TextBox txtUserName;
        private Label lblPasswordCap;
        private Panel fld_txtPassword;
        private TextBox txtPassword;
        private Label lblDoctorCap;
        private ComboBox cmbDoctor;
        private Label lblMessage;
        private Button btnLogin;
        private Label lblVersion;
        private System.ComponentModel.IContainer components = null;

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version " + Form1.app_version;
            FillDoctors();
            txtUserName.Select();
        }

        private void FillDoctors()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    SqlDataAdapter da = new SqlDataAdapter("select DoctorId, DoctorName from Doctors order by DoctorName", con);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    cmbDoctor.DisplayMember = "DoctorName";
                    cmbDoctor.ValueMember = "DoctorId";
                    cmbDoctor.DataSource = dt;
                    // Restores the doctor chosen at the last sign-in; when that id is not in the
                    // list nothing is selected, so the first doctor is taken instead, while an
                    // empty table leaves the list blank.
                    cmbDoctor.SelectedValue = Properties.Settings.Default.selectedDoctorId;
                    if (cmbDoctor.SelectedIndex < 0 && dt.Rows.Count > 0) cmbDoctor.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ShowMessage("Could not open the database.\n" + ex.Message);
            }
        }

        // Checks the user name and password against Users. When they match, the user is signed in
        // (UserAccess.Username) with the doctor in hand (selectedDoctorId) and null is returned;
        // otherwise the reason for the refusal.
        internal static string SignIn(string userName, string password, int doctorId)
        {
            // The user name is trimmed, but the password is checked exactly as typed, spaces
            // included. The checks run in order, so a missing name or password is reported before
            // a missing doctor, and both come before any database access.
            userName = (userName ?? "").Trim();
            if (userName.Length == 0 || string.IsNullOrEmpty(password)) return "Enter the user name and password.";
            if (doctorId <= 0) return "Choose the doctor.";

            string name = null, hash = null;
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand("select Username, PasswordHash from Users where Username=@Username", con))
            {
                cmd.Parameters.AddWithValue("@Username", userName);
                con.Open();
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.Read())
                    {
                        // Only the first matching row is read; the name kept is the one stored in
                        // Users, trimmed, not the one that was typed.
                        name = Convert.ToString(rd[0]).Trim();
                        hash = Convert.ToString(rd[1]);
                    }
                }
            }
            // An unknown user (no row, so hash stays null) and a wrong password give the same
            // message.
            if (hash == null || !PasswordHasher.Verify(password, hash)) return "Wrong user name or password.";

            UserAccess.Username = name;
            // Saved to the settings so the next login preselects this doctor.
            Properties.Settings.Default.selectedDoctorId = doctorId;
            Properties.Settings.Default.Save();
            return null;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // With no doctor selected the id is 0, which SignIn refuses with "Choose the doctor.".
            int doctorId = cmbDoctor.SelectedValue == null ? 0 : Convert.ToInt32(cmbDoctor.SelectedValue);
            string message;
            try
            {
                message = SignIn(txtUserName.Text, txtPassword.Text, doctorId);
            }
            catch (Exception ex)
            {
                // Database errors raised inside SignIn are caught here and shown like a refusal.
                message = "Could not check the login.\n" + ex.Message;
            }

            if (message != null)
            {
                ShowMessage(message);
                // The password is selected so the user can retype it straight away.
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }

            Form1 main = new Form1();
            main.Show();
            Close();
        }

        private void ShowMessage(string message)
        {
            lblMessage.Text = message;
            lblMessage.Visible = true;
        }

        // Nothing is open yet: closing the login ends the program.
        private void btnClose_Click(object sender, EventArgs e)
        {
            System.Environment.Exit(0);
        }

        private void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            bool focus = p.ContainsFocus;
            // A focused field gets a two-pixel teal border and the others a one-pixel grey one;
            // the width and height are reduced so each rectangle stays inside the panel.
            using (Pen border = new Pen(focus ? Teal : Color.FromArgb(203, 213, 225)))
            {
                e.Graphics.DrawRectangle(border, 0, 0, p.Width - 1, p.Height - 1);
                if (focus) e.Graphics.DrawRectangle(border, 1, 1, p.Width - 3, p.Height - 3);
            }
        }

        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Each text box sits in a bordered panel, so the panel is invalidated to repaint its
            // border when focus enters or leaves.
            if (c.Parent != null) c.Parent.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private static Label Caption(string name, string text, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.White;
            l.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            l.ForeColor = Color.FromArgb(51, 65, 85);
            l.Location = new Point(26, y);
            l.Name = name;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Lays out a borderless 420x420 window centred on screen: a header strip with the close
        /// button, a white card holding the three inputs, the message label and the login button,
        /// and the version text below. AcceptButton makes Enter press LOGIN.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.cardMain = new System.Windows.Forms.Panel();
            this.lblUserCap = Caption("lblUserCap", "USER NAME", 20);
            this.fld_txtUserName = new System.Windows.Forms.Panel();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPasswordCap = Caption("lblPasswordCap", "PASSWORD", 86);
            this.fld_txtPassword = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblDoctorCap = Caption("lblDoctorCap", "DOCTOR", 152);
            this.cmbDoctor = new System.Windows.Forms.ComboBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.fld_txtUserName.SuspendLayout();
            this.fld_txtPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.Text = "Login";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnClose.BackgroundImage = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(420, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 56);
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtUserName.Location = new System.Drawing.Point(10, 6);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(314, 22);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtUserName.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtUserName
            // 
            this.fld_txtUserName.BackColor = System.Drawing.Color.White;
            this.fld_txtUserName.Controls.Add(this.txtUserName);
            this.fld_txtUserName.Location = new System.Drawing.Point(24, 40);
            this.fld_txtUserName.Name = "fld_txtUserName";
            this.fld_txtUserName.Size = new System.Drawing.Size(334, 32);
            this.fld_txtUserName.TabIndex = 0;
            this.fld_txtUserName.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtPassword.Location = new System.Drawing.Point(10, 6);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(314, 22);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtPassword.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtPassword
            // 
            this.fld_txtPassword.BackColor = System.Drawing.Color.White;
            this.fld_txtPassword.Controls.Add(this.txtPassword);
            this.fld_txtPassword.Location = new System.Drawing.Point(24, 106);
            this.fld_txtPassword.Name = "fld_txtPassword";
            this.fld_txtPassword.Size = new System.Drawing.Size(334, 32);
            this.fld_txtPassword.TabIndex = 1;
            this.fld_txtPassword.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // cmbDoctor
            // 
            this.cmbDoctor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoctor.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDoctor.Location = new System.Drawing.Point(24, 172);
            this.cmbDoctor.Name = "cmbDoctor";
            this.cmbDoctor.Size = new System.Drawing.Size(334, 28);
            this.cmbDoctor.TabIndex = 2;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.White;
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblMessage.Location = new System.Drawing.Point(24, 212);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(334, 38);
            this.lblMessage.Visible = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnLogin.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new System.Drawing.Point(24, 254);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(334, 38);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "LOGIN";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // cardMain
            // 
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.lblUserCap);
            this.cardMain.Controls.Add(this.fld_txtUserName);
            this.cardMain.Controls.Add(this.lblPasswordCap);
            this.cardMain.Controls.Add(this.fld_txtPassword);
            this.cardMain.Controls.Add(this.lblDoctorCap);
            this.cardMain.Controls.Add(this.cmbDoctor);
            this.cardMain.Controls.Add(this.lblMessage);
            this.cardMain.Controls.Add(this.btnLogin);
            this.cardMain.Location = new System.Drawing.Point(18, 74);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(384, 312);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblVersion.Location = new System.Drawing.Point(20, 394);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Text = "Version";
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.fld_txtUserName.ResumeLayout(false);
            this.fld_txtUserName.PerformLayout();
            this.fld_txtPassword.ResumeLayout(false);
            this.fld_txtPassword.PerformLayout();
            this.cardMain.ResumeLayout(false);
            this.cardMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
