namespace Lotto프린터출력
{
    partial class ucLottoNumber
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkIsAuto;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.CheckBox chkIsEnabled;
        private System.Windows.Forms.TextBox txtNum1;
        private System.Windows.Forms.TextBox txtNum2;
        private System.Windows.Forms.TextBox txtNum3;
        private System.Windows.Forms.TextBox txtNum4;
        private System.Windows.Forms.TextBox txtNum5;
        private System.Windows.Forms.TextBox txtNum6;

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
            this.chkIsAuto = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.chkIsEnabled = new System.Windows.Forms.CheckBox();
            this.txtNum1 = new System.Windows.Forms.TextBox();
            this.txtNum2 = new System.Windows.Forms.TextBox();
            this.txtNum3 = new System.Windows.Forms.TextBox();
            this.txtNum4 = new System.Windows.Forms.TextBox();
            this.txtNum5 = new System.Windows.Forms.TextBox();
            this.txtNum6 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // chkIsAuto
            // 
            this.chkIsAuto.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chkIsAuto.Location = new System.Drawing.Point(343, 0);
            this.chkIsAuto.Margin = new System.Windows.Forms.Padding(0);
            this.chkIsAuto.Name = global::Resources.ResourceStrings.ReadString(14211);
            this.chkIsAuto.Size = new System.Drawing.Size(80, 27);
            this.chkIsAuto.TabIndex = 30;
            this.chkIsAuto.Text = global::Resources.ResourceStrings.ReadString(14224);
            this.chkIsAuto.UseVisualStyleBackColor = true;
            this.chkIsAuto.CheckedChanged += new System.EventHandler(this.chkIsAuto_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Location = new System.Drawing.Point(279, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRefresh.Name = global::Resources.ResourceStrings.ReadString(14233);
            this.btnRefresh.Size = new System.Drawing.Size(61, 26);
            this.btnRefresh.TabIndex = 29;
            this.btnRefresh.Text = global::Resources.ResourceStrings.ReadString(14252);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkIsEnabled
            // 
            this.chkIsEnabled.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chkIsEnabled.Location = new System.Drawing.Point(0, 1);
            this.chkIsEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.chkIsEnabled.Name = global::Resources.ResourceStrings.ReadString(14261);
            this.chkIsEnabled.Size = new System.Drawing.Size(56, 27);
            this.chkIsEnabled.TabIndex = 28;
            this.chkIsEnabled.Text = global::Resources.ResourceStrings.ReadString(14270);
            this.chkIsEnabled.UseVisualStyleBackColor = true;
            this.chkIsEnabled.CheckedChanged += new System.EventHandler(this.chkIsEnabled_CheckedChanged);
            // 
            // txtNum1
            // 
            this.txtNum1.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtNum1.Location = new System.Drawing.Point(56, 0);
            this.txtNum1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNum1.Name = global::Resources.ResourceStrings.ReadString(14275);
            this.txtNum1.Size = new System.Drawing.Size(35, 26);
            this.txtNum1.TabIndex = 31;
            this.txtNum1.Text = global::Resources.ResourceStrings.ReadString(14292);
            this.txtNum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNum2
            // 
            this.txtNum2.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtNum2.Location = new System.Drawing.Point(93, 0);
            this.txtNum2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNum2.Name = global::Resources.ResourceStrings.ReadString(14297);
            this.txtNum2.Size = new System.Drawing.Size(35, 26);
            this.txtNum2.TabIndex = 32;
            this.txtNum2.Text = global::Resources.ResourceStrings.ReadString(14292);
            this.txtNum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNum3
            // 
            this.txtNum3.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtNum3.Location = new System.Drawing.Point(130, 0);
            this.txtNum3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNum3.Name = global::Resources.ResourceStrings.ReadString(14314);
            this.txtNum3.Size = new System.Drawing.Size(35, 26);
            this.txtNum3.TabIndex = 33;
            this.txtNum3.Text = global::Resources.ResourceStrings.ReadString(14292);
            this.txtNum3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNum4
            // 
            this.txtNum4.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtNum4.Location = new System.Drawing.Point(167, 0);
            this.txtNum4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNum4.Name = global::Resources.ResourceStrings.ReadString(14331);
            this.txtNum4.Size = new System.Drawing.Size(35, 26);
            this.txtNum4.TabIndex = 34;
            this.txtNum4.Text = global::Resources.ResourceStrings.ReadString(14292);
            this.txtNum4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNum5
            // 
            this.txtNum5.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtNum5.Location = new System.Drawing.Point(204, 0);
            this.txtNum5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNum5.Name = global::Resources.ResourceStrings.ReadString(14348);
            this.txtNum5.Size = new System.Drawing.Size(35, 26);
            this.txtNum5.TabIndex = 35;
            this.txtNum5.Text = global::Resources.ResourceStrings.ReadString(14292);
            this.txtNum5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNum6
            // 
            this.txtNum6.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtNum6.Location = new System.Drawing.Point(241, 0);
            this.txtNum6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNum6.Name = global::Resources.ResourceStrings.ReadString(14365);
            this.txtNum6.Size = new System.Drawing.Size(35, 26);
            this.txtNum6.TabIndex = 36;
            this.txtNum6.Text = global::Resources.ResourceStrings.ReadString(14292);
            this.txtNum6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ucLottoNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNum6);
            this.Controls.Add(this.txtNum5);
            this.Controls.Add(this.txtNum4);
            this.Controls.Add(this.txtNum3);
            this.Controls.Add(this.txtNum2);
            this.Controls.Add(this.txtNum1);
            this.Controls.Add(this.chkIsAuto);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.chkIsEnabled);
            this.Font = new System.Drawing.Font(global::Resources.ResourceStrings.ReadString(3500), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = global::Resources.ResourceStrings.ReadString(14382);
            this.Size = new System.Drawing.Size(425, 34);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
