namespace Lotto프린터출력
{
    partial class frmExcelNew
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Save_Excel;
        private System.Windows.Forms.Label lbl_Save_Pdf;
        private DevExpress.XtraEditors.SimpleButton btnFile_File;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_file_Page_Count;
        private System.Windows.Forms.Label lbl_Excel_Count;
        private System.Windows.Forms.TextBox txt_File_Path;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnPrintAutoPrint;
        private System.Windows.Forms.Label lbl_File_Count;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_xaml;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox btnPrintBackNum;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExcelNew));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Save_Excel = new System.Windows.Forms.Label();
            this.lbl_Save_Pdf = new System.Windows.Forms.Label();
            this.btnFile_File = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_file_Page_Count = new System.Windows.Forms.Label();
            this.lbl_Excel_Count = new System.Windows.Forms.Label();
            this.txt_File_Path = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_File_Count = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_xaml = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrintAutoPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBackNum = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "★ 거 래 처 회차 확인등을  신중히 확인후 출력";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "(OMR양식자동번호저장 및 엑셀파일 출력후 인쇄가능)";
            // 
            // lbl_Save_Excel
            // 
            this.lbl_Save_Excel.AutoSize = true;
            this.lbl_Save_Excel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Save_Excel.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_Save_Excel.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Save_Excel.Location = new System.Drawing.Point(346, 31);
            this.lbl_Save_Excel.Name = "lbl_Save_Excel";
            this.lbl_Save_Excel.Size = new System.Drawing.Size(90, 15);
            this.lbl_Save_Excel.TabIndex = 11;
            this.lbl_Save_Excel.Text = "엑 셀 파 일 필 요 … ";
            this.lbl_Save_Excel.Click += new System.EventHandler(this.lbl_Save_Excel_Click);
            // 
            // lbl_Save_Pdf
            // 
            this.lbl_Save_Pdf.AutoSize = true;
            this.lbl_Save_Pdf.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_Save_Pdf.Location = new System.Drawing.Point(12, 181);
            this.lbl_Save_Pdf.Name = "lbl_Save_Pdf";
            this.lbl_Save_Pdf.Size = new System.Drawing.Size(69, 15);
            this.lbl_Save_Pdf.TabIndex = 12;
            this.lbl_Save_Pdf.Text = "엑셀파  일 … : ";
            // 
            // btnFile_File
            // 
            this.btnFile_File.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFile_File.Location = new System.Drawing.Point(86, 177);
            this.btnFile_File.Name = "btnFile_File";
            this.btnFile_File.Size = new System.Drawing.Size(75, 23);
            this.btnFile_File.TabIndex = 13;
            this.btnFile_File.Text = "찾 기";
            this.btnFile_File.Click += new System.EventHandler(this.btnFile_File_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(25, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 20);
            this.label5.TabIndex = 15;
            this.label5.Text = " 엑셀 전체갯수";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(25, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = " 파일전체장수";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_file_Page_Count
            // 
            this.lbl_file_Page_Count.AutoSize = true;
            this.lbl_file_Page_Count.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_file_Page_Count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_file_Page_Count.Location = new System.Drawing.Point(147, 236);
            this.lbl_file_Page_Count.Name = "lbl_file_Page_Count";
            this.lbl_file_Page_Count.Size = new System.Drawing.Size(75, 15);
            this.lbl_file_Page_Count.TabIndex = 17;
            this.lbl_file_Page_Count.Text = "dddddddddd";
            // 
            // lbl_Excel_Count
            // 
            this.lbl_Excel_Count.AutoSize = true;
            this.lbl_Excel_Count.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_Excel_Count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Excel_Count.Location = new System.Drawing.Point(147, 262);
            this.lbl_Excel_Count.Name = "lbl_Excel_Count";
            this.lbl_Excel_Count.Size = new System.Drawing.Size(75, 15);
            this.lbl_Excel_Count.TabIndex = 18;
            this.lbl_Excel_Count.Text = "dddddddddd";
            // 
            // txt_File_Path
            // 
            this.txt_File_Path.Location = new System.Drawing.Point(25, 206);
            this.txt_File_Path.Name = "txt_File_Path";
            this.txt_File_Path.ReadOnly = true;
            this.txt_File_Path.Size = new System.Drawing.Size(411, 23);
            this.txt_File_Path.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 454);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = "출 참 고 …";
            // 
            // lbl_File_Count
            // 
            this.lbl_File_Count.AutoSize = true;
            this.lbl_File_Count.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_File_Count.Location = new System.Drawing.Point(12, 476);
            this.lbl_File_Count.Name = "lbl_File_Count";
            this.lbl_File_Count.Size = new System.Drawing.Size(449, 15);
            this.lbl_File_Count.TabIndex = 22;
            this.lbl_File_Count.Text = "생성된 파일 갯수에 총수량이 적합하지 않으면 오류발생";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 496);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(331, 15);
            this.label9.TabIndex = 23;
            this.label9.Text = "( 수동번호는 하나의 엑셀파일에 5장을 삽입해서 한페이지씩 출력됨 )";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 15);
            this.label10.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 517);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(301, 15);
            this.label12.TabIndex = 25;
            this.label12.Text = "하나의 PDF에 5장을 삽입해서 출력순서대로정렬된다.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 299);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 15);
            this.label13.TabIndex = 26;
            this.label13.Text = "조     건 …";
            // 
            // txt_xaml
            // 
            this.txt_xaml.BackColor = System.Drawing.Color.White;
            this.txt_xaml.Location = new System.Drawing.Point(28, 341);
            this.txt_xaml.Multiline = true;
            this.txt_xaml.Name = "label14";
            this.txt_xaml.ReadOnly = true;
            this.txt_xaml.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_xaml.Size = new System.Drawing.Size(408, 101);
            this.txt_xaml.TabIndex = 27;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(28, 323);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(223, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "( 되돌림, 되돌림+, 조합, 가감승제 )";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(global::Resources.ImageResources.ImageThree));
            this.pictureBox1.Location = new System.Drawing.Point(15, 59);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(421, 107);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrintAutoPrint
            // 
            this.btnPrintAutoPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnPrintAutoPrint.Appearance.Options.UseFont = true;
            this.btnPrintAutoPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintAutoPrint.Enabled = false;
            this.btnPrintAutoPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAutoPrint.ImageOptions.Image")));
            this.btnPrintAutoPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnPrintAutoPrint.Location = new System.Drawing.Point(138, 584);
            this.btnPrintAutoPrint.Name = "btnPrintAutoPrint";
            this.btnPrintAutoPrint.Size = new System.Drawing.Size(184, 39);
            this.btnPrintAutoPrint.TabIndex = 21;
            this.btnPrintAutoPrint.Text = " 엑셀을 읽어 번호출력";
            this.btnPrintAutoPrint.Click += new System.EventHandler(this.btnPrintAutoPrint_Click);
            // 
            // btnPrintBackNum
            // 
            this.btnPrintBackNum.AutoSize = true;
            this.btnPrintBackNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintBackNum.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnPrintBackNum.Location = new System.Drawing.Point(164, 550);
            this.btnPrintBackNum.Name = "btnPrintBackNum";
            this.btnPrintBackNum.Size = new System.Drawing.Size(128, 19);
            this.btnPrintBackNum.TabIndex = 30;
            this.btnPrintBackNum.Text = "번호체크  사용원함";
            this.btnPrintBackNum.UseVisualStyleBackColor = true;
            this.btnPrintBackNum.CheckedChanged += new System.EventHandler(this.btnPrintBackNum_CheckedChanged);
            // 
            // frmExcelNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 644);
            this.Controls.Add(this.btnPrintBackNum);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_xaml);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbl_File_Count);
            this.Controls.Add(this.btnPrintAutoPrint);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_File_Path);
            this.Controls.Add(this.lbl_Excel_Count);
            this.Controls.Add(this.lbl_file_Page_Count);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnFile_File);
            this.Controls.Add(this.lbl_Save_Pdf);
            this.Controls.Add(this.lbl_Save_Excel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmExcelNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[garveto] 엑셀형식 출력기";
            this.Load += new System.EventHandler(this.frmExcelNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
