/*
 * Lists, searches, adds and renames rows of the Methods table, which users see as "instructions".
 * On load, fillCombo binds every MethodId/MethodName pair to the combo box and clears its text,
 * and then fillGrid fills the grid. Because fillGrid filters on the combo's text, fillCombo must
 * run first so the grid starts unfiltered. Double-clicking a grid row copies its id into the
 * hidden lblId and its name into the edit box. Save then updates that row by id, and Add inserts a
 * row whose id is one above the current maximum; after either write both lists are reloaded. Each
 * database call opens its own connection and shows failures in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;

namespace DoctorsApplication
{
    public class Medicines_Methods : Form
    {
        private Label label2;
        private DataGridView dgMethods;
        private Label label1;
        private Button btnSearch;
        private ComboBox cmbMethods;
        private Button btnSubmit;
        private Button btnAdd;
        private TextBox txtAddMethods;
        private TextBox txtEditMethods;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Hidden label that holds the MethodId of the double-clicked row until Save runs; empty
        /// Text means no row is selected.
        /// </summary>
        private Label lblId;
        private Label label10;
        private Label label9;
        private Label label8;
        private Panel cardEdit;
        private Panel cardList;
        private Panel pnlDivA;
        private Panel pnlDivB;
        private Panel pnlListLine;
        private System.ComponentModel.IContainer components = null;

        public Medicines_Methods()
        {
            InitializeComponent();
        }

        private void MethodsForm_Load(object sender, EventArgs e)
        {
            fillCombo();
            fillGrid();
        }

        public void fillCombo()
        {
            using (SqlConnection cs = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                try
                {

                    string qry = "select MethodId,MethodName from Methods";
                    SqlDataAdapter sda = new SqlDataAdapter(qry, cs);
                    cs.Open();
                    DataSet ds = new DataSet();
                    sda.Fill(ds, "met");
                    cmbMethods.DisplayMember = "MethodName";
                    cmbMethods.ValueMember = "MethodId";
                    cmbMethods.DataSource = ds.Tables["met"];
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    cs.Close();
                }
            }
            // Binding a data source puts its first item in the combo's text, and fillGrid would
            // then filter on that name, so the text is cleared here.
            cmbMethods.Text = "";
        }

        public void fillGrid()
        {
            //showing data in grid
            string qry;
            // Empty text lists every row; otherwise the name may match anywhere, so typing "tab"
            // becomes "%tab%" and matches "Two tablets daily".
            if (cmbMethods.Text != "")
            {
                qry = "select MethodId as [Sr No],MethodName as [Instruction Name] from Methods where MethodName like @SearchName";
            }
            else
            {
                qry = "select MethodId as [Sr No],MethodName as [Instruction Name] from Methods";
            }

            SqlConnection cs = new SqlConnection(ConnectionHelper.GetConnectionString());
            SqlCommand cmd = new SqlCommand(qry, cs);
            // The parameter is added for both queries; the unfiltered query simply does not
            // reference it.
            cmd.Parameters.AddWithValue("@SearchName", "%" + cmbMethods.Text + "%");
            try
            {
                cs.Open();
                SqlDataAdapter sda = new SqlDataAdapter();
                sda.SelectCommand = cmd;
                DataTable dbdataset = new DataTable();
                sda.Fill(dbdataset);
                dgMethods.DataSource = dbdataset;
                // Index 0 is the [Sr No] id column and index 1 the [Instruction Name] column,
                // following the aliases' order in the query.
                dgMethods.Columns[0].Width = 100;
                dgMethods.Columns[1].Width = 880;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cs.Close();
            }
        }

        private void dgMethods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cell 0 holds the MethodId and cell 1 the name, in fillGrid's column order; the id is
            // kept in lblId for btnSubmit_Click.
            lblId.Text = dgMethods.Rows[dgMethods.CurrentRow.Index].Cells[0].Value.ToString();
            txtEditMethods.Text = dgMethods.Rows[dgMethods.CurrentRow.Index].Cells[1].Value.ToString();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // lblId is set only by a grid double-click, so typing a name without first picking a
            // row shows this prompt.
            if (txtEditMethods.Text == "" || lblId.Text == "")
            {
                AutoClosingMessageBox.Show("Please select Instruction", "Application", 2000);
            }
            else
            {
                SqlConnection cs = new SqlConnection(ConnectionHelper.GetConnectionString());
                SqlCommand cmd = new SqlCommand("update [Methods] set MethodName=@MethodName where MethodId=@MethodId", cs);
                cmd.Parameters.AddWithValue("@MethodName", txtEditMethods.Text);
                cmd.Parameters.AddWithValue("@MethodId", lblId.Text);
                try
                {
                    cs.Open();
                    cmd.ExecuteNonQuery();

                    AutoClosingMessageBox.Show("Updated Successfully", "Application", 1000);
                    // Both fields are cleared only after a successful update, so the next edit
                    // needs a fresh double-click; after a failure they keep their values.
                    txtEditMethods.Text = "";
                    lblId.Text = "";

                }
                catch (Exception ex)
                {

                    AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                }
                finally
                {
                    cs.Close();
                }
                // The lists reload after success or failure, so they show the table as it now
                // stands.
                fillCombo();
                fillGrid();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            fillGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtAddMethods.Text == "")
            {
                AutoClosingMessageBox.Show("Please Enter Instruction Name", "Application", 2000);
            }
            else
            {
                SqlConnection cs = new SqlConnection(ConnectionHelper.GetConnectionString());
                try
                {
                    cs.Open();
                    int max = 0;
                    SqlCommand cmd = new SqlCommand("select max(MethodId) from Methods", cs);
                    SqlCommand cmd1 = new SqlCommand("select count(MethodId) from Methods", cs);
                    // The row count is read first because max over an empty table returns NULL,
                    // which cannot be cast to int; with no rows max stays 0 and the first id is 1.
                    int n = (int)cmd1.ExecuteScalar();
                    if (n > 0)
                    {
                        max = (int)cmd.ExecuteScalar();
                    }

                    // With ids 1, 2 and 5 the maximum is 5, so the new row gets 6; gaps are not
                    // reused.
                    max = max + 1;

                    SqlCommand cmd3 = new SqlCommand("insert into [Methods] (MethodId,MethodName) Values(@MethodId,@MehodName)", cs);
                    cmd3.Parameters.AddWithValue("@MethodId", max);
                    // The parameter name must match the spelling of the placeholder in the insert
                    // text above.
                    cmd3.Parameters.AddWithValue("@MehodName", txtAddMethods.Text);
                    cmd3.ExecuteNonQuery();
                    AutoClosingMessageBox.Show("Saved Successfully", "Application", 1000);
                    txtAddMethods.Text = "";
                }
                catch (Exception ex)
                {
                    AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
                }
                finally
                {
                    cs.Close();
                }
                fillCombo();
                fillGrid();
            }
        }

        /// <summary>
        /// Disposes the components container when called from code, then lets Form release its
        /// handles and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two white cards: the top one holds the search, add and edit rows split by
        /// one-pixel divider panels, and the bottom one holds the read-only, full-row-select grid.
        /// It also attaches the Load, button and double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            label2 = new System.Windows.Forms.Label();
            dgMethods = new System.Windows.Forms.DataGridView();
            label1 = new System.Windows.Forms.Label();
            cmbMethods = new System.Windows.Forms.ComboBox();
            txtAddMethods = new System.Windows.Forms.TextBox();
            txtEditMethods = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblId = new System.Windows.Forms.Label();
            btnAdd = new System.Windows.Forms.Button();
            btnSubmit = new System.Windows.Forms.Button();
            btnSearch = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            cardEdit = new System.Windows.Forms.Panel();
            cardList = new System.Windows.Forms.Panel();
            pnlDivA = new System.Windows.Forms.Panel();
            pnlDivB = new System.Windows.Forms.Panel();
            pnlListLine = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(dgMethods)).BeginInit();
            cardEdit.SuspendLayout();
            cardList.SuspendLayout();
            pnlDivA.SuspendLayout();
            pnlDivB.SuspendLayout();
            pnlListLine.SuspendLayout();
            SuspendLayout();
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            label2.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            label2.Location = new System.Drawing.Point(24, 11);
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label2.BackColor = System.Drawing.Color.White;
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(463, 23);
            label2.TabIndex = 10;
            label2.Text = "Double-click an instruction in the table below to edit it.";
            //
            // dgMethods
            //
            dgMethods.AllowUserToAddRows = false;
            dgMethods.AllowUserToDeleteRows = false;
            dgMethods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgMethods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgMethods.BackgroundColor = System.Drawing.Color.White;
            dgMethods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgMethods.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dgMethods.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgMethods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgMethods.ColumnHeadersHeight = 42;
            dgMethods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMethods.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgMethods.DefaultCellStyle = dataGridViewCellStyle2;
            dgMethods.EnableHeadersVisualStyles = false;
            dgMethods.GridColor = System.Drawing.Color.FromArgb(226, 232, 240);
            dgMethods.Location = new System.Drawing.Point(0, 41);
            dgMethods.Name = "dgMethods";
            dgMethods.ReadOnly = true;
            dgMethods.RowHeadersVisible = false;
            dgMethods.RowHeadersWidth = 20;
            dgMethods.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgMethods.RowTemplate.Height = 44;
            dgMethods.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgMethods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMethods.Size = new System.Drawing.Size(1068, 317);
            dgMethods.TabIndex = 2;
            dgMethods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMethods_CellDoubleClick);
            //
            // label1
            //
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(120, 16);
            label1.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            label1.BackColor = System.Drawing.Color.White;
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(147, 23);
            label1.TabIndex = 8;
            label1.Text = "Instruction name";
            //
            // cmbMethods
            //
            cmbMethods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            cmbMethods.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbMethods.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbMethods.Font = new System.Drawing.Font("Segoe UI", 11F);
            cmbMethods.FormattingEnabled = true;
            cmbMethods.Location = new System.Drawing.Point(120, 36);
            cmbMethods.Name = "cmbMethods";
            cmbMethods.Size = new System.Drawing.Size(600, 30);
            cmbMethods.TabIndex = 0;
            //
            // txtAddMethods
            //
            txtAddMethods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            txtAddMethods.Font = new System.Drawing.Font("Segoe UI", 11F);
            txtAddMethods.Location = new System.Drawing.Point(120, 104);
            txtAddMethods.BackColor = System.Drawing.Color.White;
            txtAddMethods.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            txtAddMethods.Name = "txtAddMethods";
            txtAddMethods.Size = new System.Drawing.Size(600, 30);
            txtAddMethods.TabIndex = 2;
            //
            // txtEditMethods
            //
            txtEditMethods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            txtEditMethods.Font = new System.Drawing.Font("Segoe UI", 11F);
            txtEditMethods.Location = new System.Drawing.Point(120, 172);
            txtEditMethods.BackColor = System.Drawing.Color.White;
            txtEditMethods.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            txtEditMethods.Name = "txtEditMethods";
            txtEditMethods.Size = new System.Drawing.Size(600, 30);
            txtEditMethods.TabIndex = 4;
            //
            // label3
            //
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(120, 84);
            label3.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            label3.BackColor = System.Drawing.Color.White;
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(134, 23);
            label3.TabIndex = 88;
            label3.Text = "New instruction";
            //
            // label4
            //
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            label4.Location = new System.Drawing.Point(120, 152);
            label4.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            label4.BackColor = System.Drawing.Color.White;
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(147, 23);
            label4.TabIndex = 89;
            label4.Text = "Instruction name";
            //
            // lblId
            //
            lblId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lblId.AutoSize = true;
            lblId.Location = new System.Drawing.Point(54, 29);
            lblId.Name = "lblId";
            lblId.Size = new System.Drawing.Size(26, 13);
            lblId.TabIndex = 92;
            lblId.Text = "lblId";
            lblId.Visible = false;
            //
            // btnAdd
            //
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            btnAdd.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            btnAdd.ForeColor = System.Drawing.Color.White;
            btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            btnAdd.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btnAdd.Location = new System.Drawing.Point(740, 102);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(120, 34);
            btnAdd.TabIndex = 3;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            //
            // btnSubmit
            //
            btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            btnSubmit.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            btnSubmit.ForeColor = System.Drawing.Color.White;
            btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSubmit.FlatAppearance.BorderSize = 0;
            btnSubmit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            btnSubmit.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btnSubmit.Location = new System.Drawing.Point(740, 170);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new System.Drawing.Size(120, 34);
            btnSubmit.TabIndex = 5;
            btnSubmit.Text = "Save";
            btnSubmit.UseVisualStyleBackColor = false;
            btnSubmit.Click += new System.EventHandler(btnSubmit_Click);
            //
            // btnSearch
            //
            btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            btnSearch.BackColor = System.Drawing.Color.White;
            btnSearch.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearch.FlatAppearance.BorderSize = 1;
            btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(15, 118, 110);
            btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            btnSearch.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btnSearch.Location = new System.Drawing.Point(740, 34);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(120, 34);
            btnSearch.TabIndex = 1;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label10.Location = new System.Drawing.Point(24, 180);
            label10.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            label10.BackColor = System.Drawing.Color.White;
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(45, 22);
            label10.TabIndex = 124;
            label10.Text = "EDIT";
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label9.Location = new System.Drawing.Point(24, 112);
            label9.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            label9.BackColor = System.Drawing.Color.White;
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(44, 22);
            label9.TabIndex = 123;
            label9.Text = "ADD";
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label8.Location = new System.Drawing.Point(24, 44);
            label8.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            label8.BackColor = System.Drawing.Color.White;
            label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(69, 22);
            label8.TabIndex = 122;
            label8.Text = "SEARCH";
            //
            // cardEdit
            //
            cardEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cardEdit.BackColor = System.Drawing.Color.White;
            cardEdit.Location = new System.Drawing.Point(24, 20);
            cardEdit.Size = new System.Drawing.Size(1068, 222);
            cardEdit.TabIndex = 0;
            cardEdit.Controls.Add(label8);
            cardEdit.Controls.Add(label1);
            cardEdit.Controls.Add(cmbMethods);
            cardEdit.Controls.Add(btnSearch);
            cardEdit.Controls.Add(label9);
            cardEdit.Controls.Add(label3);
            cardEdit.Controls.Add(txtAddMethods);
            cardEdit.Controls.Add(btnAdd);
            cardEdit.Controls.Add(label10);
            cardEdit.Controls.Add(label4);
            cardEdit.Controls.Add(txtEditMethods);
            cardEdit.Controls.Add(btnSubmit);
            cardEdit.Controls.Add(pnlDivA);
            cardEdit.Controls.Add(pnlDivB);
            cardEdit.Name = "cardEdit";
            //
            // cardList
            //
            cardList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cardList.BackColor = System.Drawing.Color.White;
            cardList.Location = new System.Drawing.Point(24, 258);
            cardList.Size = new System.Drawing.Size(1068, 358);
            cardList.TabIndex = 1;
            cardList.Controls.Add(pnlListLine);
            cardList.Controls.Add(label2);
            cardList.Controls.Add(dgMethods);
            cardList.Name = "cardList";
            //
            // pnlDivA
            //
            pnlDivA.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            pnlDivA.Location = new System.Drawing.Point(24, 77);
            pnlDivA.Size = new System.Drawing.Size(1020, 1);
            pnlDivA.TabIndex = 98;
            pnlDivA.Name = "pnlDivA";
            //
            // pnlDivB
            //
            pnlDivB.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            pnlDivB.Location = new System.Drawing.Point(24, 145);
            pnlDivB.Size = new System.Drawing.Size(1020, 1);
            pnlDivB.TabIndex = 98;
            pnlDivB.Name = "pnlDivB";
            //
            // pnlListLine
            //
            pnlListLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlListLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            pnlListLine.Location = new System.Drawing.Point(0, 40);
            pnlListLine.Size = new System.Drawing.Size(1068, 1);
            pnlListLine.TabIndex = 9;
            pnlListLine.Name = "pnlListLine";
            //
            // Medicines_Methods
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            ClientSize = new System.Drawing.Size(1116, 636);
            Controls.Add(lblId);
            Controls.Add(cardEdit);
            Controls.Add(cardList);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Medicines_Methods";
            Text = "Medicines_Methods";
            Load += new System.EventHandler(MethodsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(dgMethods)).EndInit();
            cardEdit.ResumeLayout(false);
            cardList.ResumeLayout(false);
            pnlDivA.ResumeLayout(false);
            pnlDivB.ResumeLayout(false);
            pnlListLine.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
