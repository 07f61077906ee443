/*
 * Manages the Users table from one dialog: a read-only grid of usernames on the left, and a panel
 * on the right that switches between adding a login and changing the chosen login's password.
 * Clicking a grid row puts the panel in change mode; the New login link and a successful change
 * put it back in add mode. The click handlers only read the text boxes and show messages. AddLogin
 * and ChangePassword do the checks and the database work, returning null on success or the reason
 * for failure. Both paths store PasswordHasher.Hash of the password.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Inteliska.Core
{
    /// <summary>The logins in Users: the list, a new login, and a new password for a login.</summary>
    public class Credentials_Add_Edit : Form
    {
        private DataGridView dgUsers;
        private Label lblMode;
        private LinkLabel lnkNewLogin;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private TextBox txtConfirm;
        private Button btnAdd;
        private Button btnEdit;

        public Credentials_Add_Edit()
        {
            Panel card = DialogStyle.Build(this, "Credentials", 848, 400, btnClose_Click);
            this.Name = "Credentials_Add_Edit";
            DialogStyle.Section(card, "LOGINS", 22, 18, Theme.Primary);
            DialogStyle.Text(card, "Click a login to change its password.", 22, 38, 440);

            // Read-only with no added or deleted rows, so the grid only lists and selects.
            // Full-row single selection lets a click pick exactly one login.
            dgUsers = new DataGridView
            {
                Location = new Point(22, 68), Size = new Size(440, 310), ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false, BorderStyle = BorderStyle.None,
                BackgroundColor = Color.White, GridColor = Theme.Border, CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing, ColumnHeadersHeight = 36,
                EnableHeadersVisualStyles = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgUsers.RowTemplate.Height = 34;
            dgUsers.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(248, 250, 252);
            dgUsers.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(248, 250, 252);
            dgUsers.ColumnHeadersDefaultCellStyle.ForeColor = Theme.TextMuted;
            dgUsers.ColumnHeadersDefaultCellStyle.Font = Theme.GetFont(9f, FontStyle.Bold);
            dgUsers.DefaultCellStyle.Font = Theme.GetFont(10f, FontStyle.Regular);
            dgUsers.DefaultCellStyle.ForeColor = Theme.Text;
            dgUsers.DefaultCellStyle.SelectionBackColor = Theme.PrimaryTint;
            dgUsers.DefaultCellStyle.SelectionForeColor = Theme.Text;
            dgUsers.CellClick += dgUsers_CellClick;
            card.Controls.Add(dgUsers);
            // A 1 px line separates the list (x 22 to 462) from the edit panel, which starts at x
            // 506.
            card.Controls.Add(new Panel { BackColor = Theme.Border, Location = new Point(484, 18), Size = new Size(1, 360) });

            // The title starts empty; SetEditing writes the mode name when the form loads.
            lblMode = DialogStyle.Section(card, "", 508, 18, Theme.Primary);
            lnkNewLogin = new LinkLabel { AutoSize = true, Text = "+ New login", Location = new Point(740, 18), BackColor = Color.White,
                Font = Theme.GetFont(9f, FontStyle.Bold), LinkColor = Theme.Primary, ActiveLinkColor = Theme.Primary,
                LinkBehavior = LinkBehavior.HoverUnderline };
            // Goes back to add mode with empty fields and no highlighted row, which makes the
            // username box editable again.
            lnkNewLogin.LinkClicked += (s, e) => { ClearFields(); dgUsers.ClearSelection(); SetEditing(false); txtUsername.Focus(); };
            card.Controls.Add(lnkNewLogin);
            txtUsername = DialogStyle.Field(card, "USERNAME *", 506, 50, 322);
            txtUsername.MaxLength = 50;
            txtPassword = DialogStyle.Field(card, "PASSWORD *", 506, 116, 322);
            txtPassword.UseSystemPasswordChar = true;
            txtConfirm = DialogStyle.Field(card, "CONFIRM PASSWORD *", 506, 182, 322);
            txtConfirm.UseSystemPasswordChar = true;
            btnAdd = DialogStyle.Button(card, "Add Login", 506, 270, 322, Theme.Primary, btnAdd_Click);
            // Both action buttons occupy the same spot; SetEditing makes exactly one of them
            // visible.
            btnEdit = DialogStyle.Button(card, "Change Password", 506, 270, 322, Theme.Primary, btnEdit_Click);
            this.AcceptButton = btnAdd;
            // The grid is filled first, then the panel starts in add mode.
            this.Load += (s, e) => { fillgrid(); SetEditing(false); };
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Besides closing, this hides the overlay the caller showed behind this dialog.
            Close();
            DialogStyle.HideGray();
        }

        /// <summary>
        /// Add mode has an editable username, Add Login, and Enter adds. Change mode locks the
        /// username to the clicked row, shows Change Password and the New login link, and Enter
        /// changes the password.
        /// </summary>
        private void SetEditing(bool editing)
        {
            btnAdd.Visible = !editing;
            btnEdit.Visible = editing;
            lnkNewLogin.Visible = editing;
            txtUsername.ReadOnly = editing;
            this.AcceptButton = editing ? btnEdit : btnAdd;
            lblMode.Text = editing ? "CHANGE PASSWORD" : "ADD A NEW LOGIN";
        }

        private void ClearFields()
        {
            txtUsername.Text = "";
            txtPassword.Text = "";
            txtConfirm.Text = "";
        }

        internal void fillgrid()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    // Fill opens and closes the connection itself, so there is no Open call. Only
                    // Username is loaded, sorted by name.
                    SqlDataAdapter da = new SqlDataAdapter("select Username as [Username] from Users order by Username", con);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgUsers.DataSource = dt;
                    // Binding selects the first row by default; clearing it keeps any login from
                    // looking chosen while the panel is in add mode.
                    dgUsers.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                // A load error shows for five seconds and leaves the grid as it was.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void dgUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, and a click there must not enter change mode.
            if (e.RowIndex < 0 || dgUsers.Rows.Count == 0) return;
            ClearFields();
            // Column 0 is the only column, the username. The read-only box then keeps this name
            // until the mode changes.
            txtUsername.Text = Convert.ToString(dgUsers.Rows[e.RowIndex].Cells[0].Value);
            SetEditing(true);
            txtPassword.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string problem = AddLogin(txtUsername.Text.Trim(), txtPassword.Text, txtConfirm.Text);
            // Failures show for 2.5 seconds and keep what was typed, so it can be corrected.
            if (problem != null) { AutoClosingMessageBox.Show(problem, CoreConfig.Settings.ProductName, 2500); return; }
            AutoClosingMessageBox.Show("Login added.", CoreConfig.Settings.ProductName, 2000);
            ClearFields();
            // Reloading shows the new login in sorted order; the panel stays in add mode for
            // another entry.
            fillgrid();
            txtUsername.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string problem = ChangePassword(txtUsername.Text.Trim(), txtPassword.Text, txtConfirm.Text);
            if (problem != null) { AutoClosingMessageBox.Show(problem, CoreConfig.Settings.ProductName, 2500); return; }
            AutoClosingMessageBox.Show("Password changed.", CoreConfig.Settings.ProductName, 2000);
            ClearFields();
            dgUsers.ClearSelection();
            // After a change, the panel returns to add mode with no row selected.
            SetEditing(false);
        }

        /// <summary>Adds a login; the reason when it can't.</summary>
        internal string AddLogin(string username, string password, string confirm)
        {
            // The caller trims the username, but the password is compared and hashed exactly as
            // typed, spaces included.
            if (username.Length == 0 || password.Length == 0) return "Enter the username and the password.";
            if (password != confirm) return "The two passwords are not the same.";
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    using (SqlTransaction transaction = con.BeginTransaction())
                    {
                        // UPDLOCK with HOLDLOCK inside the transaction locks this username's key
                        // range until commit. Two simultaneous adds of the same name therefore run
                        // one after the other, and the second sees a count of 1 instead of
                        // inserting a duplicate.
                        SqlCommand dup = new SqlCommand("select count(*) from Users with (UPDLOCK, HOLDLOCK) where Username=@Username", con, transaction);
                        dup.Parameters.AddWithValue("@Username", username);
                        if ((int)dup.ExecuteScalar() > 0)
                        {
                            transaction.Rollback();
                            return "This username already exists.";
                        }
                        SqlCommand cmd = new SqlCommand("insert into Users (Username,PasswordHash) values(@Username,@PasswordHash)", con, transaction);
                        cmd.Parameters.AddWithValue("@Username", username);
                        cmd.Parameters.AddWithValue("@PasswordHash", PasswordHasher.Hash(password));
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }
                // Null means the login was added. The message of any exception, including a failed
                // insert, is returned as the reason.
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Gives a login a new password; the reason when it can't.</summary>
        internal string ChangePassword(string username, string password, string confirm)
        {
            // An empty username means no row was chosen, since the username box is read-only in
            // change mode.
            if (username.Length == 0) return "Choose a login from the list.";
            if (password.Length == 0) return "Enter the new password.";
            if (password != confirm) return "The two passwords are not the same.";
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("update Users set PasswordHash=@PasswordHash where Username=@Username", con);
                    cmd.Parameters.AddWithValue("@PasswordHash", PasswordHasher.Hash(password));
                    cmd.Parameters.AddWithValue("@Username", username);
                    // A single update needs no transaction. Zero affected rows means the login was
                    // removed after the grid was loaded.
                    if (cmd.ExecuteNonQuery() == 0) return "This login no longer exists.";
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
