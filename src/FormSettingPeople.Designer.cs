namespace 天天抽奖软件
{
    partial class FormSettingPeople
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
            this.tbPeople = new System.Windows.Forms.TextBox();
            this.cbIsHideNumber = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudHideNumberStart = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudHideNumberEnd = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudHideNumberStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHideNumberEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.Text = "参加抽奖的人员（每行一个）：";
            // 
            // tbPeople
            // 
            this.tbPeople.Location = new System.Drawing.Point(12, 32);
            this.tbPeople.Multiline = true;
            this.tbPeople.Name = "tbPeople";
            this.tbPeople.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPeople.Size = new System.Drawing.Size(336, 300);
            this.tbPeople.TabIndex = 0;
            // 
            // cbIsHideNumber
            // 
            this.cbIsHideNumber.AutoSize = true;
            this.cbIsHideNumber.Location = new System.Drawing.Point(12, 344);
            this.cbIsHideNumber.Name = "cbIsHideNumber";
            this.cbIsHideNumber.Size = new System.Drawing.Size(144, 16);
            this.cbIsHideNumber.TabIndex = 1;
            this.cbIsHideNumber.Text = "隐藏中奖人员的部分文字";
            this.cbIsHideNumber.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 374);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.Text = "从第";
            // 
            // nudHideNumberStart
            // 
            this.nudHideNumberStart.Location = new System.Drawing.Point(48, 370);
            this.nudHideNumberStart.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHideNumberStart.Name = "nudHideNumberStart";
            this.nudHideNumberStart.Size = new System.Drawing.Size(60, 21);
            this.nudHideNumberStart.TabIndex = 2;
            this.nudHideNumberStart.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 374);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "个字到第";
            // 
            // nudHideNumberEnd
            // 
            this.nudHideNumberEnd.Location = new System.Drawing.Point(174, 370);
            this.nudHideNumberEnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHideNumberEnd.Name = "nudHideNumberEnd";
            this.nudHideNumberEnd.Size = new System.Drawing.Size(60, 21);
            this.nudHideNumberEnd.TabIndex = 3;
            this.nudHideNumberEnd.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 374);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.Text = "个字";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(192, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(273, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSettingPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 441);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbPeople);
            this.Controls.Add(this.cbIsHideNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudHideNumberStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudHideNumberEnd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingPeople";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置抽奖人员";
            this.Load += new System.EventHandler(this.FormSettingPeople_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudHideNumberStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHideNumberEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPeople;
        private System.Windows.Forms.CheckBox cbIsHideNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudHideNumberStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudHideNumberEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
