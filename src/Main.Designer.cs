namespace 天天抽奖软件
{
    partial class Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.界面设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单自动隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全屏显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面布局模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.是否自动居中标题toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.是否自动居中按钮toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手动居中标题toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手动居中按钮toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.恢复初始界面toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置主标题副标题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置抽奖项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置抽奖人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.背景音乐设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开始抽奖ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止抽奖ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.开启背景音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开启抽奖音效ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看中奖名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.导出中奖人员名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.全部重新抽奖ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景设置toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清新蓝ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.自定义背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.关于天天抽奖ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbMainTitle = new System.Windows.Forms.Label();
            this.contextMenuControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.lbSecondTitle = new System.Windows.Forms.Label();
            this.axWindowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.panelAward = new System.Windows.Forms.Panel();
            this.contextMenuWinner = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置字体ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerMishandling = new System.Windows.Forms.Timer(this.components);
            this.lbTip = new System.Windows.Forms.Label();
            this.MainMenu.SuspendLayout();
            this.contextMenuControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).BeginInit();
            this.contextMenuWinner.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.界面设置ToolStripMenuItem,
            this.数据设置ToolStripMenuItem,
            this.软件功能ToolStripMenuItem,
            this.背景设置toolStripMenuItem,
            this.帮助ToolStripMenuItem,
            this.退出软件ToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(810, 25);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            // 
            // 界面设置ToolStripMenuItem
            // 
            this.界面设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单自动隐藏ToolStripMenuItem,
            this.全屏显示ToolStripMenuItem,
            this.界面布局模式ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.是否自动居中标题toolStripMenuItem,
            this.是否自动居中按钮toolStripMenuItem,
            this.手动居中标题toolStripMenuItem,
            this.手动居中按钮toolStripMenuItem,
            this.toolStripSeparator2,
            this.恢复初始界面toolStripMenuItem,
            this.toolStripSeparator3,
            this.退出ToolStripMenuItem});
            this.界面设置ToolStripMenuItem.Name = "界面设置ToolStripMenuItem";
            this.界面设置ToolStripMenuItem.Size = new System.Drawing.Size(79, 21);
            this.界面设置ToolStripMenuItem.Text = "A.界面设置";
            // 
            // 菜单自动隐藏ToolStripMenuItem
            // 
            this.菜单自动隐藏ToolStripMenuItem.Checked = true;
            this.菜单自动隐藏ToolStripMenuItem.CheckOnClick = true;
            this.菜单自动隐藏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.菜单自动隐藏ToolStripMenuItem.Name = "菜单自动隐藏ToolStripMenuItem";
            this.菜单自动隐藏ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.菜单自动隐藏ToolStripMenuItem.Text = "菜单自动隐藏";
            this.菜单自动隐藏ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.菜单自动隐藏ToolStripMenuItem_CheckedChanged);
            this.菜单自动隐藏ToolStripMenuItem.Click += new System.EventHandler(this.菜单自动隐藏ToolStripMenuItem_Click);
            // 
            // 全屏显示ToolStripMenuItem
            // 
            this.全屏显示ToolStripMenuItem.CheckOnClick = true;
            this.全屏显示ToolStripMenuItem.Name = "全屏显示ToolStripMenuItem";
            this.全屏显示ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.全屏显示ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.全屏显示ToolStripMenuItem.Text = "全屏显示";
            this.全屏显示ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.全屏显示ToolStripMenuItem_CheckedChanged);
            this.全屏显示ToolStripMenuItem.Click += new System.EventHandler(this.全屏显示ToolStripMenuItem_Click);
            // 
            // 界面布局模式ToolStripMenuItem
            // 
            this.界面布局模式ToolStripMenuItem.CheckOnClick = true;
            this.界面布局模式ToolStripMenuItem.Name = "界面布局模式ToolStripMenuItem";
            this.界面布局模式ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.界面布局模式ToolStripMenuItem.Text = "界面布局模式";
            this.界面布局模式ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.界面布局模式ToolStripMenuItem_CheckedChanged);
            this.界面布局模式ToolStripMenuItem.Click += new System.EventHandler(this.界面布局模式ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(229, 6);
            // 
            // 是否自动居中标题toolStripMenuItem
            // 
            this.是否自动居中标题toolStripMenuItem.Checked = true;
            this.是否自动居中标题toolStripMenuItem.CheckOnClick = true;
            this.是否自动居中标题toolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.是否自动居中标题toolStripMenuItem.Name = "是否自动居中标题toolStripMenuItem";
            this.是否自动居中标题toolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.是否自动居中标题toolStripMenuItem.Text = "是否自动居中标题";
            this.是否自动居中标题toolStripMenuItem.ToolTipText = "当界面放大或缩小时，自动居中主标题和副标题";
            this.是否自动居中标题toolStripMenuItem.CheckedChanged += new System.EventHandler(this.是否自动居中标题toolStripMenuItem_CheckedChanged);
            this.是否自动居中标题toolStripMenuItem.Click += new System.EventHandler(this.是否自动居中标题toolStripMenuItem_Click);
            // 
            // 是否自动居中按钮toolStripMenuItem
            // 
            this.是否自动居中按钮toolStripMenuItem.Checked = true;
            this.是否自动居中按钮toolStripMenuItem.CheckOnClick = true;
            this.是否自动居中按钮toolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.是否自动居中按钮toolStripMenuItem.Name = "是否自动居中按钮toolStripMenuItem";
            this.是否自动居中按钮toolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.是否自动居中按钮toolStripMenuItem.Text = "是否自动居中开始和停止按钮";
            this.是否自动居中按钮toolStripMenuItem.ToolTipText = "当界面放大或缩小时，自动居中开始和停止按钮";
            this.是否自动居中按钮toolStripMenuItem.CheckedChanged += new System.EventHandler(this.是否自动居中按钮toolStripMenuItem_CheckedChanged);
            this.是否自动居中按钮toolStripMenuItem.Click += new System.EventHandler(this.是否自动居中按钮toolStripMenuItem_Click);
            // 
            // 手动居中标题toolStripMenuItem
            // 
            this.手动居中标题toolStripMenuItem.Name = "手动居中标题toolStripMenuItem";
            this.手动居中标题toolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.手动居中标题toolStripMenuItem.Text = "手动居中标题";
            this.手动居中标题toolStripMenuItem.Click += new System.EventHandler(this.手动居中标题toolStripMenuItem_Click);
            // 
            // 手动居中按钮toolStripMenuItem
            // 
            this.手动居中按钮toolStripMenuItem.Name = "手动居中按钮toolStripMenuItem";
            this.手动居中按钮toolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.手动居中按钮toolStripMenuItem.Text = "手动居中开始和停止按钮";
            this.手动居中按钮toolStripMenuItem.Click += new System.EventHandler(this.手动居中按钮toolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(229, 6);
            // 
            // 恢复初始界面toolStripMenuItem
            // 
            this.恢复初始界面toolStripMenuItem.Name = "恢复初始界面toolStripMenuItem";
            this.恢复初始界面toolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.恢复初始界面toolStripMenuItem.Text = "恢复初始界面";
            this.恢复初始界面toolStripMenuItem.Click += new System.EventHandler(this.恢复初始界面toolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(229, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.退出ToolStripMenuItem.Text = "退出(&X)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 数据设置ToolStripMenuItem
            // 
            this.数据设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置主标题副标题ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置抽奖项目ToolStripMenuItem,
            this.设置抽奖人员ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.背景音乐设置ToolStripMenuItem});
            this.数据设置ToolStripMenuItem.Name = "数据设置ToolStripMenuItem";
            this.数据设置ToolStripMenuItem.Size = new System.Drawing.Size(79, 21);
            this.数据设置ToolStripMenuItem.Text = "B.数据设置";
            // 
            // 设置主标题副标题ToolStripMenuItem
            // 
            this.设置主标题副标题ToolStripMenuItem.Name = "设置主标题副标题ToolStripMenuItem";
            this.设置主标题副标题ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.设置主标题副标题ToolStripMenuItem.Text = "设置主标题/副标题...";
            this.设置主标题副标题ToolStripMenuItem.Click += new System.EventHandler(this.设置主标题副标题ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // 设置抽奖项目ToolStripMenuItem
            // 
            this.设置抽奖项目ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置抽奖项目ToolStripMenuItem.Image")));
            this.设置抽奖项目ToolStripMenuItem.Name = "设置抽奖项目ToolStripMenuItem";
            this.设置抽奖项目ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.设置抽奖项目ToolStripMenuItem.Text = "设置抽奖项目...";
            this.设置抽奖项目ToolStripMenuItem.Click += new System.EventHandler(this.设置抽奖项目ToolStripMenuItem_Click);
            // 
            // 设置抽奖人员ToolStripMenuItem
            // 
            this.设置抽奖人员ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设置抽奖人员ToolStripMenuItem.Image")));
            this.设置抽奖人员ToolStripMenuItem.Name = "设置抽奖人员ToolStripMenuItem";
            this.设置抽奖人员ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.设置抽奖人员ToolStripMenuItem.Text = "设置抽奖人员...";
            this.设置抽奖人员ToolStripMenuItem.Click += new System.EventHandler(this.设置抽奖人员ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(183, 6);
            // 
            // 背景音乐设置ToolStripMenuItem
            // 
            this.背景音乐设置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("背景音乐设置ToolStripMenuItem.Image")));
            this.背景音乐设置ToolStripMenuItem.Name = "背景音乐设置ToolStripMenuItem";
            this.背景音乐设置ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.背景音乐设置ToolStripMenuItem.Text = "背景音乐设置...";
            this.背景音乐设置ToolStripMenuItem.Click += new System.EventHandler(this.背景音乐设置ToolStripMenuItem_Click);
            // 
            // 软件功能ToolStripMenuItem
            // 
            this.软件功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开始抽奖ToolStripMenuItem,
            this.停止抽奖ToolStripMenuItem,
            this.toolStripSeparator4,
            this.开启背景音乐ToolStripMenuItem,
            this.开启抽奖音效ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.查看中奖名单ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.导出中奖人员名单ToolStripMenuItem,
            this.toolStripSeparator6,
            this.全部重新抽奖ToolStripMenuItem});
            this.软件功能ToolStripMenuItem.Name = "软件功能ToolStripMenuItem";
            this.软件功能ToolStripMenuItem.Size = new System.Drawing.Size(79, 21);
            this.软件功能ToolStripMenuItem.Text = "C.软件功能";
            // 
            // 开始抽奖ToolStripMenuItem
            // 
            this.开始抽奖ToolStripMenuItem.Name = "开始抽奖ToolStripMenuItem";
            this.开始抽奖ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.开始抽奖ToolStripMenuItem.Text = "开始抽奖";
            this.开始抽奖ToolStripMenuItem.Visible = false;
            // 
            // 停止抽奖ToolStripMenuItem
            // 
            this.停止抽奖ToolStripMenuItem.Name = "停止抽奖ToolStripMenuItem";
            this.停止抽奖ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.停止抽奖ToolStripMenuItem.Text = "停止抽奖";
            this.停止抽奖ToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(178, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // 开启背景音乐ToolStripMenuItem
            // 
            this.开启背景音乐ToolStripMenuItem.CheckOnClick = true;
            this.开启背景音乐ToolStripMenuItem.Name = "开启背景音乐ToolStripMenuItem";
            this.开启背景音乐ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.开启背景音乐ToolStripMenuItem.Text = "开启背景音乐";
            this.开启背景音乐ToolStripMenuItem.Click += new System.EventHandler(this.开启背景音乐ToolStripMenuItem_Click);
            // 
            // 开启抽奖音效ToolStripMenuItem
            // 
            this.开启抽奖音效ToolStripMenuItem.CheckOnClick = true;
            this.开启抽奖音效ToolStripMenuItem.Name = "开启抽奖音效ToolStripMenuItem";
            this.开启抽奖音效ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.开启抽奖音效ToolStripMenuItem.Text = "开启抽奖音效";
            this.开启抽奖音效ToolStripMenuItem.Click += new System.EventHandler(this.开启抽奖音效ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(178, 6);
            // 
            // 查看中奖名单ToolStripMenuItem
            // 
            this.查看中奖名单ToolStripMenuItem.Name = "查看中奖名单ToolStripMenuItem";
            this.查看中奖名单ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.查看中奖名单ToolStripMenuItem.Text = "查看中奖名单";
            this.查看中奖名单ToolStripMenuItem.Click += new System.EventHandler(this.查看中奖名单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(178, 6);
            // 
            // 导出中奖人员名单ToolStripMenuItem
            // 
            this.导出中奖人员名单ToolStripMenuItem.Name = "导出中奖人员名单ToolStripMenuItem";
            this.导出中奖人员名单ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.导出中奖人员名单ToolStripMenuItem.Text = "导出中奖人员名单...";
            this.导出中奖人员名单ToolStripMenuItem.Click += new System.EventHandler(this.导出中奖人员名单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(178, 6);
            // 
            // 全部重新抽奖ToolStripMenuItem
            // 
            this.全部重新抽奖ToolStripMenuItem.Name = "全部重新抽奖ToolStripMenuItem";
            this.全部重新抽奖ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.全部重新抽奖ToolStripMenuItem.Text = "全部重新抽奖";
            this.全部重新抽奖ToolStripMenuItem.Click += new System.EventHandler(this.全部重新抽奖ToolStripMenuItem_Click);
            // 
            // 背景设置toolStripMenuItem
            // 
            this.背景设置toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.默认设置ToolStripMenuItem,
            this.清新蓝ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.自定义背景ToolStripMenuItem});
            this.背景设置toolStripMenuItem.Name = "背景设置toolStripMenuItem";
            this.背景设置toolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.背景设置toolStripMenuItem.Text = "D.背景设置";
            // 
            // 默认设置ToolStripMenuItem
            // 
            this.默认设置ToolStripMenuItem.Name = "默认设置ToolStripMenuItem";
            this.默认设置ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.默认设置ToolStripMenuItem.Text = "1.默认设置";
            this.默认设置ToolStripMenuItem.Click += new System.EventHandler(this.默认设置ToolStripMenuItem_Click);
            // 
            // 清新蓝ToolStripMenuItem
            // 
            this.清新蓝ToolStripMenuItem.Name = "清新蓝ToolStripMenuItem";
            this.清新蓝ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.清新蓝ToolStripMenuItem.Text = "2.清新蓝";
            this.清新蓝ToolStripMenuItem.Click += new System.EventHandler(this.清新蓝ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 6);
            // 
            // 自定义背景ToolStripMenuItem
            // 
            this.自定义背景ToolStripMenuItem.Name = "自定义背景ToolStripMenuItem";
            this.自定义背景ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.自定义背景ToolStripMenuItem.Text = "自定义背景...";
            this.自定义背景ToolStripMenuItem.Click += new System.EventHandler(this.自定义背景ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.注册软件ToolStripMenuItem,
            this.toolStripSeparator5,
            this.关于天天抽奖ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(90, 21);
            this.帮助ToolStripMenuItem.Text = "E.注册与帮助";
            // 
            // 注册软件ToolStripMenuItem
            // 
            this.注册软件ToolStripMenuItem.Name = "注册软件ToolStripMenuItem";
            this.注册软件ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.注册软件ToolStripMenuItem.Text = "注册软件";
            this.注册软件ToolStripMenuItem.Click += new System.EventHandler(this.注册软件ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(193, 6);
            // 
            // 关于天天抽奖ToolStripMenuItem
            // 
            this.关于天天抽奖ToolStripMenuItem.Name = "关于天天抽奖ToolStripMenuItem";
            this.关于天天抽奖ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.关于天天抽奖ToolStripMenuItem.Text = "关于“天天抽奖软件”";
            this.关于天天抽奖ToolStripMenuItem.Click += new System.EventHandler(this.关于天天抽奖ToolStripMenuItem_Click);
            // 
            // 退出软件ToolStripMenuItem
            // 
            this.退出软件ToolStripMenuItem.Name = "退出软件ToolStripMenuItem";
            this.退出软件ToolStripMenuItem.Size = new System.Drawing.Size(105, 21);
            this.退出软件ToolStripMenuItem.Text = "Q.【退出软件】";
            this.退出软件ToolStripMenuItem.Click += new System.EventHandler(this.退出软件ToolStripMenuItem_Click);
            // 
            // lbMainTitle
            // 
            this.lbMainTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMainTitle.AutoSize = true;
            this.lbMainTitle.ContextMenuStrip = this.contextMenuControl;
            this.lbMainTitle.Location = new System.Drawing.Point(368, 56);
            this.lbMainTitle.Name = "lbMainTitle";
            this.lbMainTitle.Size = new System.Drawing.Size(41, 12);
            this.lbMainTitle.TabIndex = 1;
            this.lbMainTitle.Text = "主标题";
            this.lbMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuControl
            // 
            this.contextMenuControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置字体ToolStripMenuItem});
            this.contextMenuControl.Name = "contextMenuControl";
            this.contextMenuControl.Size = new System.Drawing.Size(134, 26);
            // 
            // 设置字体ToolStripMenuItem
            // 
            this.设置字体ToolStripMenuItem.Name = "设置字体ToolStripMenuItem";
            this.设置字体ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.设置字体ToolStripMenuItem.Text = "设置字体...";
            this.设置字体ToolStripMenuItem.Click += new System.EventHandler(this.设置字体ToolStripMenuItem_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStop.AutoSize = true;
            this.btnStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStop.BackgroundImage")));
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStop.ContextMenuStrip = this.contextMenuControl;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.Location = new System.Drawing.Point(432, 368);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 40);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStart.AutoSize = true;
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStart.ContextMenuStrip = this.contextMenuControl;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.Location = new System.Drawing.Point(288, 368);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 40);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "开始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lbSecondTitle
            // 
            this.lbSecondTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSecondTitle.AutoSize = true;
            this.lbSecondTitle.ContextMenuStrip = this.contextMenuControl;
            this.lbSecondTitle.Location = new System.Drawing.Point(368, 88);
            this.lbSecondTitle.Name = "lbSecondTitle";
            this.lbSecondTitle.Size = new System.Drawing.Size(41, 12);
            this.lbSecondTitle.TabIndex = 4;
            this.lbSecondTitle.Text = "副标题";
            this.lbSecondTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // axWindowsMediaPlayer
            // 
            this.axWindowsMediaPlayer.Enabled = true;
            this.axWindowsMediaPlayer.Location = new System.Drawing.Point(56, 376);
            this.axWindowsMediaPlayer.Name = "axWindowsMediaPlayer";
            this.axWindowsMediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer.OcxState")));
            this.axWindowsMediaPlayer.Size = new System.Drawing.Size(40, 40);
            this.axWindowsMediaPlayer.TabIndex = 5;
            this.axWindowsMediaPlayer.Visible = false;
            // 
            // panelAward
            // 
            this.panelAward.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAward.ContextMenuStrip = this.contextMenuControl;
            this.panelAward.Location = new System.Drawing.Point(104, 144);
            this.panelAward.Name = "panelAward";
            this.panelAward.Size = new System.Drawing.Size(600, 184);
            this.panelAward.TabIndex = 6;
            this.panelAward.Visible = false;
            // 
            // contextMenuWinner
            // 
            this.contextMenuWinner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置字体ToolStripMenuItem1});
            this.contextMenuWinner.Name = "contextMenuWinner";
            this.contextMenuWinner.Size = new System.Drawing.Size(134, 26);
            // 
            // 设置字体ToolStripMenuItem1
            // 
            this.设置字体ToolStripMenuItem1.Name = "设置字体ToolStripMenuItem1";
            this.设置字体ToolStripMenuItem1.Size = new System.Drawing.Size(133, 22);
            this.设置字体ToolStripMenuItem1.Text = "设置字体...";
            this.设置字体ToolStripMenuItem1.Click += new System.EventHandler(this.设置字体ToolStripMenuItem1_Click);
            // 
            // timerMishandling
            // 
            this.timerMishandling.Interval = 3000;
            this.timerMishandling.Tick += new System.EventHandler(this.timerMishandling_Tick);
            // 
            // lbTip
            // 
            this.lbTip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbTip.AutoSize = true;
            this.lbTip.ContextMenuStrip = this.contextMenuControl;
            this.lbTip.Font = new System.Drawing.Font("华文楷体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Yellow;
            this.lbTip.Location = new System.Drawing.Point(48, 208);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(419, 63);
            this.lbTip.TabIndex = 7;
            this.lbTip.Text = "请按空格键抽奖";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(810, 459);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.panelAward);
            this.Controls.Add(this.axWindowsMediaPlayer);
            this.Controls.Add(this.lbSecondTitle);
            this.Controls.Add(this.lbMainTitle);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "天天抽奖软件";
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.contextMenuControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).EndInit();
            this.contextMenuWinner.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem 界面设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册软件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于天天抽奖ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出软件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单自动隐藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 界面布局模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置主标题副标题ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置抽奖人员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开启背景音乐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开启抽奖音效ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuControl;
        private System.Windows.Forms.ToolStripMenuItem 设置字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置抽奖项目ToolStripMenuItem;
        public System.Windows.Forms.Button btnStop;
        public System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 背景音乐设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 是否自动居中标题toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 是否自动居中按钮toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 恢复初始界面toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 查看中奖名单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手动居中标题toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手动居中按钮toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开始抽奖ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止抽奖ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 背景设置toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 默认设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清新蓝ToolStripMenuItem;
        public AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer;
        private System.Windows.Forms.Panel panelAward;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 全部重新抽奖ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuWinner;
        private System.Windows.Forms.ToolStripMenuItem 设置字体ToolStripMenuItem1;
        private System.Windows.Forms.Timer timerMishandling;
        public System.Windows.Forms.ToolStripMenuItem 全屏显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 自定义背景ToolStripMenuItem;
        private System.Windows.Forms.Label lbTip;
        public System.Windows.Forms.Label lbMainTitle;
        public System.Windows.Forms.Label lbSecondTitle;
        private System.Windows.Forms.ToolStripMenuItem 导出中奖人员名单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
