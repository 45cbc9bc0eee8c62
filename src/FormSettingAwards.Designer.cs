namespace 天天抽奖软件
{
    partial class FormSettingAwards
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
            this.lvAwards = new System.Windows.Forms.ListView();
            this.columnAwardName = new System.Windows.Forms.ColumnHeader();
            this.columnNumWinning = new System.Windows.Forms.ColumnHeader();
            this.columnNumOnce = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAwardName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNumWinning = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNumOnce = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cbIsRepeat = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvAwards
            // 
            this.lvAwards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnAwardName,
            this.columnNumWinning,
            this.columnNumOnce});
            this.lvAwards.FullRowSelect = true;
            this.lvAwards.GridLines = true;
            this.lvAwards.HideSelection = false;
            this.lvAwards.Location = new System.Drawing.Point(12, 12);
            this.lvAwards.MultiSelect = false;
            this.lvAwards.Name = "lvAwards";
            this.lvAwards.Size = new System.Drawing.Size(436, 200);
            this.lvAwards.TabIndex = 0;
            this.lvAwards.UseCompatibleStateImageBehavior = false;
            this.lvAwards.View = System.Windows.Forms.View.Details;
            this.lvAwards.SelectedIndexChanged += new System.EventHandler(this.lvAwards_SelectedIndexChanged);
            // 
            // columnAwardName
            // 
            this.columnAwardName.Text = "奖项名称";
            this.columnAwardName.Width = 200;
            // 
            // columnNumWinning
            // 
            this.columnNumWinning.Text = "中奖总人数";
            this.columnNumWinning.Width = 110;
            // 
            // columnNumOnce
            // 
            this.columnNumOnce.Text = "每轮抽取人数";
            this.columnNumOnce.Width = 110;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.Text = "奖项名称：";
            // 
            // tbAwardName
            // 
            this.tbAwardName.Location = new System.Drawing.Point(100, 224);
            this.tbAwardName.Name = "tbAwardName";
            this.tbAwardName.Size = new System.Drawing.Size(348, 21);
            this.tbAwardName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.Text = "中奖总人数：";
            // 
            // tbNumWinning
            // 
            this.tbNumWinning.Location = new System.Drawing.Point(100, 256);
            this.tbNumWinning.Name = "tbNumWinning";
            this.tbNumWinning.Size = new System.Drawing.Size(100, 21);
            this.tbNumWinning.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 260);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.Text = "每轮抽取人数：";
            // 
            // tbNumOnce
            // 
            this.tbNumOnce.Location = new System.Drawing.Point(324, 256);
            this.tbNumOnce.Name = "tbNumOnce";
            this.tbNumOnce.Size = new System.Drawing.Size(124, 21);
            this.tbNumOnce.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 292);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(100, 292);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 5;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(188, 292);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cbIsRepeat
            // 
            this.cbIsRepeat.AutoSize = true;
            this.cbIsRepeat.Location = new System.Drawing.Point(324, 296);
            this.cbIsRepeat.Name = "cbIsRepeat";
            this.cbIsRepeat.Size = new System.Drawing.Size(96, 16);
            this.cbIsRepeat.TabIndex = 7;
            this.cbIsRepeat.Text = "是否重复中奖";
            this.cbIsRepeat.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(292, 336);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(373, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSettingAwards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 371);
            this.Controls.Add(this.lvAwards);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAwardName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNumWinning);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbNumOnce);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.cbIsRepeat);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingAwards";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置抽奖项目";
            this.Load += new System.EventHandler(this.FormSettingAwards_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView lvAwards;
        private System.Windows.Forms.ColumnHeader columnAwardName;
        private System.Windows.Forms.ColumnHeader columnNumWinning;
        private System.Windows.Forms.ColumnHeader columnNumOnce;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAwardName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNumWinning;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNumOnce;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.CheckBox cbIsRepeat;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
