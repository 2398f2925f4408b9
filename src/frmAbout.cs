/*
 * Builds a fixed-size About dialog that shows the running product version and opens the website,
 * support e-mail and donation links when they are clicked. The constructor lays out all controls
 * through InitializeComponent, which also wires the Load and click handlers, so those handlers
 * only run after it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace NewFolderWizard
{
	/// <summary>
	/// Summary description for frmAbout.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
        #region "Member Variables"
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region "Constructor"
        private GroupBox groupBox1;
        private PictureBox pictureBox1;
        private PictureBox picDonate;
        private Label lblWebsiteTitle;
        private LinkLabel llurl;
        private Label lblEMailTitle;
        private LinkLabel llemail;
        private Label lblVersion;
        private Label lblFreeware;
        private Label lblVersionTitle;
        private Label label6;
        private PictureBox pictureBox2;

        public frmAbout()
		{
			InitializeComponent();
		}
        #endregion

        #region "Event Handlers"
        /// <summary>
        /// Hands the donation link to Process.Start, which opens it with the system's default
        /// handler for that kind of link.
        /// </summary>
        private void picDonate_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Set at load time so the label shows the assembly's product version instead of the
            // fixed text assigned in InitializeComponent.
            lblVersion.Text = Application.ProductVersion;
        }


        private void llurl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.foldertool.example");
        }

        private void llemail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("mailto:support@foldertool.example");
        }
        #endregion
        /// <summary>
        /// Disposes the designer's component container only on explicit disposal; the base Form
        /// releases the child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEMailTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblFreeware = new System.Windows.Forms.Label();
            this.lblVersionTitle = new System.Windows.Forms.Label();
            this.lblWebsiteTitle = new System.Windows.Forms.Label();
            this.llemail = new System.Windows.Forms.LinkLabel();
            this.llurl = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picDonate = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDonate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblEMailTitle);
            this.groupBox1.Controls.Add(this.lblVersion);
            this.groupBox1.Controls.Add(this.lblFreeware);
            this.groupBox1.Controls.Add(this.lblVersionTitle);
            this.groupBox1.Controls.Add(this.lblWebsiteTitle);
            this.groupBox1.Controls.Add(this.llemail);
            this.groupBox1.Controls.Add(this.llurl);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.picDonate);
            this.groupBox1.Location = new System.Drawing.Point(7, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 202);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(72, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 47);
            this.label6.TabIndex = 23;
            this.label6.Text = "Help support the development of this application. Please consider making a donat" +
                "ion in the amount of your choice.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEMailTitle
            // 
            this.lblEMailTitle.Location = new System.Drawing.Point(141, 110);
            this.lblEMailTitle.Name = "lblEMailTitle";
            this.lblEMailTitle.Size = new System.Drawing.Size(101, 19);
            this.lblEMailTitle.TabIndex = 23;
            this.lblEMailTitle.Text = "Support E-Mail:";
            this.lblEMailTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(242, 72);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(98, 19);
            this.lblVersion.TabIndex = 23;
            this.lblVersion.Text = "0.0.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreeware
            // 
            this.lblFreeware.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeware.Location = new System.Drawing.Point(147, 16);
            this.lblFreeware.Name = "lblFreeware";
            this.lblFreeware.Size = new System.Drawing.Size(250, 51);
            this.lblFreeware.TabIndex = 23;
            this.lblFreeware.Text = "This program is free for personal use only. Contact the author for corporate and " +
                "Government pricing.";
            this.lblFreeware.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersionTitle
            // 
            this.lblVersionTitle.Location = new System.Drawing.Point(144, 72);
            this.lblVersionTitle.Name = "lblVersionTitle";
            this.lblVersionTitle.Size = new System.Drawing.Size(98, 19);
            this.lblVersionTitle.TabIndex = 23;
            this.lblVersionTitle.Text = "Version:";
            this.lblVersionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWebsiteTitle
            // 
            this.lblWebsiteTitle.Location = new System.Drawing.Point(144, 91);
            this.lblWebsiteTitle.Name = "lblWebsiteTitle";
            this.lblWebsiteTitle.Size = new System.Drawing.Size(98, 19);
            this.lblWebsiteTitle.TabIndex = 23;
            this.lblWebsiteTitle.Text = "Website:";
            this.lblWebsiteTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // llemail
            // 
            this.llemail.AutoSize = true;
            this.llemail.Location = new System.Drawing.Point(242, 113);
            this.llemail.Name = "llemail";
            this.llemail.Size = new System.Drawing.Size(113, 13);
            this.llemail.TabIndex = 22;
            this.llemail.TabStop = true;
            this.llemail.Text = "support@foldertool.example";
            this.llemail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llemail_LinkClicked);
            // 
            // llurl
            // 
            this.llurl.AutoSize = true;
            this.llurl.Location = new System.Drawing.Point(242, 94);
            this.llurl.Name = "llurl";
            this.llurl.Size = new System.Drawing.Size(141, 13);
            this.llurl.TabIndex = 22;
            this.llurl.TabStop = true;
            this.llurl.Text = "www.foldertool.example";
            this.llurl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llurl_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 131);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // picDonate
            // 
            this.picDonate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDonate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDonate.Image = ((System.Drawing.Image)(resources.GetObject("picDonate.Image")));
            this.picDonate.Location = new System.Drawing.Point(280, 137);
            this.picDonate.Name = "picDonate";
            this.picDonate.Size = new System.Drawing.Size(117, 56);
            this.picDonate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDonate.TabIndex = 19;
            this.picDonate.TabStop = false;
            this.picDonate.Click += new System.EventHandler(this.picDonate_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(150, 66);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(246, 1);
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About New Folder Wizard";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDonate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
