namespace HandwritingPrint
{
    partial class FormCompose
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
            this.PictureBoxCompose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCompose)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBoxCompose
            // 
            this.PictureBoxCompose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxCompose.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxCompose.Name = "PictureBoxCompose";
            this.PictureBoxCompose.Size = new System.Drawing.Size(584, 761);
            this.PictureBoxCompose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxCompose.TabIndex = 0;
            this.PictureBoxCompose.TabStop = false;
            // 
            // FormCompose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 761);
            this.Controls.Add(this.PictureBoxCompose);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormCompose";
            this.Text = "合成";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxCompose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.PictureBox PictureBoxCompose;
    }
}
