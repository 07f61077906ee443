/*
 * Lets a doctor build and print a medical certificate for the patient held in application
 * settings. Four tabs each choose a template, that template's fields are laid out as editors, and
 * the certificate wording is rebuilt from their values on every change. Field values live in two
 * dictionaries keyed by field key, so a value entered on one tab reappears on any tab that uses
 * the same key. Two flags drive the rebuild: building mutes reactions to changes the code makes
 * itself, and textEdited, set once the doctor types in the certificate box, stops rebuilding until
 * the rebuild link is clicked. Printing reads the hospital and doctor rows, puts them with the
 * text into a one-row DataTable and passes it to PrintForm, with a PDF path in the patient's
 * folder when that box is ticked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using DoctorsApplication.Properties;
using Inteliska.Core;
using Microsoft.Reporting.WinForms;

namespace DoctorsApplication
{
    /// <summary>
    /// Prints a Medical Certificate. The doctor picks the certificate (the tabs above), fills in the
    /// few blanks the certificate text needs, and the text is written from those answers - but it can
    /// still be edited by hand. The text, the chosen date and the hospital and doctor details go to
    /// the certificate report as one row.
    /// </summary>
    public class Complaint_Certificate_Print : Form
    {
        /// <summary>
        /// Set by the Load handler from the stored gender. Only "M" gives Mr./He/his; any other
        /// value, blank included, gives Mrs./She/her. BuildCertText reads these, so they must be
        /// set before any tab is selected.
        /// </summary>
        private string mr_mrs, he_she, his_her;
        /// <summary>
        /// Put into the Indoor Patient wording word for word as the OPD examination date; it is
        /// never parsed or checked.
        /// </summary>
        private string complaintdate;

        // Certificate icons: round-capped polylines on a 24x24 canvas, scaled by 0.9166667 into the 28x22 box.
        //   0 bed with a pillow (Indoor Patient)
        //   1 arrow into a bracket (Admission & Discharge)
        //   2 moon (Rest)
        //   3 shield with a tick (Fitness)
        private static readonly float[][][] CertStrokes = {
            new[]{ new[]{3f,5f,3f,19f},
                   new[]{3f,16f,21f,16f,21f,19f},
                   new[]{10.5f,16f, 10.5f,11f, 18f,11f, 21f,14f, 21f,16f},
                   new[]{9.6f,10.6f, 9.4f,11.4f, 9f,12f, 8.4f,12.4f, 7.6f,12.6f, 6.8f,12.4f, 6.2f,12f, 5.8f,11.4f,
                         5.6f,10.6f, 5.8f,9.8f, 6.2f,9.2f, 6.8f,8.8f, 7.6f,8.6f, 8.4f,8.8f, 9f,9.2f, 9.4f,9.8f, 9.6f,10.6f} },
            new[]{ new[]{14f,4.5f, 20f,4.5f, 20f,19.5f, 14f,19.5f},
                   new[]{3f,12f, 14.5f,12f},
                   new[]{10.5f,8.2f, 14.5f,12f, 10.5f,15.8f} },
            new[]{ new[]{15.8f,4.6f, 15.1f,4.3f, 14.4f,4f, 13.7f,3.8f, 13f,3.6f, 12.2f,3.5f, 11.5f,3.5f, 10.8f,3.5f,
                         10f,3.6f, 9.3f,3.8f, 8.6f,4f, 7.9f,4.3f, 7.3f,4.6f, 6.6f,5f, 6f,5.5f, 5.5f,6f,
                         5f,6.5f, 4.5f,7.1f, 4.1f,7.8f, 3.8f,8.4f, 3.5f,9.1f, 3.3f,9.8f, 3.1f,10.5f, 3f,11.3f,
                         3f,12f, 3f,12.7f, 3.1f,13.5f, 3.3f,14.2f, 3.5f,14.9f, 3.8f,15.6f, 4.1f,16.2f, 4.5f,16.9f,
                         5f,17.5f, 5.5f,18f, 6f,18.5f, 6.6f,19f, 7.2f,19.4f, 7.9f,19.7f, 8.6f,20f, 9.3f,20.2f,
                         10f,20.4f, 10.8f,20.5f, 11.5f,20.5f, 12.2f,20.5f, 13f,20.4f, 13.7f,20.2f, 14.4f,20f, 15.1f,19.7f,
                         15.8f,19.4f, 15.8f,19.4f, 15.2f,18.9f, 14.7f,18.4f, 14.2f,17.9f, 13.8f,17.3f, 13.4f,16.7f, 13f,16.1f,
                         12.7f,15.5f, 12.5f,14.8f, 12.3f,14.1f, 12.2f,13.4f, 12.1f,12.7f, 12.1f,12f, 12.1f,11.3f, 12.2f,10.6f,
                         12.3f,9.9f, 12.5f,9.2f, 12.7f,8.5f, 13f,7.9f, 13.4f,7.3f, 13.8f,6.7f, 14.2f,6.1f, 14.7f,5.6f,
                         15.2f,5.1f, 15.7f,4.6f} },
            new[]{ new[]{12f,3f, 20f,6f, 20f,12f, 19.9f,13.3f, 19.6f,14.6f, 19.1f,15.7f, 18.5f,16.8f, 17.7f,17.8f,
                         16.8f,18.7f, 15.7f,19.4f, 14.6f,20.1f, 13.3f,20.7f, 12f,21.2f, 10.7f,20.7f, 9.4f,20.1f, 8.3f,19.4f,
                         7.2f,18.7f, 6.3f,17.8f, 5.5f,16.8f, 4.9f,15.7f, 4.4f,14.6f, 4.1f,13.3f, 4f,12f, 4f,6f,
                         12f,3f}, new[]{8.2f,12.2f, 11f,15f, 16f,9.4f} }
        };

        /// <summary>
        /// One format serves three places: parsing the admission and discharge strings passed to
        /// the constructor, showing those two pickers, and writing their values into the text, so a
        /// value comes back out as it went in. hh with tt is a 12-hour clock.
        /// </summary>
        private const string TimeFmt = "dd/MM/yyyy hh:mm tt";

        /// <summary>
        /// The cd string is kept as given; ad and dd are parsed exactly with TimeFmt in the current
        /// culture. A null, empty or non-matching string leaves its key out of dateValues, so that
        /// picker starts unticked and the blank prints as dashes.
        /// </summary>
        public Complaint_Certificate_Print(string cd, string ad, string dd)
        {
            InitializeComponent();
            this.complaintdate = cd;
            DateTime t;
            if (DateTime.TryParseExact(ad ?? "", TimeFmt, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out t)) dateValues["admittedOn"] = t;
            if (DateTime.TryParseExact(dd ?? "", TimeFmt, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out t)) dateValues["dischargedOn"] = t;
        }

        // One template per certificate: the text is built from these fields plus a little fixed wording.
        private class CertField
        {
            /// <summary>
            /// A Key is shared by templates where it means the same thing (illness, admittedOn,
            /// dischargedOn, resume, restFrom, restTo), which is what lets a value follow the
            /// doctor from tab to tab.
            /// </summary>
            public string Key, Caption;
            public bool IsDate;
            /// <summary>
            /// Pixel width of the editor; BuildFields also uses it to decide when a row wraps.
            /// </summary>
            public int Width;
            public CertField(string key, string caption, bool isDate, int width) { Key = key; Caption = caption; IsDate = isDate; Width = width; }
        }
        /// <summary>
        /// Indexed by kind, and kind matches both the button order in ColourTabs and the icon order
        /// in CertStrokes; a new certificate needs an entry in all three, plus its own wording in
        /// BuildCertText if it differs from the Rest/Fitness branch.
        /// </summary>
        private static readonly CertField[][] CertFields = {
            new[]{ new CertField("illness","SUFFERING FROM",false,280), new CertField("admittedOn","ADMITTED ON",true,190),
                   new CertField("dischargedOn","DISCHARGED ON",true,190), new CertField("operation","OPERATION (IF ANY)",false,240),
                   new CertField("restDays","REST (DAYS)",false,100), new CertField("resume","FIT TO RESUME FROM",true,150),
                   new CertField("lightDays","LIGHT DUTY (DAYS)",false,120) },                          // 0 Indoor Patient
            new[]{ new CertField("admittedFor","ADMITTED FOR",false,300), new CertField("admittedOn","ADMITTED ON",true,190),
                   new CertField("dischargedOn","DISCHARGED ON",true,190), new CertField("operatedOn","OPERATED ON",true,150),
                   new CertField("operatedFor","OPERATED FOR",false,340) },                              // 1 Admission & Discharge
            new[]{ new CertField("illness","SUFFERING FROM",false,330), new CertField("restFrom","REST FROM",true,150),
                   new CertField("restTo","REST TO",true,150), new CertField("resume","FIT TO RESUME FROM",true,150) },          // 2 Rest
            new[]{ new CertField("illness","SUFFERING FROM",false,330), new CertField("restFrom","REST FROM (IF ANY)",true,150),
                   new CertField("restTo","REST TO (IF ANY)",true,150), new CertField("resume","FIT TO RESUME FROM",true,150) }  // 3 Fitness
        };

        private static readonly Color Teal = Color.FromArgb(15, 118, 110), TabText = Color.FromArgb(100, 116, 139);
        /// <summary>
        /// Static and never disposed, so every rebuilt field shares these two Font objects instead
        /// of making new ones on each rebuild.
        /// </summary>
        private static readonly Font FieldFont = new Font("Segoe UI", 10.5f), CaptionFont = new Font("Segoe UI", 8.5f, FontStyle.Bold);

        private Button selectedTab = null;
        /// <summary>
        /// Stays -1 until the first tab is selected; FieldChanged does nothing while it is
        /// negative.
        /// </summary>
        private int currentKind = -1;
        /// <summary>
        /// Both dictionaries outlive tab switches and field rebuilds. A text entry is stored
        /// trimmed and may be empty; a date entry exists only while its picker is ticked.
        /// </summary>
        private readonly Dictionary<string, string> textValues = new Dictionary<string, string>();
        private readonly Dictionary<string, DateTime> dateValues = new Dictionary<string, DateTime>();
        /// <summary>
        /// building is true while the code itself changes controls, so their change events don't
        /// count as user edits. textEdited records that the doctor typed in the certificate box
        /// after the last SetText.
        /// </summary>
        private bool building, textEdited;

        private void CertificatePrintForm_Load(object sender, EventArgs e)
        {
            Properties.Settings st = Properties.Settings.Default;
            // Trimmed so a padded "M " still counts as male; null becomes empty and falls to the
            // Mrs./She branch.
            String gender = (st.gender ?? "").Trim();
            if (gender == "M") { mr_mrs = "Mr."; he_she = "He"; his_her = "his"; }
            else { mr_mrs = "Mrs."; he_she = "She"; his_her = "her"; }

            // The bar above the tabs that confirms which patient this is for.
            String ageShown = (st.page ?? "").Replace(" ", "");
            // The parts are joined with a spaced middle dot. For example, age "0" with gender "F"
            // gives the Reg. No. part, then "Under 1 yr", then "Female"; an empty age or an
            // unknown gender code is just left out.
            var bits = new List<String>();
            bits.Add("Reg. No. " + st.pid);
            if (ageShown.Length > 0) bits.Add(ageShown == "0" ? "Under 1 yr" : ageShown + " yrs");
            if (gender == "M") bits.Add("Male"); else if (gender == "F") bits.Add("Female"); else if (gender == "O") bits.Add("Other");
            lblPatientName.Text = st.pname;
            lblPatientInfo.Text = string.Join("   ·   ", bits.ToArray());

            // Limited installs open on Rest because in that mode the first two tab handlers only
            // show a message and would leave no certificate selected.
            if (IsLimited()) btnRest_Click(btnRest, EventArgs.Empty); else btnIndoorPatient_Click(btnIndoorPatient, EventArgs.Empty);
        }

        /// <summary>
        /// One certificate icon in the given colour (teal when chosen, slate when not), drawn with
        /// round-capped strokes and scaled down to fit the 28x22 box.
        /// </summary>
        private static Image CertIcon(int kind, Color color)
        {
            // The caller owns the returned bitmap; ColourTabs disposes the one it replaces.
            var bmp = new Bitmap(28, 22);
            using (var g = Graphics.FromImage(bmp))
            using (var pen = new Pen(color, 1.8f))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The strokes use 24-unit coordinates, and 24 × 0.9166667 ≈ 22, so the whole
                // canvas fits the 22-pixel height and leaves spare width in the 28-pixel box.
                g.ScaleTransform(0.9166667f, 0.9166667f);
                pen.StartCap = LineCap.Round; pen.EndCap = LineCap.Round; pen.LineJoin = LineJoin.Round;
                foreach (var stroke in CertStrokes[kind])
                {
                    // Each stroke is a flat list of x,y pairs, so 2n floats give n points.
                    var pts = new PointF[stroke.Length / 2];
                    for (int i = 0; i < pts.Length; i++) pts[i] = new PointF(stroke[i * 2], stroke[i * 2 + 1]);
                    g.DrawLines(pen, pts);
                }
            }
            return bmp;
        }

        private void ColourTabs(Button chosen)
        {
            // The order must match the kinds: index i picks CertStrokes[i], so each icon lines up
            // with its certificate.
            Button[] tabs = { btnIndoorPatient, btnAdmiDischarge, btnRest, btnFitness };
            for (int i = 0; i < tabs.Length; i++)
            {
                Color c = tabs[i] == chosen ? Teal : TabText;
                tabs[i].ForeColor = c;
                Image previous = tabs[i].Image;
                // Icons for all four tabs are made again on each call, because the tab that loses
                // the selection changes colour too.
                tabs[i].Image = CertIcon(i, c);
                tabs[i].ImageAlign = ContentAlignment.MiddleCenter;
                tabs[i].TextAlign = ContentAlignment.MiddleCenter;
                tabs[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                // Disposed only after the button holds the new image, so the button never paints a
                // disposed bitmap.
                if (previous != null) previous.Dispose();
            }
        }

        /// <summary>
        /// Only admission and discharge carry a time of day; every other date is shown, stored and
        /// printed as a date alone.
        /// </summary>
        private static bool HasTime(string key) { return key == "admittedOn" || key == "dischargedOn"; }

        private void SelectTab(Button b, int kind, string title)
        {
            ColourTabs(b);
            selectedTab = b;
            // The 3-pixel teal strip under the tab row is moved and sized to the chosen button,
            // and becomes visible on the first selection.
            pnlTabInd.Left = b.Left;
            pnlTabInd.Width = b.Width;
            pnlTabInd.Visible = true;
            lblwhich.Text = title;
            currentKind = kind;
            // Fields are rebuilt before the text so the editors show the stored values. SetText
            // then writes fresh wording and clears textEdited, which drops any hand edits made on
            // the previous tab.
            Control first = BuildFields(kind);
            SetText(BuildCertText(kind));
            if (first != null) first.Focus();
        }

        // Lays out the fields of one certificate, a row at a time. Returns the first editor so it
        // can take the cursor straight away.
        private Control BuildFields(int kind)
        {
            Control first = null;
            building = true;
            pnlFields.SuspendLayout();
            // Removes index 0 and disposes it each time, so the old editors and their handlers
            // don't stay alive after they leave the panel.
            while (pnlFields.Controls.Count > 0) { Control c = pnlFields.Controls[0]; pnlFields.Controls.RemoveAt(0); c.Dispose(); }

            int x = 0, y = 0;
            foreach (CertField f in CertFields[kind])
            {
                // Traced for Indoor Patient on the 960-wide panel: widths 280, 190, 190 and 240
                // put fields at x 0, 292, 494 and 696. REST (DAYS) would end at 948 + 100 = 1048 >
                // 960, so it starts a second row at y 58. The x > 0 test stops a field wider than
                // the panel from leaving an empty row above it.
                if (x > 0 && x + f.Width > pnlFields.Width) { x = 0; y += 58; }

                var cap = new Label();
                cap.AutoSize = true;
                cap.Text = f.Caption;
                cap.Font = CaptionFont;
                cap.ForeColor = TabText;
                cap.BackColor = Color.White;
                cap.Location = new Point(x + 2, y);
                pnlFields.Controls.Add(cap);

                if (f.IsDate)
                {
                    var dtp = new DateTimePicker();
                    dtp.Format = DateTimePickerFormat.Custom;
                    dtp.CustomFormat = HasTime(f.Key) ? TimeFmt : "dd/MM/yyyy";
                    dtp.ShowCheckBox = true;                    // a tick box - leave it off and the blank stays as dashes
                    dtp.Font = FieldFont;
                    dtp.Location = new Point(x, y + 21);
                    dtp.Width = f.Width;
                    dtp.Tag = f.Key;
                    DateTime keep;
                    // The stored value is set before Checked and before the handler is attached,
                    // so restoring a field doesn't write back into the dictionaries.
                    if (dateValues.TryGetValue(f.Key, out keep)) { dtp.Value = keep; dtp.Checked = true; }
                    else { dtp.Checked = false; }
                    dtp.ValueChanged += DateField_Changed;
                    pnlFields.Controls.Add(dtp);
                    if (first == null) first = dtp;
                }
                else
                {
                    // The text editor sits borderless inside a padded panel so Field_Paint can
                    // draw the border; the 8 and 6 padding keep the text clear of it.
                    var box = new Panel();
                    box.BackColor = Color.White;
                    box.Location = new Point(x, y + 21);
                    box.Size = new Size(f.Width, 31);
                    box.Padding = new Padding(8, 6, 8, 0);
                    box.Paint += Field_Paint;
                    var txt = new TextBox();
                    txt.BorderStyle = BorderStyle.None;
                    txt.Dock = DockStyle.Fill;
                    txt.Font = FieldFont;
                    txt.ForeColor = Color.FromArgb(15, 23, 42);
                    txt.BackColor = Color.White;
                    txt.Tag = f.Key;
                    String keep;
                    // Restored before TextChanged is hooked, for the same reason as the date
                    // pickers.
                    if (textValues.TryGetValue(f.Key, out keep)) txt.Text = keep;
                    txt.TextChanged += TextField_Changed;
                    // Enter and Leave repaint the surrounding panel so its border switches between
                    // the focused and plain styles.
                    txt.Enter += Input_FocusChanged;
                    txt.Leave += Input_FocusChanged;
                    box.Controls.Add(txt);
                    pnlFields.Controls.Add(box);
                    if (first == null) first = txt;
                }
                // 12-pixel gap between fields; the same step feeds the wrap test above.
                x += f.Width + 12;
            }

            // Continuing the Indoor Patient trace: the last row is at y 58, so the panel is 112
            // high. Its bottom is 204 + 112 = 316, the certificate box starts at 326 and gets
            // max(120, 466 − 326) = 140 pixels.
            pnlFields.Height = y + 54;
            fld_txtContent.Top = pnlFields.Bottom + 10;
            fld_txtContent.Height = Math.Max(120, 466 - fld_txtContent.Top);
            pnlFields.ResumeLayout();
            building = false;
            return first;
        }

        private void TextField_Changed(object sender, EventArgs e)
        {
            var t = (TextBox)sender;
            // Stored trimmed, so a field of spaces counts as empty and Val returns null for it.
            textValues[(String)t.Tag] = t.Text.Trim();
            FieldChanged();
        }

        private void DateField_Changed(object sender, EventArgs e)
        {
            var d = (DateTimePicker)sender;
            String key = (String)d.Tag;
            // An unticked picker removes its key so the blank falls back to dashes; a date without
            // a time keeps only its Date part.
            if (d.Checked) dateValues[key] = HasTime(key) ? d.Value : d.Value.Date; else dateValues.Remove(key);
            FieldChanged();
        }

        // The text is rebuilt from the fields - but not once it has been edited by hand, so a doctor's
        // own changes are never written over. A link appears offering to write it again.
        private void FieldChanged()
        {
            // Ignores changes raised during a rebuild and before any tab has been chosen.
            if (building || currentKind < 0) return;
            // Once the text has been edited, the link takes the hint's place, since both sit at
            // the same point.
            if (textEdited) { lnkRebuild.Visible = true; lblHint.Visible = false; }
            else SetText(BuildCertText(currentKind));
        }

        private void SetText(String text)
        {
            building = true;
            // building is raised around this one assignment so txtContent_TextChanged doesn't mark
            // the generated text as a hand edit.
            txtContent.Text = text;
            building = false;
            textEdited = false;
            lnkRebuild.Visible = false;
            lblHint.Visible = true;
        }

        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            // Any change not made by SetText, such as typing or pasting, stops the automatic
            // rebuild.
            if (!building) textEdited = true;
        }

        private void lnkRebuild_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Replaces the hand edits with wording rebuilt from the current fields.
            SetText(BuildCertText(currentKind));
        }

        private String Val(String key)
        {
            String v;
            // Null for a missing or empty entry; BuildCertText and OrDashes treat that null as a
            // blank.
            return textValues.TryGetValue(key, out v) && v.Length > 0 ? v : null;
        }

        private String DateVal(String key)
        {
            DateTime d;
            // Uses the same format rule as the picker, so an admission date reads with its 12-hour
            // time while a rest date reads as the date alone.
            return dateValues.TryGetValue(key, out d) ? d.ToString(HasTime(key) ? TimeFmt : "dd/MM/yyyy") : null;
        }

        // A blank that was left empty prints as dashes, so the certificate always reads as a document
        // to be filled in rather than as a sentence with a hole in it - except for the few blanks
        // that only apply to a longer certificate, which drop out entirely.
        private static String OrDashes(String value, int dashes) { return value ?? new String('-', dashes); }

        /// <summary>
        /// The certificate wording, made from the fields the doctor has filled in. Still editable.
        /// One template per certificate - Indoor Patient, Admission & Discharge, Rest and Fitness.
        /// </summary>
        private String BuildCertText(int kind)
        {
            Properties.Settings st = Properties.Settings.Default;
            String who = mr_mrs + " " + st.pname;
            // Convert.ToString turns a null age into an empty string; spaces are removed as in the
            // Load bar.
            String age = Convert.ToString(st.page).Replace(" ", "");

            String intro = "          This is to certify that " + who;      // the leading spaces push the text in
            // The shared opening for kinds 0, 2 and 3; an empty illness becomes 22 dashes.
            String text = intro + "  age " + age + " yrs., is/was suffering from " + OrDashes(Val("illness"), 22) + ". ";

            if (kind == 0)
            {
                text += he_she + " was examined in OPD on " + complaintdate + ". "
                      + he_she + " was admitted on " + OrDashes(DateVal("admittedOn"), 16)
                      + " and is/was discharged on " + OrDashes(DateVal("dischargedOn"), 16) + ". ";
                // These optional sentences appear only when filled; an empty one is left out
                // rather than shown as dashes.
                if (Val("operation") != null) text += he_she + " has undergone " + Val("operation") + ". ";
                if (Val("restDays") != null) text += he_she + " is/was advised rest for " + Val("restDays") + " days. ";
                String resume = DateVal("resume"), light = Val("lightDays");
                // Resume and light duty combine: both give one sentence joined by "and", light
                // duty alone gets its own sentence, and neither gives nothing, in which case
                // TrimEnd removes the space after the last full stop.
                if (resume != null) text += he_she + " is fit to resume " + his_her + " duties from " + resume + (light != null ? " and is advised light duty for " + light + " days" : "") + ".";
                else if (light != null) text += he_she + " is advised light duty for " + light + " days.";
            }
            else if (kind == 1)
            {
                // Admission & Discharge replaces the whole opening, so this wording has no age or
                // illness, only what the patient was admitted for.
                text = intro + " was admitted to this Hospital on " + OrDashes(DateVal("admittedOn"), 16)
                      + " for " + OrDashes(Val("admittedFor"), 27) + ". ";
                // The operation sentence appears once either part is filled, and the missing part
                // then prints as dashes.
                if (DateVal("operatedOn") != null || Val("operatedFor") != null)
                    text += he_she + " was operated on " + OrDashes(DateVal("operatedOn"), 16) + " for " + OrDashes(Val("operatedFor"), 20) + ". ";
                text += he_she + " was discharged on " + OrDashes(DateVal("dischargedOn"), 16) + ".";
            }
            else
            {
                // On Rest (kind 2) the rest sentence is always there. On Fitness it appears only
                // when at least one rest date is ticked; for example, with nothing ticked, Fitness
                // prints just the opening and the resume sentence.
                bool hasRest = DateVal("restFrom") != null || DateVal("restTo") != null;
                if (kind == 2 || hasRest)
                    text += he_she + " was advised rest from " + OrDashes(DateVal("restFrom"), 16) + " to " + OrDashes(DateVal("restTo"), 16) + ". ";
                text += he_she + " is fit to resume " + his_her + " duties/school from " + OrDashes(DateVal("resume"), 16) + ".";
            }
            // Removes the trailing space left when a template ends in ". ".
            return text.TrimEnd();
        }

        /// <summary>
        /// True when LicenseTier.IsAtLeast("Standard") is false; it locks the first two tabs and
        /// sets the starting tab.
        /// </summary>
        private bool IsLimited() { return !LicenseTier.IsAtLeast("Standard"); }

        private void btnIndoorPatient_Click(object sender, EventArgs e)
        {
            // In limited mode the message closes itself after 3000 ms, and the current tab, text
            // and fields stay as they were.
            if (IsLimited()) AutoClosingMessageBox.Show("Print Certificate For Indoor Patient feature is available in the Full Version only.", "Purchase Full Version", 3000);
            else SelectTab(btnIndoorPatient, 0, "Certificate for Indoor Patient");
        }

        private void btnAdmiDischarge_Click(object sender, EventArgs e)
        {
            if (IsLimited()) AutoClosingMessageBox.Show("Print Discharge Certificate feature is available in the Full Version only.", "Purchase Full Version", 3000);
            else SelectTab(btnAdmiDischarge, 1, "Certificate for Admission and Discharge");
        }

        private void btnRest_Click(object sender, EventArgs e) { SelectTab(btnRest, 2, "Certificate for Rest"); }

        private void btnFitness_Click(object sender, EventArgs e) { SelectTab(btnFitness, 3, "Certificate for Fitness for Duty"); }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Load always selects a tab, so empty text here comes from the doctor clearing the
            // box.
            if (txtContent.Text.Trim().Length == 0)
            {
                AutoClosingMessageBox.Show("Choose the certificate you want, from the tabs above.", "Doctor Application", 2500);
                return;
            }
            // Any run of three dashes triggers the question, whether it comes from an OrDashes
            // blank (at least 16) or was typed by hand; the default button is No.
            if (txtContent.Text.Contains("---"))
            {
                if (MessageBox.Show("Some blanks (------) are still empty in the certificate.\n\nPrint anyway?", "Doctor Application",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            }
            try
            {
                // Fill opens and closes the connection itself, so the using block serves only to
                // dispose it.
                using (SqlConnection conn = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    string sqlhospitaldetails = "select * from HospitalDetails";
                    SqlCommand scHospital = new SqlCommand(sqlhospitaldetails, conn);
                    SqlDataAdapter sdaHospital = new SqlDataAdapter();
                    sdaHospital.SelectCommand = scHospital; DataTable dtHospital = new DataTable();
                    sdaHospital.Fill(dtHospital);
                    // Columns are read by position, not by name, so the column order of
                    // HospitalDetails matters. An empty table makes Rows[0] throw, and the catch
                    // below reports it.
                    string hospitalName = dtHospital.Rows[0][1].ToString();
                    string hospitalAddress = dtHospital.Rows[0][2].ToString();
                    string hospitalContact = dtHospital.Rows[0][3].ToString();
                    string hospitalLogo = dtHospital.Rows[0][4].ToString();
                    if (hospitalLogo != "")
                    {
                        hospitalLogo = "file:///" + Application.StartupPath + "\\HospitalLogo\\" + hospitalLogo;
                    }


                    string sqldoctor = "select * from Doctors where DoctorId=@DoctorId";
                    SqlCommand scDoctor = new SqlCommand(sqldoctor, conn);
                    // The doctor id comes from settings, and the Doctors columns are read by
                    // position the same way.
                    scDoctor.Parameters.AddWithValue("@DoctorId", Properties.Settings.Default.selectedDoctorId);
                    SqlDataAdapter sdaDoctor = new SqlDataAdapter();
                    sdaDoctor.SelectCommand = scDoctor; DataTable dtDoctor = new DataTable();
                    sdaDoctor.Fill(dtDoctor);
                    string doctorName = dtDoctor.Rows[0][1].ToString();
                    string doctorQualification = dtDoctor.Rows[0][2].ToString();
                    string doctorDesignation = dtDoctor.Rows[0][3].ToString();

                    DataTable dtcert = new DataTable();
                    dtcert.Columns.Add("HospitalName", typeof(string));
                    dtcert.Columns.Add("HospitalAddress", typeof(string));
                    dtcert.Columns.Add("HospitalContact", typeof(string));
                    dtcert.Columns.Add("DoctorName", typeof(string));
                    dtcert.Columns.Add("Qualification", typeof(string));
                    dtcert.Columns.Add("Designation", typeof(string));
                    dtcert.Columns.Add("Date", typeof(string));
                    dtcert.Columns.Add("WhichCertificate", typeof(string));
                    dtcert.Columns.Add("Content", typeof(string));
                    dtcert.Columns.Add("HospitalLogo", typeof(string));
                    // Values go in column order. The date is the certificate-date picker in the
                    // culture's short format, and WhichCertificate is the tab title shown in
                    // lblwhich, not the kind number.
                    dtcert.Rows.Add(hospitalName, hospitalAddress, hospitalContact, doctorName, doctorQualification, doctorDesignation, dateTimePicker1.Value.ToShortDateString(), lblwhich.Text, txtContent.Text, hospitalLogo);

                    string PDFSaveLocation = null;
                    if (chkSavePDF.Checked)
                    {
                        string DirectoryPath = Application.StartupPath + "\\PatientsFiles\\Patient_id_" + Properties.Settings.Default.pid + "\\Complaint_id_" + Properties.Settings.Default.cid;
                        if (!Directory.Exists(DirectoryPath))
                        {
                            Directory.CreateDirectory(DirectoryPath);
                        }

                        // In the timestamp, '/' becomes '_' and ':' becomes '.', since neither may
                        // appear in a Windows file name. The path is set only when the box is
                        // ticked; otherwise null goes to PrintForm.
                        PDFSaveLocation = DirectoryPath + "\\Certificate_" + DateTime.Now.ToString("dd/MM/yyyy HH:mm tt").Replace('/', '_').Replace(':', '.') + ".pdf";
                    }
                    // The row is passed under the data source name DataSet1 together with the
                    // report name; ShowDialog blocks until the print window closes.
                    using (PrintForm PFPrint = new PrintForm("Certificate", "Report_Print_Certificate", PDFSaveLocation, new ReportDataSource[] { new ReportDataSource("DataSet1", dtcert) }))
                    {
                        PFPrint.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure during lookup, folder creation or printing shows its message for
                // 5000 ms, and the form stays open.
                AutoClosingMessageBox.Show(ex.Message, "Error", 5000);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // After closing, every open form named GrayEffectForm is hidden; the loop runs from
            // the last index down.
            for (int Application_Open_Forms_Count = Application.OpenForms.Count - 1; Application_Open_Forms_Count >= 0; Application_Open_Forms_Count--)
            {
                if (Application.OpenForms[Application_Open_Forms_Count].Name == "GrayEffectForm")
                {
                    Application.OpenForms[Application_Open_Forms_Count].Hide();
                }
            }
        }

        private void Field_Paint(object sender, PaintEventArgs e)
        {
            // The field's white box on the card's white ground, ringed in teal while it has the cursor.
            var panel = (Panel)sender;
            // ContainsFocus is also true when the inner editor has focus, so one handler serves
            // both the field boxes and the certificate box.
            bool focused = panel.ContainsFocus;
            using (Pen p = new Pen(focused ? Teal : Color.FromArgb(203, 213, 225)))
            {
                e.Graphics.DrawRectangle(p, 0, 0, panel.Width - 1, panel.Height - 1);
                // A second rectangle one pixel inside makes the focused border two pixels wide.
                if (focused) e.Graphics.DrawRectangle(p, 1, 1, panel.Width - 3, panel.Height - 3);
            }
        }

        private void Input_FocusChanged(object sender, EventArgs e)
        {
            var c = (Control)sender;
            // Invalidating the parent panel runs Field_Paint again with the new focus state.
            if (c.Parent != null) c.Parent.Invalidate();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fixed form: four 232-pixel tabs 8 pixels apart at x 24, 264, 504 and 744, a
        /// hidden strip that SelectTab places later, the hint and rebuild link at one shared point
        /// so only one shows, and the certificate box that BuildFields later moves and resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDateCap = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.lblPatientInfo = new System.Windows.Forms.Label();
            this.btnIndoorPatient = new System.Windows.Forms.Button();
            this.btnAdmiDischarge = new System.Windows.Forms.Button();
            this.btnRest = new System.Windows.Forms.Button();
            this.btnFitness = new System.Windows.Forms.Button();
            this.pnlTabInd = new System.Windows.Forms.Panel();
            this.pnlTabLine = new System.Windows.Forms.Panel();
            this.lblwhich = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.lnkRebuild = new System.Windows.Forms.LinkLabel();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.fld_txtContent = new System.Windows.Forms.Panel();
            this.pnlBottomLine = new System.Windows.Forms.Panel();
            this.chkSavePDF = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.DataTable_CertificateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet_Certificate = new DoctorsApplication.DataSet1();
            this.cardMain = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeaderLine = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable_CertificateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet_Certificate)).BeginInit();
            this.panel1.SuspendLayout();
            this.fld_txtContent.SuspendLayout();
            this.pnlFields.SuspendLayout();
            this.cardMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDateCap
            // 
            this.lblDateCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateCap.AutoSize = true;
            this.lblDateCap.BackColor = System.Drawing.Color.White;
            this.lblDateCap.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCap.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDateCap.Location = new System.Drawing.Point(24, 20);
            this.lblDateCap.Name = "lblDateCap";
            this.lblDateCap.TabIndex = 1;
            this.lblDateCap.Text = "CERTIFICATE DATE";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(24, 40);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(150, 30);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // lblPatientName
            // 
            this.lblPatientName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPatientName.BackColor = System.Drawing.Color.White;
            this.lblPatientName.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblPatientName.Location = new System.Drawing.Point(210, 20);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(770, 24);
            this.lblPatientName.TabIndex = 3;
            this.lblPatientName.Text = "";
            this.lblPatientName.AutoEllipsis = true;
            // 
            // lblPatientInfo
            // 
            this.lblPatientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPatientInfo.AutoSize = true;
            this.lblPatientInfo.BackColor = System.Drawing.Color.White;
            this.lblPatientInfo.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientInfo.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPatientInfo.Location = new System.Drawing.Point(212, 48);
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.TabIndex = 4;
            this.lblPatientInfo.Text = "";
            // 
            // btnIndoorPatient
            // 
            this.btnIndoorPatient.BackColor = System.Drawing.Color.White;
            this.btnIndoorPatient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIndoorPatient.FlatAppearance.BorderSize = 0;
            this.btnIndoorPatient.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.btnIndoorPatient.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.btnIndoorPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndoorPatient.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIndoorPatient.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnIndoorPatient.Location = new System.Drawing.Point(24, 92);
            this.btnIndoorPatient.Name = "btnIndoorPatient";
            this.btnIndoorPatient.Size = new System.Drawing.Size(232, 38);
            this.btnIndoorPatient.TabIndex = 5;
            this.btnIndoorPatient.Text = "For Indoor Patient";
            this.btnIndoorPatient.UseVisualStyleBackColor = false;
            this.btnIndoorPatient.Click += new System.EventHandler(this.btnIndoorPatient_Click);
            // 
            // btnAdmiDischarge
            // 
            this.btnAdmiDischarge.BackColor = System.Drawing.Color.White;
            this.btnAdmiDischarge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdmiDischarge.FlatAppearance.BorderSize = 0;
            this.btnAdmiDischarge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.btnAdmiDischarge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.btnAdmiDischarge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdmiDischarge.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdmiDischarge.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnAdmiDischarge.Location = new System.Drawing.Point(264, 92);
            this.btnAdmiDischarge.Name = "btnAdmiDischarge";
            this.btnAdmiDischarge.Size = new System.Drawing.Size(232, 38);
            this.btnAdmiDischarge.TabIndex = 6;
            this.btnAdmiDischarge.Text = "Admission & Discharge";
            this.btnAdmiDischarge.UseVisualStyleBackColor = false;
            this.btnAdmiDischarge.Click += new System.EventHandler(this.btnAdmiDischarge_Click);
            // 
            // btnRest
            // 
            this.btnRest.BackColor = System.Drawing.Color.White;
            this.btnRest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRest.FlatAppearance.BorderSize = 0;
            this.btnRest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.btnRest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.btnRest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRest.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRest.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnRest.Location = new System.Drawing.Point(504, 92);
            this.btnRest.Name = "btnRest";
            this.btnRest.Size = new System.Drawing.Size(232, 38);
            this.btnRest.TabIndex = 7;
            this.btnRest.Text = "Rest";
            this.btnRest.UseVisualStyleBackColor = false;
            this.btnRest.Click += new System.EventHandler(this.btnRest_Click);
            // 
            // btnFitness
            // 
            this.btnFitness.BackColor = System.Drawing.Color.White;
            this.btnFitness.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFitness.FlatAppearance.BorderSize = 0;
            this.btnFitness.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 242, 240);
            this.btnFitness.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.btnFitness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFitness.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFitness.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnFitness.Location = new System.Drawing.Point(744, 92);
            this.btnFitness.Name = "btnFitness";
            this.btnFitness.Size = new System.Drawing.Size(232, 38);
            this.btnFitness.TabIndex = 8;
            this.btnFitness.Text = "Fitness for Duty";
            this.btnFitness.UseVisualStyleBackColor = false;
            this.btnFitness.Click += new System.EventHandler(this.btnFitness_Click);
            // 
            // pnlTabInd
            // 
            this.pnlTabInd.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.pnlTabInd.Location = new System.Drawing.Point(24, 129);
            this.pnlTabInd.Name = "pnlTabInd";
            this.pnlTabInd.Size = new System.Drawing.Size(232, 3);
            this.pnlTabInd.TabIndex = 9;
            this.pnlTabInd.Visible = false;
            // 
            // pnlTabLine
            // 
            this.pnlTabLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTabLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlTabLine.Location = new System.Drawing.Point(24, 131);
            this.pnlTabLine.Name = "pnlTabLine";
            this.pnlTabLine.Size = new System.Drawing.Size(960, 1);
            this.pnlTabLine.TabIndex = 10;
            // 
            // lblwhich
            // 
            this.lblwhich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblwhich.BackColor = System.Drawing.Color.White;
            this.lblwhich.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwhich.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblwhich.Location = new System.Drawing.Point(24, 148);
            this.lblwhich.Name = "lblwhich";
            this.lblwhich.Size = new System.Drawing.Size(960, 26);
            this.lblwhich.TabIndex = 11;
            this.lblwhich.Text = "Choose a certificate above";
            // 
            // lblHint
            // 
            this.lblHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.White;
            this.lblHint.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblHint.Location = new System.Drawing.Point(26, 176);
            this.lblHint.Name = "lblHint";
            this.lblHint.TabIndex = 12;
            this.lblHint.Text = "Fill in the details below - the certificate text is written for you. You can still edit the text freely.";
            // 
            // lnkRebuild
            // 
            this.lnkRebuild.ActiveLinkColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.lnkRebuild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkRebuild.AutoSize = true;
            this.lnkRebuild.BackColor = System.Drawing.Color.White;
            this.lnkRebuild.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkRebuild.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkRebuild.LinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkRebuild.Location = new System.Drawing.Point(26, 176);
            this.lnkRebuild.Name = "lnkRebuild";
            this.lnkRebuild.TabIndex = 19;
            this.lnkRebuild.TabStop = true;
            this.lnkRebuild.Text = "The text was edited by hand. Click here to write it again from the details below.";
            this.lnkRebuild.Visible = false;
            this.lnkRebuild.VisitedLinkColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.lnkRebuild.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRebuild_LinkClicked);
            // 
            // pnlFields
            // 
            this.pnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFields.BackColor = System.Drawing.Color.White;
            this.pnlFields.Location = new System.Drawing.Point(24, 204);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(960, 54);
            this.pnlFields.TabIndex = 12;
            // 
            // txtContent
            // 
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.BackColor = System.Drawing.Color.White;
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContent.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContent.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtContent.Multiline = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(940, 246);
            this.txtContent.TabIndex = 13;
            this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
            this.txtContent.Enter += new System.EventHandler(this.Input_FocusChanged);
            this.txtContent.Leave += new System.EventHandler(this.Input_FocusChanged);
            // 
            // fld_txtContent
            // 
            this.fld_txtContent.BackColor = System.Drawing.Color.White;
            this.fld_txtContent.Controls.Add(this.txtContent);
            this.fld_txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.fld_txtContent.Location = new System.Drawing.Point(24, 268);
            this.fld_txtContent.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.fld_txtContent.Name = "fld_txtContent";
            this.fld_txtContent.Size = new System.Drawing.Size(960, 198);
            this.fld_txtContent.TabIndex = 13;
            this.fld_txtContent.Paint += new System.Windows.Forms.PaintEventHandler(this.Field_Paint);
            // 
            // pnlBottomLine
            // 
            this.pnlBottomLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottomLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlBottomLine.Location = new System.Drawing.Point(24, 484);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(960, 1);
            this.pnlBottomLine.TabIndex = 14;
            // 
            // chkSavePDF
            // 
            this.chkSavePDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSavePDF.AutoSize = true;
            this.chkSavePDF.BackColor = System.Drawing.Color.White;
            this.chkSavePDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkSavePDF.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSavePDF.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.chkSavePDF.Location = new System.Drawing.Point(24, 508);
            this.chkSavePDF.Name = "chkSavePDF";
            this.chkSavePDF.Size = new System.Drawing.Size(100, 25);
            this.chkSavePDF.TabIndex = 15;
            this.chkSavePDF.Text = "Save a PDF copy in the patient's files folder";
            this.chkSavePDF.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(17, 94, 89);
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(788, 502);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(196, 38);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Print Certificate";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // DataTable_CertificateBindingSource
            // 
            this.DataTable_CertificateBindingSource.DataMember = "DataTable_Certificate";
            this.DataTable_CertificateBindingSource.DataSource = this.DataSet_Certificate;
            // 
            // DataSet_Certificate
            // 
            this.DataSet_Certificate.DataSetName = "DataSet_Certificate";
            this.DataSet_Certificate.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cardMain
            // 
            this.cardMain.BackColor = System.Drawing.Color.White;
            this.cardMain.Controls.Add(this.lblDateCap);
            this.cardMain.Controls.Add(this.dateTimePicker1);
            this.cardMain.Controls.Add(this.lblPatientName);
            this.cardMain.Controls.Add(this.lblPatientInfo);
            this.cardMain.Controls.Add(this.btnIndoorPatient);
            this.cardMain.Controls.Add(this.btnAdmiDischarge);
            this.cardMain.Controls.Add(this.btnRest);
            this.cardMain.Controls.Add(this.btnFitness);
            this.cardMain.Controls.Add(this.pnlTabInd);
            this.cardMain.Controls.Add(this.pnlTabLine);
            this.cardMain.Controls.Add(this.lblwhich);
            this.cardMain.Controls.Add(this.lblHint);
            this.cardMain.Controls.Add(this.lnkRebuild);
            this.cardMain.Controls.Add(this.pnlFields);
            this.cardMain.Controls.Add(this.fld_txtContent);
            this.cardMain.Controls.Add(this.pnlBottomLine);
            this.cardMain.Controls.Add(this.chkSavePDF);
            this.cardMain.Controls.Add(this.btnPrint);
            this.cardMain.Location = new System.Drawing.Point(16, 72);
            this.cardMain.Name = "cardMain";
            this.cardMain.Size = new System.Drawing.Size(1008, 560);
            this.cardMain.TabIndex = 21;
            // 
            // header
            // 
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.header.AutoSize = true;
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.header.Location = new System.Drawing.Point(24, 13);
            this.header.Name = "header";
            this.header.TabIndex = 22;
            this.header.Text = "Medical Certificates";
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
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1000, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 55);
            this.btnClose.TabIndex = 23;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeaderLine
            // 
            this.pnlHeaderLine.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlHeaderLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHeaderLine.Location = new System.Drawing.Point(0, 55);
            this.pnlHeaderLine.Name = "pnlHeaderLine";
            this.pnlHeaderLine.Size = new System.Drawing.Size(1040, 1);
            this.pnlHeaderLine.TabIndex = 24;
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
            this.panel1.Size = new System.Drawing.Size(1040, 56);
            this.panel1.TabIndex = 25;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            // 
            // Complaint_Certificate_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 247, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1040, 648);
            this.Controls.Add(this.cardMain);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Complaint_Certificate_Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medical Certificates";
            this.Load += new System.EventHandler(this.CertificatePrintForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataTable_CertificateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet_Certificate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.fld_txtContent.ResumeLayout(false);
            this.pnlFields.ResumeLayout(false);
            this.cardMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDateCap;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.Label lblPatientInfo;
        private System.Windows.Forms.Button btnIndoorPatient;
        private System.Windows.Forms.Button btnAdmiDischarge;
        private System.Windows.Forms.Button btnRest;
        private System.Windows.Forms.Button btnFitness;
        private System.Windows.Forms.Panel pnlTabInd;
        private System.Windows.Forms.Panel pnlTabLine;
        private System.Windows.Forms.Label lblwhich;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.LinkLabel lnkRebuild;
        private System.Windows.Forms.Panel pnlFields;
        /// <summary>
        /// Holds the certificate text that btnPrint_Click sends to the report as Content.
        /// </summary>
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Panel fld_txtContent;
        private System.Windows.Forms.Panel pnlBottomLine;
        /// <summary>
        /// When ticked, printing also gets a PDF path in the patient's complaint folder.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSavePDF;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.BindingSource DataTable_CertificateBindingSource;
        private DataSet1 DataSet_Certificate;
        private System.Windows.Forms.Panel cardMain;
        private System.Windows.Forms.Label header;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlHeaderLine;
        private System.Windows.Forms.Panel panel1;
    }
}
