namespace HandwritingPrint
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.PictureBoxHand = new System.Windows.Forms.PictureBox();
            this.TrackBarCompose = new System.Windows.Forms.TrackBar();
            this.btnComposePrint = new System.Windows.Forms.Button();
            this.btnComposePre = new System.Windows.Forms.Button();
            this.lblCompose = new System.Windows.Forms.Label();
            this.TrackBarGray = new System.Windows.Forms.TrackBar();
            this.btnHandPrint = new System.Windows.Forms.Button();
            this.btnHandPrintPre = new System.Windows.Forms.Button();
            this.PictureBoxPre = new System.Windows.Forms.PictureBox();
            this.lblGrayFile = new System.Windows.Forms.Label();
            this.btnOFDGray = new System.Windows.Forms.Button();
            this.tbGrayFile = new System.Windows.Forms.TextBox();
            this.btnOFDOrg = new System.Windows.Forms.Button();
            this.OpenFileDialogOrg = new System.Windows.Forms.OpenFileDialog();
            this.lblOrgFile = new System.Windows.Forms.Label();
            this.OpenFileDialogGray = new System.Windows.Forms.OpenFileDialog();
            this.lblHand = new System.Windows.Forms.Label();
            this.tbOrgFile = new System.Windows.Forms.TextBox();
            this.printDocumentOrg = new System.Drawing.Printing.PrintDocument();
            this.printDocumentGray = new System.Drawing.Printing.PrintDocument();
            this.printDialogGray = new System.Windows.Forms.PrintDialog();
            this.printDialogOrg = new System.Windows.Forms.PrintDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarCompose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPre)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBoxHand
            // 
            this.PictureBoxHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxHand.Location = new System.Drawing.Point(350, 250);
            this.PictureBoxHand.Name = "PictureBoxHand";
            this.PictureBoxHand.Size = new System.Drawing.Size(283, 419);
            this.PictureBoxHand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxHand.TabIndex = 28;
            this.PictureBoxHand.TabStop = false;
            // 
            // TrackBarCompose
            // 
            this.TrackBarCompose.LargeChange = 10;
            this.TrackBarCompose.Location = new System.Drawing.Point(279, 181);
            this.TrackBarCompose.Maximum = 100;
            this.TrackBarCompose.Minimum = 10;
            this.TrackBarCompose.Name = "TrackBarCompose";
            this.TrackBarCompose.Size = new System.Drawing.Size(234, 45);
            this.TrackBarCompose.SmallChange = 10;
            this.TrackBarCompose.TabIndex = 16;
            this.TrackBarCompose.TickFrequency = 10;
            this.TrackBarCompose.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.TrackBarCompose.Value = 30;
            // 
            // btnComposePrint
            // 
            this.btnComposePrint.Location = new System.Drawing.Point(655, 187);
            this.btnComposePrint.Name = "btnComposePrint";
            this.btnComposePrint.Size = new System.Drawing.Size(93, 33);
            this.btnComposePrint.TabIndex = 19;
            this.btnComposePrint.Text = "合成";
            this.btnComposePrint.UseVisualStyleBackColor = true;
            this.btnComposePrint.Click += new System.EventHandler(this.btnComposePrint_Click);
            // 
            // btnComposePre
            // 
            this.btnComposePre.Location = new System.Drawing.Point(556, 187);
            this.btnComposePre.Name = "btnComposePre";
            this.btnComposePre.Size = new System.Drawing.Size(93, 33);
            this.btnComposePre.TabIndex = 18;
            this.btnComposePre.Text = "表示";
            this.btnComposePre.UseVisualStyleBackColor = true;
            this.btnComposePre.Click += new System.EventHandler(this.btnComposePre_Click);
            // 
            // lblCompose
            // 
            this.lblCompose.AutoSize = true;
            this.lblCompose.Location = new System.Drawing.Point(28, 195);
            this.lblCompose.Name = "lblCompose";
            this.lblCompose.Size = new System.Drawing.Size(84, 16);
            this.lblCompose.TabIndex = 13;
            this.lblCompose.Text = "手書き合成";
            // 
            // TrackBarGray
            // 
            this.TrackBarGray.LargeChange = 10;
            this.TrackBarGray.Location = new System.Drawing.Point(279, 75);
            this.TrackBarGray.Maximum = 200;
            this.TrackBarGray.Minimum = 50;
            this.TrackBarGray.Name = "TrackBarGray";
            this.TrackBarGray.Size = new System.Drawing.Size(234, 45);
            this.TrackBarGray.SmallChange = 10;
            this.TrackBarGray.TabIndex = 6;
            this.TrackBarGray.TickFrequency = 5;
            this.TrackBarGray.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.TrackBarGray.Value = 50;
            // 
            // btnHandPrint
            // 
            this.btnHandPrint.Location = new System.Drawing.Point(655, 81);
            this.btnHandPrint.Name = "btnHandPrint";
            this.btnHandPrint.Size = new System.Drawing.Size(93, 33);
            this.btnHandPrint.TabIndex = 9;
            this.btnHandPrint.Text = "印刷";
            this.btnHandPrint.UseVisualStyleBackColor = true;
            this.btnHandPrint.Click += new System.EventHandler(this.btnHandPrint_Click);
            // 
            // btnHandPrintPre
            // 
            this.btnHandPrintPre.Location = new System.Drawing.Point(556, 81);
            this.btnHandPrintPre.Name = "btnHandPrintPre";
            this.btnHandPrintPre.Size = new System.Drawing.Size(93, 33);
            this.btnHandPrintPre.TabIndex = 8;
            this.btnHandPrintPre.Text = "表示";
            this.btnHandPrintPre.UseVisualStyleBackColor = true;
            this.btnHandPrintPre.Click += new System.EventHandler(this.btnHandPrintPre_Click);
            // 
            // PictureBoxPre
            // 
            this.PictureBoxPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxPre.Location = new System.Drawing.Point(30, 250);
            this.PictureBoxPre.Name = "PictureBoxPre";
            this.PictureBoxPre.Size = new System.Drawing.Size(283, 419);
            this.PictureBoxPre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxPre.TabIndex = 20;
            this.PictureBoxPre.TabStop = false;
            // 
            // lblGrayFile
            // 
            this.lblGrayFile.AutoSize = true;
            this.lblGrayFile.Location = new System.Drawing.Point(28, 145);
            this.lblGrayFile.Name = "lblGrayFile";
            this.lblGrayFile.Size = new System.Drawing.Size(129, 16);
            this.lblGrayFile.TabIndex = 10;
            this.lblGrayFile.Text = "手書き合成ファイル";
            // 
            // btnOFDGray
            // 
            this.btnOFDGray.Location = new System.Drawing.Point(673, 138);
            this.btnOFDGray.Name = "btnOFDGray";
            this.btnOFDGray.Size = new System.Drawing.Size(75, 31);
            this.btnOFDGray.TabIndex = 12;
            this.btnOFDGray.Text = "参照";
            this.btnOFDGray.UseVisualStyleBackColor = true;
            this.btnOFDGray.Click += new System.EventHandler(this.btnOFDGray_Click);
            // 
            // tbGrayFile
            // 
            this.tbGrayFile.Location = new System.Drawing.Point(174, 142);
            this.tbGrayFile.Margin = new System.Windows.Forms.Padding(4);
            this.tbGrayFile.Name = "tbGrayFile";
            this.tbGrayFile.Size = new System.Drawing.Size(491, 23);
            this.tbGrayFile.TabIndex = 11;
            // 
            // btnOFDOrg
            // 
            this.btnOFDOrg.Location = new System.Drawing.Point(673, 31);
            this.btnOFDOrg.Name = "btnOFDOrg";
            this.btnOFDOrg.Size = new System.Drawing.Size(75, 33);
            this.btnOFDOrg.TabIndex = 2;
            this.btnOFDOrg.Text = "参照";
            this.btnOFDOrg.UseVisualStyleBackColor = true;
            this.btnOFDOrg.Click += new System.EventHandler(this.btnOFDOrg_Click);
            // 
            // OpenFileDialogOrg
            // 
            this.OpenFileDialogOrg.Filter = "画像ファイル(*.jpeg;*.jpg)|*.jpeg;*.jpg|すべてのファイル(*.*)|*.*";
            this.OpenFileDialogOrg.Title = "オリジナルの画像を選択してください";
            // 
            // lblOrgFile
            // 
            this.lblOrgFile.AutoSize = true;
            this.lblOrgFile.Location = new System.Drawing.Point(28, 39);
            this.lblOrgFile.Name = "lblOrgFile";
            this.lblOrgFile.Size = new System.Drawing.Size(56, 16);
            this.lblOrgFile.TabIndex = 0;
            this.lblOrgFile.Text = "元画像";
            // 
            // OpenFileDialogGray
            // 
            this.OpenFileDialogGray.Filter = "画像ファイル(*.jpeg;*.jpg)|*.jpeg;*.jpg|すべてのファイル(*.*)|*.*";
            this.OpenFileDialogGray.Title = "手書き合成の画像を選択してください";
            // 
            // lblHand
            // 
            this.lblHand.AutoSize = true;
            this.lblHand.Location = new System.Drawing.Point(28, 89);
            this.lblHand.Name = "lblHand";
            this.lblHand.Size = new System.Drawing.Size(96, 16);
            this.lblHand.TabIndex = 3;
            this.lblHand.Text = "手書きプリント";
            // 
            // tbOrgFile
            // 
            this.tbOrgFile.Location = new System.Drawing.Point(174, 36);
            this.tbOrgFile.Margin = new System.Windows.Forms.Padding(4);
            this.tbOrgFile.Name = "tbOrgFile";
            this.tbOrgFile.Size = new System.Drawing.Size(491, 23);
            this.tbOrgFile.TabIndex = 1;
            // 
            // printDocumentOrg
            // 
            this.printDocumentOrg.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentOrg_PrintPage);
            // 
            // printDocumentGray
            // 
            this.printDocumentGray.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentGray_PrintPage);
            // 
            // printDialogGray
            // 
            this.printDialogGray.Document = this.printDocumentGray;
            this.printDialogGray.UseEXDialog = true;
            // 
            // printDialogOrg
            // 
            this.printDialogOrg.Document = this.printDocumentOrg;
            this.printDialogOrg.UseEXDialog = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(245, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "濃い";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(511, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "薄い";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 15;
            this.label3.Text = "小";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(511, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "大";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "色合い";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.TabIndex = 14;
            this.label6.Text = "抽出度";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 696);
            this.Controls.Add(this.PictureBoxHand);
            this.Controls.Add(this.TrackBarCompose);
            this.Controls.Add(this.btnComposePrint);
            this.Controls.Add(this.btnComposePre);
            this.Controls.Add(this.lblCompose);
            this.Controls.Add(this.TrackBarGray);
            this.Controls.Add(this.btnHandPrint);
            this.Controls.Add(this.btnHandPrintPre);
            this.Controls.Add(this.PictureBoxPre);
            this.Controls.Add(this.lblGrayFile);
            this.Controls.Add(this.btnOFDGray);
            this.Controls.Add(this.tbGrayFile);
            this.Controls.Add(this.btnOFDOrg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblOrgFile);
            this.Controls.Add(this.lblHand);
            this.Controls.Add(this.tbOrgFile);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.Text = "手書き合成";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarCompose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPre)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.PictureBox PictureBoxHand;
        internal System.Windows.Forms.TrackBar TrackBarCompose;
        internal System.Windows.Forms.Button btnComposePrint;
        internal System.Windows.Forms.Button btnComposePre;
        internal System.Windows.Forms.Label lblCompose;
        internal System.Windows.Forms.TrackBar TrackBarGray;
        internal System.Windows.Forms.Button btnHandPrint;
        internal System.Windows.Forms.Button btnHandPrintPre;
        internal System.Windows.Forms.PictureBox PictureBoxPre;
        internal System.Windows.Forms.Label lblGrayFile;
        internal System.Windows.Forms.Button btnOFDGray;
        internal System.Windows.Forms.TextBox tbGrayFile;
        internal System.Windows.Forms.Button btnOFDOrg;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialogOrg;
        internal System.Windows.Forms.Label lblOrgFile;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialogGray;
        internal System.Windows.Forms.Label lblHand;
        internal System.Windows.Forms.TextBox tbOrgFile;
        private System.Drawing.Printing.PrintDocument printDocumentOrg;
        private System.Drawing.Printing.PrintDocument printDocumentGray;
        private System.Windows.Forms.PrintDialog printDialogGray;
        private System.Windows.Forms.PrintDialog printDialogOrg;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
    }
}
