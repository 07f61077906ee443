/*
 * Edits the single hospital record that the HospitalDetails table holds. On load it reads the
 * table and fills the form from the first row, or switches to add mode with id 1 when the table is
 * empty. Add inserts a row and Save updates the row whose H_id is in the hidden txtNo. Choosing a
 * logo copies the image into a HospitalLogo folder next to the executable, and only its file name
 * is stored. The field panels draw their own borders, which turn teal while the text box inside
 * them has focus.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public class HospitalDetails_add_Edit : Form
    {
        private Label lblNote;

        private Label lblNameCap; private TextBox txtName; private Panel fld_txtName;
        private Label lblAddrCap; private TextBox txtAddress; private Panel fld_txtAddress;
        private Label lblContactCap; private TextBox txtContact; private Panel fld_txtContact;
        private Label lblLogoCap; private PictureBox pictureBoxLogo; private LinkLabel lnkChangeLogo;
        private Label lblLogoFileName; private Label lblLogoHint;
        /// <summary>
        /// Hidden; holds the H_id used as the insert value and the update key. It is "1" when the
        /// table had no rows.
        /// </summary>
        private TextBox txtNo;

        private Panel pnlBottomLine;
        private Button btnAdd;
        private Button btnSave;

        private Panel cardMain;
        private Label header;
        private Button btnClose;
        private Panel pnlHeaderLine;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        private static readonly Color Teal = Color.FromArgb(15, 118, 110);
        /// <summary>
        /// Logo file name the database row holds, as last loaded, inserted or updated. The logo
        /// picker keeps this file when it clears the folder, so the saved record keeps a logo until
        /// the user saves another one.
        /// </summary>
        private string savedLogoName = "";

        public HospitalDetails_add_Edit()
        {
            InitializeComponent();
        }

        private void addEditHospitalDetails_Load(object sender, EventArgs e)
        {
            // Runs once, from the Load event wired in InitializeComponent.
            getHospitalDetails();
        }

        private void getHospitalDetails()
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    SqlDataAdapter adapter = new SqlDataAdapter("select * from HospitalDetails", cnn);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    // Empty table means no record yet: the id defaults to 1 and only the Add
                    // button shows. With several rows, only the first is used.
                    if (dt.Rows.Count == 0)
                    {
                        txtNo.Text = "1";
                        ShowAddMode(true);
                    }
                    else
                    {
                        // Columns are read by position, so the table's column order must be id,
                        // name, address, contact, logo.
                        txtNo.Text = dt.Rows[0][0].ToString();
                        txtName.Text = dt.Rows[0][1].ToString();
                        txtAddress.Text = dt.Rows[0][2].ToString();
                        txtContact.Text = dt.Rows[0][3].ToString();
                        lblLogoFileName.Text = dt.Rows[0][4].ToString();
                        savedLogoName = lblLogoFileName.Text;
                        if (lblLogoFileName.Text != "")
                        {
                            ShowLogo(Application.StartupPath + "\\HospitalLogo\\" + lblLogoFileName.Text);
                        }
                        ShowAddMode(false);
                    }
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        /// <summary>
        /// btnAdd and btnSave sit at the same location, so exactly one of them is visible. Add mode
        /// inserts; otherwise Save updates.
        /// </summary>
        private void ShowAddMode(bool add)
        {
            btnAdd.Visible = add;
            btnSave.Visible = !add;
        }

        private void ShowLogo(string path)
        {
            try
            {
                // The loaded image is copied into a new Bitmap so the file is released when the
                // using block ends, because an image from Image.FromFile keeps its file locked.
                // The logo picker deletes files in this folder and relies on that. A missing or
                // unreadable file is ignored and keeps the previous picture.
                using (Image img = Image.FromFile(path))
                {
                    Image old = pictureBoxLogo.BackgroundImage;
                    pictureBoxLogo.BackgroundImage = new Bitmap(img);
                    if (old != null) old.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtContact1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through. Any other non-digit key is
            // swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // After closing this form, every open form whose Name is "GrayEffectForm" is hidden,
            // not closed.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm")
                {
                    Application.OpenForms[i].Hide();
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the name is required. A name of spaces alone counts as empty.
            if (txtName.Text.Trim() == "")
            {
                AutoClosingMessageBox.Show("Enter the hospital / clinic name.", "Doctor Application", 2500);
                txtName.Focus();
            }
            else
            {
                try
                {
                    using (SqlConnection cnn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                    {
                        cnn.Open();
                        string sql = "insert into HospitalDetails (H_id,HospitalName,Address,ContactDetails,Logo)"
                                   + " Values (@H_id,@HospitalName,@Address,@ContactDetails,@Logo)";
                        SqlCommand cmd = new SqlCommand(sql, cnn);
                        cmd.Parameters.AddWithValue("@HospitalName", txtName.Text.Trim());
                        cmd.Parameters.AddWithValue("@Address", txtAddress.Text);
                        cmd.Parameters.AddWithValue("@ContactDetails", txtContact.Text);
                        cmd.Parameters.AddWithValue("@H_id", txtNo.Text);
                        cmd.Parameters.AddWithValue("@Logo", lblLogoFileName.Text);
                        cmd.ExecuteNonQuery();
                    }
                    // Moves to save mode so a second click updates this row instead of inserting
                    // the same id again.
                    savedLogoName = lblLogoFileName.Text;
                    ShowAddMode(false);
                    AutoClosingMessageBox.Show("Hospital details saved.", "Doctor Application", 2000);
                }
                catch (Exception ex)
                {
                    AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                AutoClosingMessageBox.Show("Enter the hospital / clinic name.", "Doctor Application", 2500);
                txtName.Focus();
            }
            else
            {
                try
                {
                    using (SqlConnection cnn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                    {
                        string sql = "update HospitalDetails set HospitalName=@HospitalName,Address=@Address,"
                                   + "ContactDetails=@ContactDetails,Logo=@Logo where H_id=@H_id";
                        SqlCommand cmd = new SqlCommand(sql, cnn);
                        cmd.Parameters.AddWithValue("@HospitalName", txtName.Text.Trim());
                        cmd.Parameters.AddWithValue("@Address", txtAddress.Text);
                        cmd.Parameters.AddWithValue("@ContactDetails", txtContact.Text);
                        cmd.Parameters.AddWithValue("@H_id", txtNo.Text);
                        cmd.Parameters.AddWithValue("@Logo", lblLogoFileName.Text);
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    // Save mode stays on. Recording the file name lets later logo changes keep
                    // this file.
                    savedLogoName = lblLogoFileName.Text;
                    AutoClosingMessageBox.Show("Hospital details saved.", "Doctor Application", 2000);
                }
                catch (Exception ex)
                {
                    AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                }
            }
        }

        // Pick an image, copy it into HospitalLogo\ and remember the file name.
        private void lnkChangeLogo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = false;
                ofd.Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
                if (ofd.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // Logo files live in HospitalLogo under the application's startup folder, the
                    // path getHospitalDetails also reads from.
                    string folder = Application.StartupPath + "\\HospitalLogo";
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                    string name = Path.GetFileName(ofd.FileName);
                    string dest = folder + "\\" + name;

                    // keep only this logo file and the one the saved record uses
                    DirectoryInfo di = new DirectoryInfo(folder);
                    // Deletes every file except the picked source, if it already lies in this
                    // folder, and the saved logo. Example: the folder holds a.png (saved) and
                    // b.png (picked earlier, never saved), and the user picks D:\img\c.png. Then
                    // b.png is deleted, a.png is kept, and c.png is copied in. A failed delete is
                    // skipped.
                    foreach (FileInfo fi in di.GetFiles())
                    {
                        if (string.Equals(fi.FullName, Path.GetFullPath(ofd.FileName), StringComparison.OrdinalIgnoreCase)
                            || string.Equals(fi.Name, savedLogoName, StringComparison.OrdinalIgnoreCase))
                            continue;
                        try { fi.Delete(); } catch (Exception) { }
                    }
                    // Copying a file onto itself would fail, so a logo picked from inside the
                    // folder is used in place.
                    if (!string.Equals(Path.GetFullPath(dest), Path.GetFullPath(ofd.FileName), StringComparison.OrdinalIgnoreCase))
                    {
                        File.Copy(ofd.FileName, dest, true);
                    }
                    // Only the file name is kept, and it reaches the database only through Add or
                    // Save.
                    lblLogoFileName.Text = name;
                    ShowLogo(dest);
                }
                catch (Exception ex)
                {
                    AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                }
            }
        }

        // Draw field borders. Teal when focused.
        private void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            // Shared handler for all three field panels. ContainsFocus is true when the text box
            // inside has focus.
            bool focused = p.ContainsFocus;
            using (Pen pen = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                // Width-1 and Height-1 keep a one-pixel pen inside the panel's edge. A focused
                // field gets a second, inset rectangle, which makes its border two pixels wide.
                e.Graphics.DrawRectangle(pen, 0, 0, p.Width - 1, p.Height - 1);
                if (focused) e.Graphics.DrawRectangle(pen, 1, 1, p.Width - 3, p.Height - 3);
            }
        }

        // Input sits inside a field panel, so tell the panel to repaint its border.
        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // The focused text box fills its panel, so the panel must be told to repaint its
            // border whenever focus enters or leaves.
            if (c.Parent != null) c.Parent.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: caption labels, text boxes inside bordered panels, the logo preview,
        /// and both action buttons at one position with btnSave hidden. It wires Load to
        /// getHospitalDetails and sets btnClose as the CancelButton, so Esc runs btnClose_Click.
        /// The form has no border; panel1 is its header.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNameCap = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.fld_txtName = new System.Windows.Forms.Panel();
            this.lblAddrCap = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.fld_txtAddress = new System.Windows.Forms.Panel();
            this.lblContactCap = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.fld_txtContact = new System.Windows.Forms.Panel();
            this.lblLogoCap = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.lnkChangeLogo = new System.Windows.Forms.LinkLabel();
            this.lblLogoFileName = new System.Windows.Forms.Label();
            this.lblLogoHint = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.pnlBottomLine = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cardMain = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.fld_txtName.SuspendLayout();
            this.fld_txtAddress.SuspendLayout();
            this.fld_txtContact.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNote.Location = new System.Drawing.Point(22, 18);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "This information is printed on prescriptions, bills and other reports.";
            // 
            // lblNameCap
            // 
            this.lblNameCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblNameCap.AutoSize = true;
            this.lblNameCap.BackColor = System.Drawing.Color.White;
            this.lblNameCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblNameCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblNameCap.Location = new System.Drawing.Point(22, 54);
            this.lblNameCap.Name = "lblNameCap";
            this.lblNameCap.TabIndex = 2;
            this.lblNameCap.Text = "HOSPITAL / CLINIC NAME *";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtName.Location = new System.Drawing.Point(10, 6);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(528, 22);
            this.txtName.TabIndex = 3;
            this.txtName.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtName.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtName
            // 
            this.fld_txtName.BackColor = System.Drawing.Color.White;
            this.fld_txtName.Controls.Add(this.txtName);
            this.fld_txtName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.fld_txtName.Location = new System.Drawing.Point(20, 74);
            this.fld_txtName.Name = "fld_txtName";
            this.fld_txtName.Size = new System.Drawing.Size(548, 32);
            this.fld_txtName.TabIndex = 3;
            this.fld_txtName.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblAddrCap
            // 
            this.lblAddrCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblAddrCap.AutoSize = true;
            this.lblAddrCap.BackColor = System.Drawing.Color.White;
            this.lblAddrCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblAddrCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblAddrCap.Location = new System.Drawing.Point(22, 122);
            this.lblAddrCap.Name = "lblAddrCap";
            this.lblAddrCap.TabIndex = 4;
            this.lblAddrCap.Text = "ADDRESS";
            // 
            // txtAddress
            // 
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtAddress.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(528, 62);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtAddress.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtAddress
            // 
            this.fld_txtAddress.BackColor = System.Drawing.Color.White;
            this.fld_txtAddress.Controls.Add(this.txtAddress);
            this.fld_txtAddress.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.fld_txtAddress.Location = new System.Drawing.Point(20, 142);
            this.fld_txtAddress.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtAddress.Name = "fld_txtAddress";
            this.fld_txtAddress.Size = new System.Drawing.Size(548, 78);
            this.fld_txtAddress.TabIndex = 5;
            this.fld_txtAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblContactCap
            // 
            this.lblContactCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblContactCap.AutoSize = true;
            this.lblContactCap.BackColor = System.Drawing.Color.White;
            this.lblContactCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblContactCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblContactCap.Location = new System.Drawing.Point(22, 222);
            this.lblContactCap.Name = "lblContactCap";
            this.lblContactCap.TabIndex = 6;
            this.lblContactCap.Text = "CONTACT DETAILS";
            // 
            // txtContact
            // 
            this.txtContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContact.BackColor = System.Drawing.Color.White;
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContact.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtContact.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtContact.Multiline = true;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(528, 46);
            this.txtContact.TabIndex = 7;
            this.txtContact.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtContact.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtContact
            // 
            this.fld_txtContact.BackColor = System.Drawing.Color.White;
            this.fld_txtContact.Controls.Add(this.txtContact);
            this.fld_txtContact.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.fld_txtContact.Location = new System.Drawing.Point(20, 242);
            this.fld_txtContact.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtContact.Name = "fld_txtContact";
            this.fld_txtContact.Size = new System.Drawing.Size(548, 62);
            this.fld_txtContact.TabIndex = 7;
            this.fld_txtContact.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // lblLogoCap
            // 
            this.lblLogoCap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblLogoCap.AutoSize = true;
            this.lblLogoCap.BackColor = System.Drawing.Color.White;
            this.lblLogoCap.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblLogoCap.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblLogoCap.Location = new System.Drawing.Point(22, 312);
            this.lblLogoCap.Name = "lblLogoCap";
            this.lblLogoCap.TabIndex = 8;
            this.lblLogoCap.Text = "LOGO";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxLogo.Location = new System.Drawing.Point(20, 334);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(130, 110);
            this.pictureBoxLogo.TabIndex = 9;
            this.pictureBoxLogo.TabStop = false;
            // 
            // lnkChangeLogo
            // 
            this.lnkChangeLogo.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkChangeLogo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lnkChangeLogo.AutoSize = true;
            this.lnkChangeLogo.BackColor = System.Drawing.Color.White;
            this.lnkChangeLogo.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.lnkChangeLogo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkChangeLogo.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkChangeLogo.Location = new System.Drawing.Point(172, 336);
            this.lnkChangeLogo.Name = "lnkChangeLogo";
            this.lnkChangeLogo.Size = new System.Drawing.Size(80, 19);
            this.lnkChangeLogo.TabIndex = 10;
            this.lnkChangeLogo.TabStop = true;
            this.lnkChangeLogo.Text = "Choose logo...";
            this.lnkChangeLogo.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkChangeLogo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChangeLogo_LinkClicked);
            // 
            // lblLogoFileName
            // 
            this.lblLogoFileName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblLogoFileName.AutoSize = true;
            this.lblLogoFileName.BackColor = System.Drawing.Color.White;
            this.lblLogoFileName.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblLogoFileName.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblLogoFileName.Location = new System.Drawing.Point(174, 364);
            this.lblLogoFileName.Name = "lblLogoFileName";
            this.lblLogoFileName.TabIndex = 11;
            this.lblLogoFileName.Text = "";
            // 
            // lblLogoHint
            // 
            this.lblLogoHint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.lblLogoHint.AutoSize = true;
            this.lblLogoHint.BackColor = System.Drawing.Color.White;
            this.lblLogoHint.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblLogoHint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblLogoHint.Location = new System.Drawing.Point(174, 388);
            this.lblLogoHint.Name = "lblLogoHint";
            this.lblLogoHint.TabIndex = 12;
            this.lblLogoHint.Text = "Printed at the top of reports. A PNG or JPG file works best.";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(520, 336);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(20, 20);
            this.txtNo.TabIndex = 13;
            this.txtNo.Visible = false;
            // 
            // pnlBottomLine
            // 
            this.pnlBottomLine.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            this.pnlBottomLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlBottomLine.Location = new System.Drawing.Point(20, 462);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(548, 1);
            this.pnlBottomLine.TabIndex = 14;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(392, 478);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(176, 38);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "Add Details";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(392, 478);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(176, 38);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save Changes";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Visible = false;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.lblNote);
            this.cardMain.Controls.Add(this.lblNameCap);
            this.cardMain.Controls.Add(this.fld_txtName);
            this.cardMain.Controls.Add(this.lblAddrCap);
            this.cardMain.Controls.Add(this.fld_txtAddress);
            this.cardMain.Controls.Add(this.lblContactCap);
            this.cardMain.Controls.Add(this.fld_txtContact);
            this.cardMain.Controls.Add(this.lblLogoCap);
            this.cardMain.Controls.Add(this.pictureBoxLogo);
            this.cardMain.Controls.Add(this.lnkChangeLogo);
            this.cardMain.Controls.Add(this.lblLogoFileName);
            this.cardMain.Controls.Add(this.lblLogoHint);
            this.cardMain.Controls.Add(this.txtNo);
            this.cardMain.Controls.Add(this.pnlBottomLine);
            this.cardMain.Controls.Add(this.btnAdd);
            this.cardMain.Controls.Add(this.btnSave);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(588, 534);
            this.cardMain.TabIndex = 17;
            // 
            // header
            // 
            this.header.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 18;
            this.header.Text = "Hospital Details";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnClose.BackgroundImage = DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(580, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 19;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(620, 1);
            this.pnlHeaderLine.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.pnlHeaderLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 56);
            this.panel1.TabIndex = 21;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            // 
            // HospitalDetails_add_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(620, 622);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HospitalDetails_add_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hospital Details";
            this.Load += new System.EventHandler(this.addEditHospitalDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.fld_txtName.ResumeLayout(false);
            this.fld_txtAddress.ResumeLayout(false);
            this.fld_txtContact.ResumeLayout(false);
            this.cardMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
