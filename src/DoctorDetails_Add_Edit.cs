/*
 * Adds and edits rows of the Doctors SQL table from a Windows Forms screen. On load the grid is
 * filled and the form is in add mode. Clicking a grid row copies its values into the inputs and
 * the ID label and switches to edit mode, and the new-doctor link clears them and returns to add
 * mode. That label is the state linking the chosen row to the update. Add and edit both require a
 * name and degree, reject a name held by another row, write through parameterized commands, then
 * reload the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Inteliska.Core;
namespace DoctorsApplication
{
    public partial class DoctorDetails_Add_Edit : Form
    {
        /// <summary>
        /// Border colour of a field panel whose input has focus, used by Field_Paint.
        /// </summary>
        static readonly Color Teal = Color.FromArgb(15, 118, 110);
        public DoctorDetails_Add_Edit()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            // Walks the open forms from last to first and hides each one named GrayEffectForm.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "GrayEffectForm") { Application.OpenForms[i].Hide(); }
            }
        }
        /// <summary>
        /// Only one of the Add and Edit buttons is shown at a time, and the new-doctor link appears
        /// only in edit mode.
        /// </summary>
        private void SetEditing(bool editing)
        {
            btnAdd.Visible = !editing;
            btnEdit.Visible = editing;
            lnkNewDoctor.Visible = editing;
            lblMode.Text = editing ? "EDIT DOCTOR" : "ADD A NEW DOCTOR";
        }
        private void ClearFields()
        {
            // Emptying the ID label unlinks the inputs from any grid row.
            lblDrId.Text = "";
            txtDrName.Text = "";
            txtDegree.Text = "";
            txtDesignation.Text = "";
        }
        private void lnkNewDoctor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearFields();
            dgDoctors.ClearSelection();
            SetEditing(false);
            txtDrName.Focus();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Designation is optional, so only name and degree are checked.
            if (txtDrName.Text.Trim() == string.Empty || txtDegree.Text.Trim() == string.Empty)
            {
                AutoClosingMessageBox.Show("Enter the doctor name and degree.", "Doctor Application", 2500);
                return;
            }
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    // Excludes the row being edited so it does not count itself: editing ID 3
                    // named "Rao" finds 0 unless another row is also named "Rao".
                    SqlCommand dup = new SqlCommand("select count(*) from Doctors where DoctorId!=@DoctorId and DoctorName=@DoctorName", con);
                    // The ID is the label text set by dgDoctors_CellClick, passed as a string.
                    dup.Parameters.AddWithValue("@DoctorId", lblDrId.Text);
                    dup.Parameters.AddWithValue("@DoctorName", txtDrName.Text.Trim());
                    int exists = (int)dup.ExecuteScalar();
                    if (exists > 0)
                    {
                        AutoClosingMessageBox.Show("This doctor already exists.", "Doctor Application", 2500);
                        return;
                    }
                    string qry = "update Doctors set DoctorName=@DoctorName,DoctorDegree=@DoctorDegree,DoctorDesignation=@DoctorDesignation where DoctorId=@DoctorId";
                    SqlCommand cmd = new SqlCommand(qry, con);
                    cmd.Parameters.AddWithValue("@DoctorName", txtDrName.Text.Trim());
                    cmd.Parameters.AddWithValue("@DoctorDegree", txtDegree.Text.Trim());
                    cmd.Parameters.AddWithValue("@DoctorDesignation", txtDesignation.Text.Trim());
                    cmd.Parameters.AddWithValue("@DoctorId", lblDrId.Text);
                    cmd.ExecuteNonQuery();
                }
                AutoClosingMessageBox.Show("Doctor details updated.", "Doctor Application", 2000);
                // fillgrid clears the selection, so the edited row is reselected by the ID still
                // held in the label, which this method never clears.
                fillgrid();
                SelectRowById(lblDrId.Text);
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }
        private void DoctorDetails_Add_Edit_Load(object sender, EventArgs e)
        {
            fillgrid();
            SetEditing(false);
        }
        public void fillgrid()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    // The aliases become the grid headers, and ID must stay the first column
                    // because SelectRowById and dgDoctors_CellClick read cell 0.
                    string qry = "select DoctorId as [ID],DoctorName as [Doctor Name],DoctorDegree as [Degree],DoctorDesignation as [Designation] from Doctors";
                    SqlDataAdapter da = new SqlDataAdapter(qry, con);
                    DataTable dt = new DataTable();
                    // Fill opens and closes the connection itself when it is closed.
                    da.Fill(dt);
                    dgDoctors.DataSource = dt;
                    // The ID column is hidden but its values stay readable from the cells.
                    dgDoctors.Columns[0].Visible = false;
                    dgDoctors.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }
        private void SelectRowById(string id)
        {
            foreach (DataGridViewRow row in dgDoctors.Rows)
            {
                // Compares as strings and stops at the first match. If no row matches, nothing is
                // selected.
                if (Convert.ToString(row.Cells[0].Value) == id) { row.Selected = true; break; }
            }
        }
        private void dgDoctors_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked.
            if (e.RowIndex < 0 || dgDoctors.Rows.Count == 0) return;
            DataGridViewRow row = dgDoctors.Rows[e.RowIndex];
            lblDrId.Text = Convert.ToString(row.Cells[0].Value);
            txtDrName.Text = Convert.ToString(row.Cells[1].Value);
            txtDegree.Text = Convert.ToString(row.Cells[2].Value);
            txtDesignation.Text = Convert.ToString(row.Cells[3].Value);
            SetEditing(true);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtDrName.Text.Trim() == string.Empty || txtDegree.Text.Trim() == string.Empty)
            {
                AutoClosingMessageBox.Show("Enter the doctor name and degree.", "Doctor Application", 2500);
                return;
            }
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction transaction = con.BeginTransaction())
                    {
                        // UPDLOCK with HOLDLOCK keeps the checked rows and range locked until
                        // commit, so a concurrent add of the same name waits instead of also
                        // passing this check.
                        SqlCommand dup = new SqlCommand("select count(*) from Doctors with (UPDLOCK, HOLDLOCK) where DoctorName=@DoctorName", con, transaction);
                        dup.Parameters.AddWithValue("@DoctorName", txtDrName.Text.Trim());
                        if ((int)dup.ExecuteScalar() > 0)
                        {
                            transaction.Rollback();
                            AutoClosingMessageBox.Show("This doctor already exists.", "Doctor Application", 2500);
                            return;
                        }
                        // The next ID is the current maximum plus one. An empty table gives 0+1 =
                        // 1, and a maximum of 7 gives 8. The held locks stop two adds from reading
                        // the same maximum.
                        SqlCommand cmdId = new SqlCommand("select isnull(max(DoctorId),0)+1 from Doctors with (UPDLOCK, HOLDLOCK)", con, transaction);
                        int newId = Convert.ToInt32(cmdId.ExecuteScalar());
                        string qry = "insert into Doctors (DoctorId,DoctorName,DoctorDegree,DoctorDesignation) Values(@DoctorId,@DoctorName,@DoctorDegree,@DoctorDesignation)";
                        SqlCommand cmd = new SqlCommand(qry, con, transaction);
                        cmd.Parameters.AddWithValue("@DoctorName", txtDrName.Text.Trim());
                        cmd.Parameters.AddWithValue("@DoctorDegree", txtDegree.Text.Trim());
                        cmd.Parameters.AddWithValue("@DoctorDesignation", txtDesignation.Text.Trim());
                        cmd.Parameters.AddWithValue("@DoctorId", newId);
                        cmd.ExecuteNonQuery();
                        // If any step before this throws, the transaction is disposed without a
                        // commit and rolled back, and the catch shows the message.
                        transaction.Commit();
                    }
                }
                AutoClosingMessageBox.Show("Doctor added.", "Doctor Application", 2000);
                // The form stays in add mode with empty inputs, ready for the next doctor.
                ClearFields();
                fillgrid();
                txtDrName.Focus();
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }
        /// <summary>
        /// Draws a one-pixel grey border, or a two-pixel teal border when an input inside the panel
        /// has focus, by adding a second rectangle one pixel further in.
        /// </summary>
        private void Field_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            bool focus = p.ContainsFocus;
            using (Pen border = new Pen(focus ? Teal : Color.FromArgb(203, 213, 225)))
            {
                // Width and height minus one keep the right and bottom edges inside the panel.
                e.Graphics.DrawRectangle(border, 0, 0, p.Width - 1, p.Height - 1);
                if (focus) e.Graphics.DrawRectangle(border, 1, 1, p.Width - 3, p.Height - 3);
            }
        }
        /// <summary>
        /// Repaints the parent panel so Field_Paint redraws it with the new focus state.
        /// </summary>
        private void Input_FocusChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            if (c.Parent != null) c.Parent.Invalidate();
        }
    }
}
