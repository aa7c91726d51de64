namespace DalbeVo
{
    internal partial class GeneralMessage
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox picError;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Panel pnlDetailsIco;
        private System.Windows.Forms.PictureBox picDetails;
        private System.Windows.Forms.TextBox lblDetails;
        private System.Windows.Forms.LinkLabel btnDetails;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralMessage));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnDetails = new System.Windows.Forms.LinkLabel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.lblDetails = new System.Windows.Forms.TextBox();
            this.pnlDetailsIco = new System.Windows.Forms.Panel();
            this.picDetails = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.picError = new System.Windows.Forms.PictureBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlDetailsIco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlMain.Controls.Add(this.btnDetails);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOK);
            this.pnlMain.Controls.Add(this.lblText);
            this.pnlMain.Controls.Add(this.picError);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(482, 209);
            this.pnlMain.TabIndex = 0;
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(12, 93);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(64, 16);
            this.btnDetails.TabIndex = 9;
            this.btnDetails.TabStop = true;
            this.btnDetails.Text = "Details";
            this.btnDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnDetails_LinkClicked);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlDetails);
            this.pnlBottom.Controls.Add(this.pnlDetailsIco);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 112);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(482, 97);
            this.pnlBottom.TabIndex = 8;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.lblDetails);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(93, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(389, 97);
            this.pnlDetails.TabIndex = 1;
            // 
            // lblDetails
            // 
            this.lblDetails.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDetails.Location = new System.Drawing.Point(4, 3);
            this.lblDetails.Multiline = true;
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.ReadOnly = true;
            this.lblDetails.Size = new System.Drawing.Size(380, 91);
            this.lblDetails.TabIndex = 6;
            // 
            // pnlDetailsIco
            // 
            this.pnlDetailsIco.Controls.Add(this.picDetails);
            this.pnlDetailsIco.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDetailsIco.Location = new System.Drawing.Point(0, 0);
            this.pnlDetailsIco.Name = "pnlDetailsIco";
            this.pnlDetailsIco.Size = new System.Drawing.Size(93, 97);
            this.pnlDetailsIco.TabIndex = 0;
            // 
            // picDetails
            // 
            this.picDetails.BackColor = System.Drawing.Color.Transparent;
            this.picDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDetails.Location = new System.Drawing.Point(12, 21);
            this.picDetails.Name = "picDetails";
            this.picDetails.Size = new System.Drawing.Size(64, 64);
            this.picDetails.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDetails.TabIndex = 3;
            this.picDetails.TabStop = false;
            this.picDetails.DoubleClick += new System.EventHandler(this.picDetails_DoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(326, 83);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(164, 82);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblText
            // 
            this.lblText.AutoEllipsis = true;
            this.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(106, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(364, 67);
            this.lblText.TabIndex = 4;
            this.lblText.Text = "error text";
            // 
            // picError
            // 
            this.picError.BackColor = System.Drawing.Color.Transparent;
            this.picError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picError.Location = new System.Drawing.Point(12, 12);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(64, 64);
            this.picError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picError.TabIndex = 2;
            this.picError.TabStop = false;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Error.png");
            this.imgList.Images.SetKeyName(1, "Alert.png");
            this.imgList.Images.SetKeyName(2, "Info.png");
            this.imgList.Images.SetKeyName(3, "Question.png");
            this.imgList.Images.SetKeyName(4, "OK.png");
            this.imgList.Images.SetKeyName(5, "LockUserAccess.png");
            // 
            // GeneralMessage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(482, 209);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GeneralMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GeneralMessage_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralMessage_FormClosing);
            this.Load += new System.EventHandler(this.GeneralMessage_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlDetailsIco.ResumeLayout(false);
            this.pnlDetailsIco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
