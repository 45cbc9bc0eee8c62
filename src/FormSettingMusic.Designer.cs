namespace 天天抽奖软件
{
    partial class FormSettingMusic
    {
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbSoftStart = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGiftStart = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGiftEnd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbViewResult = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.Text = "软件启动音乐：";
            // 
            // tbSoftStart
            // 
            this.tbSoftStart.Location = new System.Drawing.Point(108, 16);
            this.tbSoftStart.Name = "tbSoftStart";
            this.tbSoftStart.Size = new System.Drawing.Size(340, 21);
            this.tbSoftStart.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.Text = "开始抽奖音乐：";
            // 
            // tbGiftStart
            // 
            this.tbGiftStart.Location = new System.Drawing.Point(108, 48);
            this.tbGiftStart.Name = "tbGiftStart";
            this.tbGiftStart.Size = new System.Drawing.Size(340, 21);
            this.tbGiftStart.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.Text = "停止抽奖音效：";
            // 
            // tbGiftEnd
            // 
            this.tbGiftEnd.Location = new System.Drawing.Point(108, 80);
            this.tbGiftEnd.Name = "tbGiftEnd";
            this.tbGiftEnd.Size = new System.Drawing.Size(340, 21);
            this.tbGiftEnd.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.Text = "查看名单音乐：";
            // 
            // tbViewResult
            // 
            this.tbViewResult.Location = new System.Drawing.Point(108, 112);
            this.tbViewResult.Name = "tbViewResult";
            this.tbViewResult.Size = new System.Drawing.Size(340, 21);
            this.tbViewResult.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(292, 148);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(373, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSettingMusic
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 183);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSoftStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbGiftStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbGiftEnd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbViewResult);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingMusic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "背景音乐设置";
            this.Load += new System.EventHandler(this.FormSettingMusic_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbSoftStart;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tbGiftStart;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbGiftEnd;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbViewResult;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
