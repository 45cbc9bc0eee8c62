namespace 天天抽奖软件
{
    partial class FormSettingTitle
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
            this.tbMainTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSecondTitle = new System.Windows.Forms.TextBox();
            this.cbShowMainTitle = new System.Windows.Forms.CheckBox();
            this.cbShowSecondTitle = new System.Windows.Forms.CheckBox();
            this.cbShowStartStopButton = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "主标题：";
            // 
            // tbMainTitle
            // 
            this.tbMainTitle.Location = new System.Drawing.Point(72, 16);
            this.tbMainTitle.Name = "tbMainTitle";
            this.tbMainTitle.Size = new System.Drawing.Size(376, 21);
            this.tbMainTitle.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "副标题：";
            // 
            // tbSecondTitle
            // 
            this.tbSecondTitle.Location = new System.Drawing.Point(72, 48);
            this.tbSecondTitle.Name = "tbSecondTitle";
            this.tbSecondTitle.Size = new System.Drawing.Size(376, 21);
            this.tbSecondTitle.TabIndex = 1;
            // 
            // cbShowMainTitle
            // 
            this.cbShowMainTitle.AutoSize = true;
            this.cbShowMainTitle.Location = new System.Drawing.Point(14, 84);
            this.cbShowMainTitle.Name = "cbShowMainTitle";
            this.cbShowMainTitle.Size = new System.Drawing.Size(84, 16);
            this.cbShowMainTitle.TabIndex = 2;
            this.cbShowMainTitle.Text = "显示主标题";
            this.cbShowMainTitle.UseVisualStyleBackColor = true;
            // 
            // cbShowSecondTitle
            // 
            this.cbShowSecondTitle.AutoSize = true;
            this.cbShowSecondTitle.Location = new System.Drawing.Point(130, 84);
            this.cbShowSecondTitle.Name = "cbShowSecondTitle";
            this.cbShowSecondTitle.Size = new System.Drawing.Size(84, 16);
            this.cbShowSecondTitle.TabIndex = 3;
            this.cbShowSecondTitle.Text = "显示副标题";
            this.cbShowSecondTitle.UseVisualStyleBackColor = true;
            // 
            // cbShowStartStopButton
            // 
            this.cbShowStartStopButton.AutoSize = true;
            this.cbShowStartStopButton.Location = new System.Drawing.Point(246, 84);
            this.cbShowStartStopButton.Name = "cbShowStartStopButton";
            this.cbShowStartStopButton.Size = new System.Drawing.Size(132, 16);
            this.cbShowStartStopButton.TabIndex = 4;
            this.cbShowStartStopButton.Text = "显示开始和停止按钮";
            this.cbShowStartStopButton.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(292, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(373, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSettingTitle
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 151);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbMainTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSecondTitle);
            this.Controls.Add(this.cbShowMainTitle);
            this.Controls.Add(this.cbShowSecondTitle);
            this.Controls.Add(this.cbShowStartStopButton);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingTitle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置主标题/副标题";
            this.Load += new System.EventHandler(this.FormSettingTitle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbMainTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbSecondTitle;
        private System.Windows.Forms.CheckBox cbShowMainTitle;
        private System.Windows.Forms.CheckBox cbShowSecondTitle;
        private System.Windows.Forms.CheckBox cbShowStartStopButton;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
