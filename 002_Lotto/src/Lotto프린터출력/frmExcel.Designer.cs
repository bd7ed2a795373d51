using Resources;

namespace Lotto프린터출력
{
    partial class frmExcel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblGuide1;
        private System.Windows.Forms.Label lblGuide2;
        private System.Windows.Forms.Label lblVerifyLayout;
        private System.Windows.Forms.Label lblFileTitle;
        private DevExpress.XtraEditors.SimpleButton btnFileSelect;
        private System.Windows.Forms.Label lblCountTitle;
        private System.Windows.Forms.Label lblPaperCountTitle;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblPaperCount;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblPrintTitle;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.Label lblTotalLabel;
        private System.Windows.Forms.Label lblNotice1;
        private System.Windows.Forms.Label lblBlank;
        private System.Windows.Forms.Label lblNotice2;
        private System.Windows.Forms.Label lblListTitle;
        private System.Windows.Forms.TextBox txtbox;
        private System.Drawing.Printing.PrintDocument pdPrint;
        private System.Windows.Forms.PrintDialog pDialogView;
        private System.Windows.Forms.Label lblListCaption;
        private System.Windows.Forms.PictureBox picSample;
        private System.Windows.Forms.CheckBox chkDesign;
        private System.Windows.Forms.ToolTip toolTip1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExcel));
            this.lblGuide1 = new System.Windows.Forms.Label();
            this.lblGuide2 = new System.Windows.Forms.Label();
            this.lblVerifyLayout = new System.Windows.Forms.Label();
            this.lblFileTitle = new System.Windows.Forms.Label();
            this.btnFileSelect = new DevExpress.XtraEditors.SimpleButton();
            this.lblCountTitle = new System.Windows.Forms.Label();
            this.lblPaperCountTitle = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblPaperCount = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblPrintTitle = new System.Windows.Forms.Label();
            this.lblTotalLabel = new System.Windows.Forms.Label();
            this.lblNotice1 = new System.Windows.Forms.Label();
            this.lblBlank = new System.Windows.Forms.Label();
            this.lblNotice2 = new System.Windows.Forms.Label();
            this.lblListTitle = new System.Windows.Forms.Label();
            this.txtbox = new System.Windows.Forms.TextBox();
            this.pdPrint = new System.Drawing.Printing.PrintDocument();
            this.pDialogView = new System.Windows.Forms.PrintDialog();
            this.lblListCaption = new System.Windows.Forms.Label();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.picSample = new System.Windows.Forms.PictureBox();
            this.chkDesign = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSample)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGuide1
            // 
            this.lblGuide1.AutoSize = true;
            this.lblGuide1.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblGuide1.Location = new System.Drawing.Point(12, 11);
            this.lblGuide1.Name = ResourceStrings.GetString(3710);
            this.lblGuide1.Size = new System.Drawing.Size(265, 15);
            this.lblGuide1.TabIndex = 9;
            this.lblGuide1.Text = ResourceStrings.GetString(3723);
            // 
            // lblGuide2
            // 
            this.lblGuide2.AutoSize = true;
            this.lblGuide2.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblGuide2.Location = new System.Drawing.Point(12, 31);
            this.lblGuide2.Name = ResourceStrings.GetString(3776);
            this.lblGuide2.Size = new System.Drawing.Size(328, 15);
            this.lblGuide2.TabIndex = 10;
            this.lblGuide2.Text = ResourceStrings.GetString(3789);
            // 
            // lblVerifyLayout
            // 
            this.lblVerifyLayout.AutoSize = true;
            this.lblVerifyLayout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVerifyLayout.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblVerifyLayout.ForeColor = System.Drawing.Color.Blue;
            this.lblVerifyLayout.Location = new System.Drawing.Point(346, 31);
            this.lblVerifyLayout.Name = ResourceStrings.GetString(3854);
            this.lblVerifyLayout.Size = new System.Drawing.Size(90, 15);
            this.lblVerifyLayout.TabIndex = 11;
            this.lblVerifyLayout.Text = ResourceStrings.GetString(3881);
            this.lblVerifyLayout.Click += new System.EventHandler(this.lblVerifyLayout_Click);
            // 
            // lblFileTitle
            // 
            this.lblFileTitle.AutoSize = true;
            this.lblFileTitle.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblFileTitle.Location = new System.Drawing.Point(10, 176);
            this.lblFileTitle.Name = ResourceStrings.GetString(3896);
            this.lblFileTitle.Size = new System.Drawing.Size(69, 15);
            this.lblFileTitle.TabIndex = 12;
            this.lblFileTitle.Text = ResourceStrings.GetString(3909);
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFileSelect.Location = new System.Drawing.Point(84, 172);
            this.btnFileSelect.Name = ResourceStrings.GetString(3924);
            this.btnFileSelect.Size = new System.Drawing.Size(75, 23);
            this.btnFileSelect.TabIndex = 13;
            this.btnFileSelect.Text = ResourceStrings.GetString(3939);
            this.btnFileSelect.Click += new System.EventHandler(this.btnFileSelect_Click);
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCountTitle.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblCountTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCountTitle.Location = new System.Drawing.Point(23, 228);
            this.lblCountTitle.Name = ResourceStrings.GetString(3952);
            this.lblCountTitle.Size = new System.Drawing.Size(116, 20);
            this.lblCountTitle.TabIndex = 15;
            this.lblCountTitle.Text = ResourceStrings.GetString(3965);
            this.lblCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPaperCountTitle
            // 
            this.lblPaperCountTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPaperCountTitle.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPaperCountTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPaperCountTitle.Location = new System.Drawing.Point(23, 254);
            this.lblPaperCountTitle.Name = ResourceStrings.GetString(3980);
            this.lblPaperCountTitle.Size = new System.Drawing.Size(116, 20);
            this.lblPaperCountTitle.TabIndex = 16;
            this.lblPaperCountTitle.Text = ResourceStrings.GetString(3993);
            this.lblPaperCountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCount.Location = new System.Drawing.Point(145, 231);
            this.lblCount.Name = ResourceStrings.GetString(4014);
            this.lblCount.Size = new System.Drawing.Size(75, 15);
            this.lblCount.TabIndex = 17;
            this.lblCount.Text = ResourceStrings.GetString(4029);
            // 
            // lblPaperCount
            // 
            this.lblPaperCount.AutoSize = true;
            this.lblPaperCount.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPaperCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPaperCount.Location = new System.Drawing.Point(145, 257);
            this.lblPaperCount.Name = ResourceStrings.GetString(4044);
            this.lblPaperCount.Size = new System.Drawing.Size(75, 15);
            this.lblPaperCount.TabIndex = 18;
            this.lblPaperCount.Text = ResourceStrings.GetString(4029);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(23, 201);
            this.txtFileName.Name = ResourceStrings.GetString(4063);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(411, 23);
            this.txtFileName.TabIndex = 19;
            // 
            // lblPrintTitle
            // 
            this.lblPrintTitle.AutoSize = true;
            this.lblPrintTitle.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPrintTitle.Location = new System.Drawing.Point(10, 449);
            this.lblPrintTitle.Name = ResourceStrings.GetString(4086);
            this.lblPrintTitle.Size = new System.Drawing.Size(69, 15);
            this.lblPrintTitle.TabIndex = 20;
            this.lblPrintTitle.Text = ResourceStrings.GetString(4099);
            // 
            // lblTotalLabel
            // 
            this.lblTotalLabel.AutoSize = true;
            this.lblTotalLabel.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTotalLabel.Location = new System.Drawing.Point(10, 471);
            this.lblTotalLabel.Name = ResourceStrings.GetString(4114);
            this.lblTotalLabel.Size = new System.Drawing.Size(449, 15);
            this.lblTotalLabel.TabIndex = 22;
            this.lblTotalLabel.Text = ResourceStrings.GetString(4127);
            // 
            // lblNotice1
            // 
            this.lblNotice1.AutoSize = true;
            this.lblNotice1.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblNotice1.Location = new System.Drawing.Point(10, 491);
            this.lblNotice1.Name = ResourceStrings.GetString(4222);
            this.lblNotice1.Size = new System.Drawing.Size(331, 15);
            this.lblNotice1.TabIndex = 23;
            this.lblNotice1.Text = ResourceStrings.GetString(4235);
            // 
            // lblBlank
            // 
            this.lblBlank.AutoSize = true;
            this.lblBlank.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblBlank.Location = new System.Drawing.Point(12, 274);
            this.lblBlank.Name = ResourceStrings.GetString(4302);
            this.lblBlank.Size = new System.Drawing.Size(0, 15);
            this.lblBlank.TabIndex = 24;
            // 
            // lblNotice2
            // 
            this.lblNotice2.AutoSize = true;
            this.lblNotice2.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblNotice2.Location = new System.Drawing.Point(10, 512);
            this.lblNotice2.Name = ResourceStrings.GetString(4317);
            this.lblNotice2.Size = new System.Drawing.Size(301, 15);
            this.lblNotice2.TabIndex = 25;
            this.lblNotice2.Text = ResourceStrings.GetString(4332);
            // 
            // lblListTitle
            // 
            this.lblListTitle.AutoSize = true;
            this.lblListTitle.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblListTitle.Location = new System.Drawing.Point(10, 294);
            this.lblListTitle.Name = ResourceStrings.GetString(4391);
            this.lblListTitle.Size = new System.Drawing.Size(69, 15);
            this.lblListTitle.TabIndex = 26;
            this.lblListTitle.Text = ResourceStrings.GetString(4406);
            // 
            // txtbox
            // 
            this.txtbox.BackColor = System.Drawing.Color.White;
            this.txtbox.Location = new System.Drawing.Point(26, 336);
            this.txtbox.Multiline = true;
            this.txtbox.Name = ResourceStrings.GetString(4421);
            this.txtbox.ReadOnly = true;
            this.txtbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbox.Size = new System.Drawing.Size(408, 101);
            this.txtbox.TabIndex = 27;
            // 
            // pdPrint
            // 
            this.pdPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdPrint_PrintPage);
            // 
            // pDialogView
            // 
            this.pDialogView.UseEXDialog = true;
            // 
            // lblListCaption
            // 
            this.lblListCaption.AutoSize = true;
            this.lblListCaption.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblListCaption.Location = new System.Drawing.Point(26, 318);
            this.lblListCaption.Name = ResourceStrings.GetString(4442);
            this.lblListCaption.Size = new System.Drawing.Size(223, 15);
            this.lblListCaption.TabIndex = 28;
            this.lblListCaption.Text = ResourceStrings.GetString(4457);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(4523))));
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnPrint.Location = new System.Drawing.Point(137, 575);
            this.btnPrint.Name = ResourceStrings.GetString(4578);
            this.btnPrint.Size = new System.Drawing.Size(184, 39);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.Text = ResourceStrings.GetString(4595);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // picSample
            // 
            this.picSample.Image = ImageResources.스크린샷_2024_02_23_165140;
            this.picSample.Location = new System.Drawing.Point(12, 49);
            this.picSample.Name = ResourceStrings.GetString(4500);
            this.picSample.Size = new System.Drawing.Size(421, 107);
            this.picSample.TabIndex = 30;
            this.picSample.TabStop = false;
            // 
            // chkDesign
            // 
            this.chkDesign.AutoSize = true;
            this.chkDesign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkDesign.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chkDesign.Location = new System.Drawing.Point(158, 545);
            this.chkDesign.Name = ResourceStrings.GetString(4604);
            this.chkDesign.Size = new System.Drawing.Size(128, 19);
            this.chkDesign.TabIndex = 32;
            this.chkDesign.Text = ResourceStrings.GetString(4617);
            this.chkDesign.UseVisualStyleBackColor = true;
            this.chkDesign.CheckedChanged += new System.EventHandler(this.chkDesign_CheckedChanged);
            // 
            // frmExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 626);
            this.Controls.Add(this.chkDesign);
            this.Controls.Add(this.picSample);
            this.Controls.Add(this.lblListCaption);
            this.Controls.Add(this.txtbox);
            this.Controls.Add(this.lblListTitle);
            this.Controls.Add(this.lblNotice2);
            this.Controls.Add(this.lblBlank);
            this.Controls.Add(this.lblNotice1);
            this.Controls.Add(this.lblTotalLabel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblPrintTitle);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblPaperCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblPaperCountTitle);
            this.Controls.Add(this.lblCountTitle);
            this.Controls.Add(this.btnFileSelect);
            this.Controls.Add(this.lblFileTitle);
            this.Controls.Add(this.lblVerifyLayout);
            this.Controls.Add(this.lblGuide2);
            this.Controls.Add(this.lblGuide1);
            this.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(4638))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = ResourceStrings.GetString(4774);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.GetString(4791);
            this.Load += new System.EventHandler(this.frmExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSample)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
