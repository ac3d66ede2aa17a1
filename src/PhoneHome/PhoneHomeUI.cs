/*
 * Shows a borderless crash dialog for one FaultReport and, at the user's choice, sends the report
 * or saves it into Config for later. The constructor checks the report, builds the controls, picks
 * a language and loads the text. Whether Config reports a working connection decides if the main
 * button is tagged "Send" or "Save", and SendOrSaveClick branches on that tag. Sending also
 * retries the saved reports, drops those that went through and saves preferences, then turns the
 * server's reply into a localized message with an optional link. Saving ends the process.
 */
namespace PhoneHome
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using System.Globalization;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    public class PhoneHomeUI : Form
    {
        /// <summary>
        /// Supplies every visible string by key; its language choice is also copied into the
        /// report.
        /// </summary>
        LocalizedString localizedString = new LocalizedString();
        public string linkOnlineReport = String.Empty;
        #region Colors
        /// <summary>
        /// MouseEnterButton switches a button to the dark orange, and MouseLeaveButton switches it
        /// back to the orange.
        /// </summary>
        Color _caldeliaOrange = Color.FromArgb(243, 112, 33);
        Color _caldeliaBlack = Color.FromArgb(0, 0, 0);
        Color _caldeliaDarkGrey = Color.FromArgb(148, 148, 148);
        Color _caldeliaDarkOrange = Color.FromArgb(200, 79, 8);
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;

        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.TextBox labPrimaryMessage;
        private System.Windows.Forms.PictureBox pbCaldeliaLogo;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.CheckBox cbNotifyUser;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labSteps;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.PictureBox pbLoading;
        private System.Windows.Forms.LinkLabel linkCWBRN;
        #endregion

        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);

        [DllImport("shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool PathCompactPathEx([Out] StringBuilder pszOut, string pszSrc, int cchMax, int dwFlags);

        /// <summary>
        /// Opens the target only if it is an absolute http or https URI, then exits the application
        /// whatever the link held; exceptions are swallowed, so a failed launch raises no error.
        /// </summary>
        private void linkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Display the appropriate link based on the value of the 
                // LinkData property of the Link object.
                Uri target;
                if (Uri.TryCreate(e.Link.LinkData.ToString(), UriKind.Absolute, out target)
                    && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
                    System.Diagnostics.Process.Start(target.AbsoluteUri);

                Application.Exit();
            }
            catch { }
        }
        /// <summary>
        /// The close icon and the cancel button both discard the report: nothing is sent or saved.
        /// </summary>
        private void CloseClick(object sender, EventArgs e)
        {
            Close();
            Application.Exit();
        }
        private void MouseEnterButton(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackColor = _caldeliaDarkOrange;
        }
        private void MouseLeaveButton(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackColor = _caldeliaOrange;

        }
        /// <summary>
        /// The email input is visible only while the notify box is checked; HideLoading calls this
        /// with nulls to restore that state.
        /// </summary>
        private void NotifyCheckedChanged(object sender, EventArgs e)
        {
            if (cbNotifyUser.Checked)
            {
                labEmail.Show();
                tbEmail.Show();
            }
            else
            {
                labEmail.Hide();
                tbEmail.Hide();
            }
        }
        private void CancelClick(object sender, EventArgs e)
        {
            Close();
            Application.Exit();
        }
        /// <summary>
        /// The tag, not the localized caption, selects the action; LoadDefaultStrings sets "Send"
        /// and LoadHasNoConnectionStrings sets "Save".
        /// </summary>
        private void SendOrSaveClick(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Tag.ToString().ToLower() == "send")
                SendFault();
            else
                SaveFault();
        }

        public Config config;
        public FaultReport fault;

        public PhoneHomeUI(Config configuration, FaultReport faultReport)
        {
            // An invalid report ends the process with exit code 5 before any control exists.
            if (!faultReport.IsValid) { MessageBox.Show("Invalid arguments, closing application"); Environment.Exit(5); return; }
            config = configuration;
            fault = faultReport;

            // The controls must exist before LoadCommonStrings writes to them; the language id
            // chosen here is also sent to the server with the report.
            InitializeComponent();
            fault.LanguageId = localizedString.setLanguage();
            LoadCommonStrings();
        }
        void LoadCommonStrings()
        {
            this.Text = localizedString.GetLocString("sFormTitle");
            labTitle.Text = localizedString.GetLocString("sFormTitle");
            cbNotifyUser.Text = localizedString.GetLocString("sNotify");
            labEmail.Text = localizedString.GetLocString("sEmail");
            labSteps.Text = localizedString.GetLocString("sSteps");
            if (config.UserEmail != null)
                tbEmail.Text = config.UserEmail;
            // Setting Checked raises NotifyCheckedChanged only when the value changes; if it stays
            // false, the email fields remain hidden by their designer default.
            cbNotifyUser.Checked = config.UserNotify;
            if (config.HasValidConnection)
                LoadDefaultStrings();
            else
                LoadHasNoConnectionStrings();

        }
        void LoadDefaultStrings()
        {
            // Layout: crash text, line break, file label and full dump path, a blank line, then
            // the request to send.
            labPrimaryMessage.Text = string.Format("{0}{1}{2} {3}{1}{1}{4}",
                   localizedString.GetLocString("sCrashMsg"),
                    Environment.NewLine,
                   localizedString.GetLocString("sCrashFile"),
                   fault.FileNameAndPath,
                   localizedString.GetLocString("sPlease"));
            btnSend.Text = localizedString.GetLocString("sSend");
            btnSend.Tag = "Send";
            btnCancel.Text = localizedString.GetLocString("sNoSend");
        }
        void LoadHasNoConnectionStrings()
        {
            // Without a connection, the first two parts are joined by two spaces instead of a line
            // break, and the closing text is the no-connection notice.
            labPrimaryMessage.Text = string.Format("{0}  {2} {3}{1}{1}{4}",
                  localizedString.GetLocString("sCrashMsg"),
                   Environment.NewLine,
                  localizedString.GetLocString("sCrashFile"),
                  fault.FileNameAndPath,
                  localizedString.GetLocString("sNoConn"));
            btnSend.Text = localizedString.GetLocString("sSave");
            btnSend.Tag = "Save";
            btnCancel.Text = localizedString.GetLocString("sNoSave");
        }
        /// <summary>
        /// Hides every input so only the message and the spinner remain. Refresh paints at once,
        /// because the calling handler holds the UI thread until its first await.
        /// </summary>
        void ShowLoading(string message)
        {
            cbNotifyUser.Hide();
            tbEmail.Hide();
            labEmail.Hide();
            labSteps.Hide();
            tbDescription.Hide();
            btnSend.Hide();
            btnCancel.Hide();
            pbLoading.Show();
            labPrimaryMessage.Text = Environment.NewLine + Environment.NewLine + message;
            labPrimaryMessage.TextAlign = HorizontalAlignment.Center;

            this.Refresh();
        }
        /// <summary>
        /// Reverses ShowLoading, restoring email visibility from the checkbox rather than always
        /// showing it.
        /// </summary>
        void HideLoading()
        {
            cbNotifyUser.Show();
            NotifyCheckedChanged(null, null);
            labSteps.Show();
            tbDescription.Show();
            btnSend.Show();
            btnCancel.Show();
            pbLoading.Hide();
            labPrimaryMessage.TextAlign = HorizontalAlignment.Left;
        }
        /// <summary>
        /// Adds the current report to the saved list, copies the email and notify choice into
        /// config, and exits the process with code 0 once preferences are written.
        /// </summary>
        async void SaveFault()
        {
            fault.UserDescription = tbDescription.Text;
            ShowLoading(localizedString.GetLocString("sSaving"));
            // The list is null until preferences hold one.
            if (config.SavedFaults == null)
                config.SavedFaults = new List<FaultReport> { fault };
            else
                config.SavedFaults.Add(fault);
            config.UserEmail = tbEmail.Text;
            config.UserNotify = cbNotifyUser.Checked;
            await config.SavePreferencesAsync();
            Environment.Exit(0);
        }
        async void SendFault()
        {
            // A blank email is stored as "0" rather than as an empty string.
            config.UserEmail = string.IsNullOrWhiteSpace(tbEmail.Text) ? "0" : tbEmail.Text;
            config.UserNotify = cbNotifyUser.Checked;
            fault.UserDescription = tbDescription.Text;
            ShowLoading(localizedString.GetLocString("sSending"));

            // The current report is sent concurrently with the earlier reports; the preferences are
            // saved once the sent ones are dropped, so that the next start does not send them again.
            var sendFaultTask = fault.Send(config);

            if (config.SavedFaults != null && config.SavedFaults.Count > 0)
            {
                // Send reports HTTP failures through IsSent and its return value instead of
                // throwing, so the filter below can sort the results.
                await Task.WhenAll(config.SavedFaults.Select(x => x.Send(config)));
                // Once every earlier Send has completed, only the reports not sent are kept.
                config.SavedFaults = config.SavedFaults.Where(x => !x.IsSent).ToList();
            }

            // Preferences are saved even when there were no earlier reports, so the email and
            // notify choice persist.
            await config.SavePreferencesAsync();
            var resultString = await sendFaultTask;
            string resultMessage = string.Empty;
            LinkLabel.Link link = new LinkLabel.Link();
            linkCWBRN.Links.Clear();
            // The markers are tested in a fixed order and the first match wins: sPirate, then
            // sCWBRN, then sFailed, then sRecD; each later test runs only while resultMessage is
            // still blank.
            if (resultString.Contains("sPirate"))
            {
                resultMessage = localizedString.GetLocString("sPirate");
                link.LinkData = config.CaldeliaStoreRoot;
            }

            if (string.IsNullOrWhiteSpace(resultMessage) && resultString.Contains("sCWBRN"))
            {
                resultMessage = localizedString.GetLocString("sCWBRN");
                // The link target is the reply with its marker removed, e.g. "%sCWBRN%abc" gives
                // "abc".
                link.LinkData = resultString.Replace("%sCWBRN%", string.Empty);
            }

            if (string.IsNullOrWhiteSpace(resultMessage) && resultString.Contains("sFailed"))
            {
                resultMessage = localizedString.GetLocString("sProblemReporter");
                link.LinkData = config.CaldeliaProblemReporterHome;
            }

            if (string.IsNullOrWhiteSpace(resultMessage) && resultString.Contains("sRecD"))
            {
                resultMessage = localizedString.GetLocString("sRecD");
                // No link in this case, so linkCWBRN stays hidden.
                link.LinkData = null;
            }

            // A reply with none of the markers is shown raw in a message box, and the primary
            // message is left blank.
            if (string.IsNullOrWhiteSpace(resultMessage))
                MessageBox.Show(resultString);

            labPrimaryMessage.Text = resultMessage;
            // The link's text is its own target; linkClicked opens it only if it parses as an http
            // or https URI.
            if (link.LinkData != null)
            {
                linkCWBRN.Text = link.LinkData.ToString();
                linkCWBRN.Links.Add(link);
                linkCWBRN.Show();
            }
            // The form stays open with its inputs hidden; the link or the close icon ends it.
            pbLoading.Hide();
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// pbLoading and linkCWBRN start hidden over the email and description area, so they appear
        /// only after ShowLoading hides those inputs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PhoneHomeUI));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.labPrimaryMessage = new TextBox();
            this.labTitle = new Label();
            this.cbNotifyUser = new CheckBox();
            this.tbEmail = new TextBox();
            this.labEmail = new Label();
            this.labSteps = new Label();
            this.tbDescription = new TextBox();
            this.btnCancel = new Button();
            this.btnSend = new Button();
            this.pbLoading = new PictureBox();
            this.pbCaldeliaLogo = new PictureBox();
            this.pbClose = new PictureBox();
            this.linkCWBRN = new LinkLabel();
            this.tabControl1.SuspendLayout();
            ((ISupportInitialize)(this.pbLoading)).BeginInit();
            ((ISupportInitialize)(this.pbCaldeliaLogo)).BeginInit();
            ((ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(594, 283);
            this.tabControl1.Margin = new Padding(6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(367, 192);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new Point(4, 34);
            this.tabPage1.Margin = new Padding(6);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(6);
            this.tabPage1.Size = new Size(359, 154);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new Point(4, 34);
            this.tabPage2.Margin = new Padding(6);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(6);
            this.tabPage2.Size = new Size(359, 154);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // labPrimaryMessage
            // 
            this.labPrimaryMessage.BackColor = Color.FromArgb(45, 45, 48);
            this.labPrimaryMessage.BorderStyle = BorderStyle.None;
            this.labPrimaryMessage.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labPrimaryMessage.ForeColor = SystemColors.ControlLight;
            this.labPrimaryMessage.Location = new Point(10, 60);
            this.labPrimaryMessage.Margin = new Padding(0);
            this.labPrimaryMessage.Multiline = true;
            this.labPrimaryMessage.Name = "labPrimaryMessage";
            this.labPrimaryMessage.ReadOnly = true;
            this.labPrimaryMessage.Size = new Size(480, 135);
            this.labPrimaryMessage.TabIndex = 3;
            this.labPrimaryMessage.TabStop = false;
            this.labPrimaryMessage.Text = "labPrimaryMessage";
            // 
            // labTitle
            // 
            this.labTitle.Location = new Point(114, 5);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(356, 45);
            this.labTitle.TabIndex = 5;
            this.labTitle.Text = "labTitle";
            this.labTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbNotifyUser
            // 
            this.cbNotifyUser.AutoSize = true;
            this.cbNotifyUser.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbNotifyUser.Location = new Point(15, 198);
            this.cbNotifyUser.Name = "cbNotifyUser";
            this.cbNotifyUser.Size = new Size(98, 25);
            this.cbNotifyUser.TabIndex = 6;
            this.cbNotifyUser.Text = "Notify Me";
            this.cbNotifyUser.UseVisualStyleBackColor = true;
            this.cbNotifyUser.CheckedChanged += new EventHandler(this.NotifyCheckedChanged);
            // 
            // tbEmail
            // 
            this.tbEmail.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail.Location = new Point(120, 230);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new Size(370, 29);
            this.tbEmail.TabIndex = 7;
            this.tbEmail.Visible = false;
            // 
            // labEmail
            // 
            this.labEmail.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labEmail.Location = new Point(10, 230);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new Size(100, 29);
            this.labEmail.TabIndex = 8;
            this.labEmail.Text = "Email:";
            this.labEmail.TextAlign = ContentAlignment.MiddleRight;
            this.labEmail.Visible = false;
            // 
            // labSteps
            // 
            this.labSteps.AutoSize = true;
            this.labSteps.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labSteps.Location = new Point(10, 265);
            this.labSteps.Name = "labSteps";
            this.labSteps.Size = new Size(48, 21);
            this.labSteps.TabIndex = 9;
            this.labSteps.Text = "Steps";
            // 
            // tbDescription
            // 
            this.tbDescription.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbDescription.Location = new Point(10, 295);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(480, 140);
            this.tbDescription.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(243, 113, 33);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = SystemColors.ControlLight;
            this.btnCancel.Location = new Point(313, 455);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(125, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.CancelClick);
            this.btnCancel.MouseEnter += new EventHandler(this.MouseEnterButton);
            this.btnCancel.MouseLeave += new EventHandler(this.MouseLeaveButton);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = Color.FromArgb(243, 113, 33);
            this.btnSend.Cursor = Cursors.Hand;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = FlatStyle.Flat;
            this.btnSend.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.ForeColor = SystemColors.ControlLight;
            this.btnSend.Location = new Point(62, 455);
            this.btnSend.Margin = new Padding(0);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(125, 30);
            this.btnSend.TabIndex = 12;
            this.btnSend.Text = "Send or Save";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new EventHandler(this.SendOrSaveClick);
            this.btnSend.MouseEnter += new EventHandler(this.MouseEnterButton);
            this.btnSend.MouseLeave += new EventHandler(this.MouseLeaveButton);
            // 
            // pbLoading
            // 
            this.pbLoading.Image = Properties.Resources.loading;
            this.pbLoading.Location = new Point(217, 225);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new Size(66, 66);
            this.pbLoading.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLoading.TabIndex = 13;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // pbCaldeliaLogo
            // 
            this.pbCaldeliaLogo.Image = Properties.Resources.caldelia_logo_white;
            this.pbCaldeliaLogo.Location = new Point(3, 0);
            this.pbCaldeliaLogo.Margin = new Padding(0);
            this.pbCaldeliaLogo.Name = "pbCaldeliaLogo";
            this.pbCaldeliaLogo.Size = new Size(110, 45);
            this.pbCaldeliaLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbCaldeliaLogo.TabIndex = 4;
            this.pbCaldeliaLogo.TabStop = false;
            // 
            // pbClose
            // 
            this.pbClose.Cursor = Cursors.Hand;
            this.pbClose.Image = Properties.Resources.Close_btn;
            this.pbClose.Location = new Point(473, 10);
            this.pbClose.Margin = new Padding(0);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new Size(22, 22);
            this.pbClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbClose.TabIndex = 2;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new EventHandler(this.CloseClick);
            // 
            // linkCWBRN
            // 
            this.linkCWBRN.ActiveLinkColor = Color.FromArgb(243, 113, 33);
            this.linkCWBRN.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkCWBRN.LinkColor = Color.FromArgb(243, 113, 33);
            this.linkCWBRN.Location = new Point(5, 240);
            this.linkCWBRN.Name = "linkCWBRN";
            this.linkCWBRN.Size = new Size(490, 50);
            this.linkCWBRN.TabIndex = 14;
            this.linkCWBRN.TabStop = true;
            this.linkCWBRN.Text = "url";
            this.linkCWBRN.TextAlign = ContentAlignment.TopCenter;
            this.linkCWBRN.Visible = false;
            this.linkCWBRN.VisitedLinkColor = Color.FromArgb(243, 113, 33);
            this.linkCWBRN.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkClicked);
            // 
            // PhoneHomeUI
            // 
            this.AutoScaleDimensions = new SizeF(11F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.ClientSize = new Size(500, 500);
            this.Controls.Add(this.linkCWBRN);
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.labSteps);
            this.Controls.Add(this.labEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.cbNotifyUser);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.pbCaldeliaLogo);
            this.Controls.Add(this.labPrimaryMessage);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.tabControl1);
            this.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.ControlLight;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(6);
            this.Name = "PhoneHomeUI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PhoneHomeUI";
            this.tabControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.pbLoading)).EndInit();
            ((ISupportInitialize)(this.pbCaldeliaLogo)).EndInit();
            ((ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
