namespace DoctorsApplication
{
    partial class DbSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.cmbPCType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSqlPassword = new System.Windows.Forms.Label();
            this.txtSqlPassword = new System.Windows.Forms.TextBox();
            this.txtServerPCName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtApplicationPwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExecute = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelExecuteScript = new System.Windows.Forms.Panel();
            this.panelConnection = new System.Windows.Forms.Panel();
            this.cmbPCArchitecture = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.cardSetup = new System.Windows.Forms.Panel();
            this.cardOutput = new System.Windows.Forms.Panel();
            this.lblSetup = new System.Windows.Forms.Label();
            this.lblOutput = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelServerInfo = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtThisComputerName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtThisComputerPassword = new System.Windows.Forms.TextBox();
            this.btnCopyPassword = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelExecuteScript.SuspendLayout();
            this.panelConnection.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlHeaderLine.SuspendLayout();
            this.cardSetup.SuspendLayout();
            this.cardOutput.SuspendLayout();
            this.panelServerInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(24, 112);
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            this.label4.TabIndex = 92;
            this.label4.Text = "Setup Type";
            // 
            // btnReset
            // 
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.FlatAppearance.BorderSize = 1;
            this.btnReset.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnReset.BackColor = System.Drawing.Color.White;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.btnReset.Location = new System.Drawing.Point(654, 22);
            this.btnReset.Size = new System.Drawing.Size(170, 32);
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReset.TabIndex = 7;
            this.btnReset.Name = "btnReset";
            this.btnReset.Text = "Reset Setup Type";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(24, 500);
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save Setup";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbPCType
            // 
            this.cmbPCType.AutoCompleteCustomSource.AddRange(new string[] {
            "AM",
            "PM"});
            this.cmbPCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPCType.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPCType.FormattingEnabled = true;
            this.cmbPCType.Items.AddRange(new object[] {
            "Just This Computer",
            "Main Computer (other computers will connect to this)",
            "Other Computer (connects to the Main Computer)"});
            this.cmbPCType.Location = new System.Drawing.Point(24, 132);
            this.cmbPCType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.cmbPCType.Name = "cmbPCType";
            this.cmbPCType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPCType.Size = new System.Drawing.Size(372, 30);
            this.cmbPCType.TabIndex = 1;
            this.cmbPCType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 28);
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.label2.TabIndex = 96;
            this.label2.Text = "Computer Name";
            // 
            // txtServerPCName
            // 
            this.txtServerPCName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServerPCName.Location = new System.Drawing.Point(0, 48);
            this.txtServerPCName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtServerPCName.Name = "txtServerPCName";
            this.txtServerPCName.Size = new System.Drawing.Size(372, 30);
            this.txtServerPCName.TabIndex = 0;
            // 
            // lblSqlPassword
            // 
            this.lblSqlPassword.AutoSize = true;
            this.lblSqlPassword.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSqlPassword.Location = new System.Drawing.Point(0, 86);
            this.lblSqlPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblSqlPassword.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblSqlPassword.BackColor = System.Drawing.Color.White;
            this.lblSqlPassword.Name = "lblSqlPassword";
            this.lblSqlPassword.TabIndex = 98;
            this.lblSqlPassword.Text = "Password";
            // 
            // txtSqlPassword
            // 
            this.txtSqlPassword.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSqlPassword.Location = new System.Drawing.Point(0, 106);
            this.txtSqlPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtSqlPassword.Name = "txtSqlPassword";
            this.txtSqlPassword.Size = new System.Drawing.Size(372, 30);
            this.txtSqlPassword.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.TabIndex = 97;
            this.label1.Text = "Admin Password";
            // 
            // txtApplicationPwd
            // 
            this.txtApplicationPwd.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApplicationPwd.Location = new System.Drawing.Point(0, 22);
            this.txtApplicationPwd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtApplicationPwd.Name = "txtApplicationPwd";
            this.txtApplicationPwd.PasswordChar = '*';
            this.txtApplicationPwd.Size = new System.Drawing.Size(372, 30);
            this.txtApplicationPwd.TabIndex = 0;
            this.txtApplicationPwd.TextChanged += new System.EventHandler(this.txtApplicationPwd_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            this.label3.TabIndex = 99;
            this.label3.Text = "GET YOUR DATA BACK";
            // 
            // btnExecute
            // 
            this.btnExecute.BackColor = System.Drawing.Color.White;
            this.btnExecute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExecute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExecute.FlatAppearance.BorderSize = 1;
            this.btnExecute.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.btnExecute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnExecute.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExecute.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnExecute.Location = new System.Drawing.Point(0, 74);
            this.btnExecute.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnExecute.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(372, 36);
            this.btnExecute.TabIndex = 4;
            this.btnExecute.Text = "Bring In My 'Just This Computer' Data (No File Needed)";
            this.btnExecute.UseVisualStyleBackColor = false;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 22);
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(372, 48);
            this.label5.TabIndex = 103;
            this.label5.Text = "If you were already using this computer before now (for example during your trial) and saved patients, bills or reports, you can bring that data into this Main Computer.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            this.label6.TabIndex = 104;
            this.label6.Text = "CONNECT TO MAIN COMPUTER";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtApplicationPwd);
            this.panel1.Location = new System.Drawing.Point(24, 44);
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 56);
            this.panel1.TabIndex = 0;
            // 
            // panelExecuteScript
            // 
            this.panelExecuteScript.Controls.Add(this.label3);
            this.panelExecuteScript.Controls.Add(this.label5);
            this.panelExecuteScript.Controls.Add(this.btnExecute);
            this.panelExecuteScript.Location = new System.Drawing.Point(24, 378);
            this.panelExecuteScript.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.panelExecuteScript.BackColor = System.Drawing.Color.White;
            this.panelExecuteScript.Name = "panelExecuteScript";
            this.panelExecuteScript.Size = new System.Drawing.Size(372, 112);
            this.panelExecuteScript.TabIndex = 4;
            this.panelExecuteScript.Visible = false;
            // 
            // panelConnection
            // 
            this.panelConnection.Controls.Add(this.label6);
            this.panelConnection.Controls.Add(this.label2);
            this.panelConnection.Controls.Add(this.txtServerPCName);
            this.panelConnection.Controls.Add(this.lblSqlPassword);
            this.panelConnection.Controls.Add(this.txtSqlPassword);
            this.panelConnection.Location = new System.Drawing.Point(24, 238);
            this.panelConnection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.panelConnection.BackColor = System.Drawing.Color.White;
            this.panelConnection.Name = "panelConnection";
            this.panelConnection.Size = new System.Drawing.Size(372, 152);
            this.panelConnection.TabIndex = 3;
            this.panelConnection.Visible = false;
            // 
            // cmbPCArchitecture
            // 
            this.cmbPCArchitecture.AutoCompleteCustomSource.AddRange(new string[] {
            "AM",
            "PM"});
            this.cmbPCArchitecture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPCArchitecture.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPCArchitecture.FormattingEnabled = true;
            this.cmbPCArchitecture.Items.AddRange(new object[] {
            "64bit",
            "32bit"});
            this.cmbPCArchitecture.Location = new System.Drawing.Point(24, 194);
            this.cmbPCArchitecture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.cmbPCArchitecture.Name = "cmbPCArchitecture";
            this.cmbPCArchitecture.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPCArchitecture.Size = new System.Drawing.Size(372, 30);
            this.cmbPCArchitecture.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(24, 174);
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            this.label7.TabIndex = 108;
            this.label7.Text = "PC Architecture";
            // 
            // txtOutput
            // 
            this.txtOutput.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.txtOutput.Location = new System.Drawing.Point(20, 44);
            this.txtOutput.Multiline = true;
            this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutput.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.txtOutput.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new System.Drawing.Size(376, 480);
            this.txtOutput.TabIndex = 111;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.BackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.lblPleaseWait.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPleaseWait.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblPleaseWait.Location = new System.Drawing.Point(370, 260);
            this.lblPleaseWait.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.lblPleaseWait.Size = new System.Drawing.Size(153, 39);
            this.lblPleaseWait.TabIndex = 112;
            this.lblPleaseWait.Text = "Please Wait....";
            this.lblPleaseWait.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Size = new System.Drawing.Size(900, 76);
            this.panel2.TabIndex = 30;
            this.panel2.Controls.Add(this.header);
            this.panel2.Controls.Add(this.lblSubtitle);
            this.panel2.Controls.Add(this.pnlHeaderLine);
            this.panel2.Controls.Add(this.btnReset);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Name = "panel2";
            // 
            // header
            // 
            this.header.AutoSize = true;
            this.header.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(28, 8);
            this.header.Text = "Database Settings";
            this.header.BackColor = System.Drawing.Color.White;
            this.header.TabIndex = 0;
            this.header.Name = "header";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblSubtitle.Location = new System.Drawing.Point(30, 46);
            this.lblSubtitle.Text = "Choose how this computer connects to the clinic database.";
            this.lblSubtitle.BackColor = System.Drawing.Color.White;
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Name = "lblSubtitle";
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 75);
            this.pnlHeaderLine.Size = new System.Drawing.Size(900, 1);
            this.pnlHeaderLine.TabIndex = 2;
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            // 
            // cardSetup
            // 
            this.cardSetup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.cardSetup.BackColor = System.Drawing.Color.White;
            this.cardSetup.Location = new System.Drawing.Point(24, 96);
            this.cardSetup.Size = new System.Drawing.Size(420, 544);
            this.cardSetup.TabIndex = 3;
            this.cardSetup.Controls.Add(this.lblSetup);
            this.cardSetup.Controls.Add(this.label4);
            this.cardSetup.Controls.Add(this.cmbPCType);
            this.cardSetup.Controls.Add(this.label7);
            this.cardSetup.Controls.Add(this.cmbPCArchitecture);
            this.cardSetup.Controls.Add(this.panel1);
            this.cardSetup.Controls.Add(this.panelConnection);
            this.cardSetup.Controls.Add(this.panelExecuteScript);
            this.cardSetup.Controls.Add(this.btnSave);
            this.cardSetup.Controls.Add(this.panelServerInfo);
            this.cardSetup.Name = "cardSetup";
            // 
            // cardOutput
            // 
            this.cardOutput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.cardOutput.BackColor = System.Drawing.Color.White;
            this.cardOutput.Location = new System.Drawing.Point(460, 96);
            this.cardOutput.Size = new System.Drawing.Size(416, 544);
            this.cardOutput.TabIndex = 4;
            this.cardOutput.Controls.Add(this.lblOutput);
            this.cardOutput.Controls.Add(this.txtOutput);
            this.cardOutput.Name = "cardOutput";
            // 
            // lblSetup
            // 
            this.lblSetup.AutoSize = true;
            this.lblSetup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetup.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblSetup.Location = new System.Drawing.Point(24, 16);
            this.lblSetup.Text = "SETUP";
            this.lblSetup.BackColor = System.Drawing.Color.White;
            this.lblSetup.TabIndex = 0;
            this.lblSetup.Name = "lblSetup";
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lblOutput.Location = new System.Drawing.Point(20, 16);
            this.lblOutput.Text = "OUTPUT";
            this.lblOutput.BackColor = System.Drawing.Color.White;
            this.lblOutput.TabIndex = 0;
            this.lblOutput.Name = "lblOutput";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.Location = new System.Drawing.Point(836, 22);
            this.btnClose.Size = new System.Drawing.Size(40, 32);
            this.btnClose.TabIndex = 8;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            // 
            // panelServerInfo
            // 
            this.panelServerInfo.BackColor = System.Drawing.Color.White;
            this.panelServerInfo.Location = new System.Drawing.Point(24, 238);
            this.panelServerInfo.Size = new System.Drawing.Size(372, 130);
            this.panelServerInfo.TabIndex = 9;
            this.panelServerInfo.Visible = false;
            this.panelServerInfo.Controls.Add(this.label8);
            this.panelServerInfo.Controls.Add(this.label9);
            this.panelServerInfo.Controls.Add(this.txtThisComputerName);
            this.panelServerInfo.Controls.Add(this.label10);
            this.panelServerInfo.Controls.Add(this.txtThisComputerPassword);
            this.panelServerInfo.Controls.Add(this.btnCopyPassword);
            this.panelServerInfo.Name = "panelServerInfo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Text = "GIVE THESE DETAILS TO EVERY OTHER COMPUTER";
            this.label8.TabIndex = 0;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 24);
            this.label9.Text = "Computer Name";
            this.label9.TabIndex = 1;
            this.label9.Name = "label9";
            // 
            // txtThisComputerName
            // 
            this.txtThisComputerName.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.txtThisComputerName.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThisComputerName.Location = new System.Drawing.Point(0, 42);
            this.txtThisComputerName.ReadOnly = true;
            this.txtThisComputerName.Size = new System.Drawing.Size(372, 30);
            this.txtThisComputerName.TabIndex = 2;
            this.txtThisComputerName.Name = "txtThisComputerName";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 80);
            this.label10.Text = "Password";
            this.label10.TabIndex = 3;
            this.label10.Name = "label10";
            // 
            // txtThisComputerPassword
            // 
            this.txtThisComputerPassword.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.txtThisComputerPassword.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThisComputerPassword.Location = new System.Drawing.Point(0, 98);
            this.txtThisComputerPassword.ReadOnly = true;
            this.txtThisComputerPassword.Size = new System.Drawing.Size(288, 30);
            this.txtThisComputerPassword.TabIndex = 4;
            this.txtThisComputerPassword.Name = "txtThisComputerPassword";
            // 
            // btnCopyPassword
            // 
            this.btnCopyPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopyPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyPassword.FlatAppearance.BorderSize = 1;
            this.btnCopyPassword.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnCopyPassword.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyPassword.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnCopyPassword.BackColor = System.Drawing.Color.White;
            this.btnCopyPassword.Location = new System.Drawing.Point(294, 98);
            this.btnCopyPassword.Size = new System.Drawing.Size(78, 30);
            this.btnCopyPassword.TabIndex = 5;
            this.btnCopyPassword.Text = "Copy";
            this.btnCopyPassword.UseVisualStyleBackColor = false;
            this.btnCopyPassword.Click += new System.EventHandler(this.btnCopyPassword_Click);
            this.btnCopyPassword.Name = "btnCopyPassword";
            // 
            // DbSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.ClientSize = new System.Drawing.Size(900, 660);
            this.Controls.Add(this.lblPleaseWait);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cardSetup);
            this.Controls.Add(this.cardOutput);
            this.Name = "DbSettings";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DB Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DbSettings_FormClosing);
            this.Load += new System.EventHandler(this.DbSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelExecuteScript.ResumeLayout(false);
            this.panelExecuteScript.PerformLayout();
            this.panelConnection.ResumeLayout(false);
            this.panelConnection.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnlHeaderLine.ResumeLayout(false);
            this.cardSetup.ResumeLayout(false);
            this.cardOutput.ResumeLayout(false);
            this.panelServerInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ComboBox cmbPCType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSqlPassword;
        private System.Windows.Forms.TextBox txtSqlPassword;
        private System.Windows.Forms.TextBox txtServerPCName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtApplicationPwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelExecuteScript;
        private System.Windows.Forms.Panel panelConnection;
        private System.Windows.Forms.ComboBox cmbPCArchitecture;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Panel pnlHeaderLine;
        private System.Windows.Forms.Panel cardSetup;
        private System.Windows.Forms.Panel cardOutput;
        private System.Windows.Forms.Label lblSetup;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelServerInfo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtThisComputerName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtThisComputerPassword;
        private System.Windows.Forms.Button btnCopyPassword;
    }
}
