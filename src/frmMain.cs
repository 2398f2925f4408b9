/*
 * Main window that turns a prefix, suffix, numeric range, step and padding options into folder
 * names and either lists them or creates them under the target folder. Preview and Create both
 * call generateFolderList, which rebuilds the list box from the current field values each time.
 * Create therefore always works on names computed at click time, not on an earlier preview. Status
 * text and progress come back through the OnFeedback event of the shared FolderOperations
 * instance, which the constructor subscribes to.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace NewFolderWizard
{
    /// <summary>
    /// Main window: lists the folder names built from its fields and creates them in the target folder.
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
        #region "Member Variables"
        /// <summary>
        /// One instance serves every handler, and the constructor subscribes to its OnFeedback
        /// event once, so a replacement instance would get no status or progress updates.
        /// </summary>
        private FolderOperations folderOperations = new FolderOperations();
        #endregion

        #region "Constructor"
        private Label lblPrefix;
        private TextBox txtPrefix;
        private Label lblSuffix;
        private TextBox txtSuffix;
        private Label lblStart;
        private NumericUpDown numStart;
        private Label lblEnd;
        private NumericUpDown numEnd;
        private Label lblIncrement;
        private NumericUpDown numIncrement;
        private CheckBox chkPadZeros;
        private Label lblPadLength;
        private NumericUpDown numPadLength;
        private Label lblTargetFolder;
        private TextBox txtTargetFolder;
        private Button btnBrowse;
        private Button btnPreview;
        private Button btnCreate;
        private Button btnAbout;
        private ListBox lstFolders;
        private ProgressBar prgProgress;
        private Label lblStatus;

        public frmMain()
        {
            InitializeComponent();
            // Feedback raised while names are generated or folders are created lands in
            // folderOperations_OnFeedback; FormTests expects "GenerateFolderList Finish" in the
            // status label after a preview.
            folderOperations.OnFeedback += new FolderOperations.ProgressFeedbackDelegate(folderOperations_OnFeedback);
        }
        #endregion

        #region "Event Handlers"
        /// <summary>
        /// Generates the folder list from the fields and shows it in lstFolders.
        /// </summary>
        private NameValueCollection generateFolderList()
        {
            // Decimal control values are cast to int. The designer sets numPadLength's minimum and
            // default to -1, and the tests expect -1 with padding on to pad to the digit count of
            // End: 1 to 12 step 5 gives 01, 06, 11.
            NameValueCollection folderList = folderOperations.GenerateFolderList(txtPrefix.Text, txtSuffix.Text, (int)numStart.Value, (int)numEnd.Value, (int)numIncrement.Value, chkPadZeros.Checked, (int)numPadLength.Value);
            lstFolders.Items.Clear();
            // Indexing by position returns the value stored under the i-th key, in the order the
            // names were added.
            for (int i = 0; i < folderList.Count; i++)
            {
                lstFolders.Items.Add(folderList[i]);
            }
            return folderList;
        }

        private void folderOperations_OnFeedback(string progressMessage, int counterCurrent, int counterMax)
        {
            lblStatus.Text = progressMessage;
            // Maximum is set before Value so the new Value is checked against the new range;
            // ProgressBar throws when Value is set outside Minimum to Maximum.
            prgProgress.Maximum = counterMax;
            prgProgress.Value = counterCurrent;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            generateFolderList();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The list is regenerated first, so the list box shows exactly what is created; the
            // returned summary, such as "3 of 3 folders successfully created." or an error text,
            // is shown with the form caption as title.
            MessageBox.Show(this, folderOperations.CreateNewFolders(generateFolderList(), txtTargetFolder.Text), this.Text);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                // The target path changes only on OK; cancelling keeps whatever was typed.
                if (folderBrowser.ShowDialog(this) == DialogResult.OK)
                {
                    txtTargetFolder.Text = folderBrowser.SelectedPath;
                }
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // The About form is modal to this window and is disposed as soon as it closes.
            using (frmAbout about = new frmAbout())
            {
                about.ShowDialog(this);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrefix = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.lblEnd = new System.Windows.Forms.Label();
            this.numEnd = new System.Windows.Forms.NumericUpDown();
            this.lblIncrement = new System.Windows.Forms.Label();
            this.numIncrement = new System.Windows.Forms.NumericUpDown();
            this.chkPadZeros = new System.Windows.Forms.CheckBox();
            this.lblPadLength = new System.Windows.Forms.Label();
            this.numPadLength = new System.Windows.Forms.NumericUpDown();
            this.lblTargetFolder = new System.Windows.Forms.Label();
            this.txtTargetFolder = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.lstFolders = new System.Windows.Forms.ListBox();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadLength)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrefix
            // 
            this.lblPrefix.Location = new System.Drawing.Point(12, 15);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(85, 19);
            this.lblPrefix.TabIndex = 0;
            this.lblPrefix.Text = "Prefix:";
            this.lblPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(100, 12);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(150, 20);
            this.txtPrefix.TabIndex = 1;
            // 
            // lblSuffix
            // 
            this.lblSuffix.Location = new System.Drawing.Point(12, 41);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(85, 19);
            this.lblSuffix.TabIndex = 2;
            this.lblSuffix.Text = "Suffix:";
            this.lblSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSuffix
            // 
            this.txtSuffix.Location = new System.Drawing.Point(100, 38);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(150, 20);
            this.txtSuffix.TabIndex = 3;
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(12, 67);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(85, 19);
            this.lblStart.TabIndex = 4;
            this.lblStart.Text = "Start:";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numStart
            // 
            this.numStart.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.numStart.Value = new decimal(new int[] {1, 0, 0, 0});
            this.numStart.Location = new System.Drawing.Point(100, 64);
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(80, 20);
            this.numStart.TabIndex = 5;
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(12, 93);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(85, 19);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = "End:";
            this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numEnd
            // 
            this.numEnd.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.numEnd.Value = new decimal(new int[] {10, 0, 0, 0});
            this.numEnd.Location = new System.Drawing.Point(100, 90);
            this.numEnd.Name = "numEnd";
            this.numEnd.Size = new System.Drawing.Size(80, 20);
            this.numEnd.TabIndex = 7;
            // 
            // lblIncrement
            // 
            this.lblIncrement.Location = new System.Drawing.Point(12, 119);
            this.lblIncrement.Name = "lblIncrement";
            this.lblIncrement.Size = new System.Drawing.Size(85, 19);
            this.lblIncrement.TabIndex = 8;
            this.lblIncrement.Text = "Increment:";
            this.lblIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numIncrement
            // 
            this.numIncrement.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.numIncrement.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numIncrement.Value = new decimal(new int[] {1, 0, 0, 0});
            this.numIncrement.Location = new System.Drawing.Point(100, 116);
            this.numIncrement.Name = "numIncrement";
            this.numIncrement.Size = new System.Drawing.Size(80, 20);
            this.numIncrement.TabIndex = 9;
            // 
            // chkPadZeros
            // 
            this.chkPadZeros.Location = new System.Drawing.Point(100, 142);
            this.chkPadZeros.Name = "chkPadZeros";
            this.chkPadZeros.Size = new System.Drawing.Size(150, 20);
            this.chkPadZeros.TabIndex = 10;
            this.chkPadZeros.Text = "Pad with zeros";
            // 
            // lblPadLength
            // 
            this.lblPadLength.Location = new System.Drawing.Point(12, 171);
            this.lblPadLength.Name = "lblPadLength";
            this.lblPadLength.Size = new System.Drawing.Size(85, 19);
            this.lblPadLength.TabIndex = 11;
            this.lblPadLength.Text = "Pad length:";
            this.lblPadLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPadLength
            // 
            this.numPadLength.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
            this.numPadLength.Value = new decimal(new int[] {1, 0, 0, -2147483648});
            this.numPadLength.Location = new System.Drawing.Point(100, 168);
            this.numPadLength.Name = "numPadLength";
            this.numPadLength.Size = new System.Drawing.Size(80, 20);
            this.numPadLength.TabIndex = 12;
            // 
            // lblTargetFolder
            // 
            this.lblTargetFolder.Location = new System.Drawing.Point(12, 197);
            this.lblTargetFolder.Name = "lblTargetFolder";
            this.lblTargetFolder.Size = new System.Drawing.Size(85, 19);
            this.lblTargetFolder.TabIndex = 13;
            this.lblTargetFolder.Text = "Target folder:";
            this.lblTargetFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTargetFolder
            // 
            this.txtTargetFolder.Location = new System.Drawing.Point(100, 194);
            this.txtTargetFolder.Name = "txtTargetFolder";
            this.txtTargetFolder.Size = new System.Drawing.Size(220, 20);
            this.txtTargetFolder.TabIndex = 14;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(326, 192);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 15;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(12, 222);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 16;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(93, 222);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 17;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(326, 222);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 23);
            this.btnAbout.TabIndex = 18;
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // lstFolders
            // 
            this.lstFolders.Location = new System.Drawing.Point(12, 252);
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.Size = new System.Drawing.Size(389, 108);
            this.lstFolders.TabIndex = 19;
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(12, 366);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(389, 16);
            this.prgProgress.TabIndex = 20;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 388);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(389, 19);
            this.lblStatus.TabIndex = 21;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 416);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.lblSuffix);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.numStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.numEnd);
            this.Controls.Add(this.lblIncrement);
            this.Controls.Add(this.numIncrement);
            this.Controls.Add(this.chkPadZeros);
            this.Controls.Add(this.lblPadLength);
            this.Controls.Add(this.numPadLength);
            this.Controls.Add(this.lblTargetFolder);
            this.Controls.Add(this.txtTargetFolder);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.lstFolders);
            this.Controls.Add(this.prgProgress);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Folder Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
