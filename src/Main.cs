/*
 * Runs the main lottery window. The constructor loads awards, people and display settings through
 * the Helper classes, restores the saved control layout, and applies these to the menu check marks
 * and controls. A draw takes several Start clicks or Space/Enter presses. The first press shows an
 * announcement in lbTip, and the next calls StartAward, which keeps reshuffling names into
 * generated labels while pumping messages. A further press or Stop clears isRun, which ends the
 * loop, and the winners are saved through HelperResult. Layout mode attaches mouse handlers that
 * let the user drag and resize labels and buttons, and most menu toggles write their state back
 * through HelperSetting as soon as they change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;
using 天天抽奖软件.Class;
using 天天抽奖软件.Class.Regedit;

namespace 天天抽奖软件
{
    public partial class Main : Form
    {

        /// <summary>
        /// Window-show and system-parameter codes that SetFormFullScreen passes to ShowWindow and
        /// SystemParametersInfo.
        /// </summary>
        public const int SW_SHOW = 9;
        public const int SW_HIDE = 0;
        public const int SPIF_UPDATEINIFILE = 0x01;
        public const int SPI_SETWORKAREA = 47;
        public const int SPI_GETWORKAREA = 48;

        /// <summary>
        /// Base window caption. SetFont and Main_Load append a registered or unregistered suffix to
        /// it after a registration check.
        /// </summary>
        private const string Title = "天天抽奖软件V6.2正式版";

        /// <summary>
        /// 缩放5个像素进行控件的拉伸缩放
        /// </summary>
        private const int Band = 5;

        /// <summary>
        /// 定义控件的最小宽度为10
        /// </summary>
        private const int MinWidth = 10;

        /// <summary>
        /// 定义控件的最小高度为10
        /// </summary>
        private const int MinHeight = 10;

        /// <summary>
        /// 定义鼠标所在控件的位置
        /// </summary>
        private enum EnumMousePointPosition
        {
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            /// <summary>
            /// Returned for points more than Band pixels inside every edge; MyMouseMove then moves
            /// the control instead of resizing it.
            /// </summary>
            MouseDrag
        }

        #region 抽奖设置
        /// <summary>
        /// Shared by the centring handlers, layout mode and FormClosing, which all save the same
        /// six controls together through HelperControl.
        /// </summary>
        List<Control> layoutControls = new List<Control>();
        List<Control> lc_Label = new List<Control>();
        /// <summary>
        /// 是否有效
        /// </summary>
        private bool IsEnabled = true;
        /// <summary>
        /// 窗体大小记录，在窗体关闭时保存，在InitConfiguration时读取
        /// </summary>
        private string ttWindowState = "正常";
        /// <summary>
        /// 将奖项定义为公共变量
        /// </summary>
        public List<Class.Award> listAward = new List<Award>();
        /// <summary>
        /// 将人员信息定义为公共变量
        /// </summary>
        public List<string> listPeople = new List<string>();
        /// <summary>
        /// 是否重复中奖，每次加载时默认为false，在保存设置时保存，读取设置时读取
        /// </summary>
        public bool IsRepeat = false;
        /// <summary>
        /// 是否正在抽奖
        /// </summary>
        public bool isRun = false;
        /// <summary>
        /// 当前抽取的奖项
        /// </summary>
        public int CurrentAwardItem = 0;
        /// <summary>
        /// 当前已中奖人数
        /// </summary>
        public int CurrentTotalWin = 0;
        /// <summary>
        /// 当前轮中已中奖人数
        /// </summary>
        public int CurrentWin = 0;
        /// <summary>
        /// 背景音乐开启
        /// </summary>
        public bool ttOpenMusic = true;
        /// <summary>
        /// 抽奖音效开启
        /// </summary>
        public bool ttOpenEffect = true;
        /// <summary>
        /// 菜单自动隐藏
        /// </summary>
        public bool ttHideMenu = true;
        /// <summary>
        /// 布局模式
        /// </summary>
        public bool ttLayoutMode = false;
        /// <summary>
        /// 全屏模式
        /// </summary>
        public bool ttFullScreen = false;
        /// <summary>
        /// 标题自动居中
        /// </summary>
        public bool ttAutoCenterTitle = true;
        /// <summary>
        /// 按钮自动居中
        /// </summary>
        public bool ttAutoCenterButton = true;
        /// <summary>
        /// 显示主标题
        /// </summary>
        public bool ttShowMainTitle = true;
        /// <summary>
        /// 显示副标题
        /// </summary>
        public bool ttShowSecondTitle = true;
        /// <summary>
        /// 显示开始抽奖和停止抽奖按钮
        /// </summary>
        public bool ttShowStartStopButton = true;

        /// <summary>
        /// 软件开启的音乐
        /// </summary>
        public string SoftStart = "";
        /// <summary>
        /// 开始抽奖的音乐
        /// </summary>
        public string GiftStart = "";
        /// <summary>
        /// 停止抽奖的音乐
        /// </summary>
        public string GiftEnd = "";
        /// <summary>
        /// 查看中奖名单的音乐
        /// </summary>
        public string ViewResult = "";
        /// <summary>
        /// 是否开启隐藏中奖人姓名功能
        /// </summary>
        public bool ttIsHideNumber = false;
        /// <summary>
        /// 从第几个字开始隐藏
        /// </summary>
        public int ttHideNumberStart = 4;
        /// <summary>
        /// 但第几个字结束
        /// </summary>
        public int ttHideNumberEnd = 7;
        /// <summary>
        /// 输出替换的字符如“****”
        /// </summary>
        public string ttHideString = "****";

        // 记录最终已经生成好的一组数据，等待播放器自动退出
        private bool isReady = false;
        #endregion

        /// <summary>
        /// 构造方法初始化各个全局变量
        /// </summary>
        public Main()
        {
            // InitializeComponent must run first, because every later step reads or changes the
            // designer controls.
            InitializeComponent();
            // Double buffering cuts flicker while StartAward rewrites label text over and over
            // during a draw.
            DoubleBuffered = true;
            // Transparent backgrounds let the form's background image show behind the titles, the
            // award panel and the tip.
            lbMainTitle.BackColor = Color.Transparent;
            lbSecondTitle.BackColor = Color.Transparent;

            panelAward.BackColor = Color.Transparent;
            lbTip.BackColor = Color.Transparent;

            // layoutControls lists the controls whose position and style HelperControl loads and
            // saves.
            layoutControls.Clear();
            layoutControls.Add(btnStart);
            layoutControls.Add(btnStop);
            layoutControls.Add(lbMainTitle);
            layoutControls.Add(lbSecondTitle);
            layoutControls.Add(panelAward);
            layoutControls.Add(lbTip);

            // Order matters. InitConfiguration fills the tt fields that InitControl applies, and
            // InitControlStyle restores saved positions before InitControl runs and before
            // Main_Load centres anything.
            InitConfiguration();
            InitControlStyle(layoutControls);
            InitControl();
        }


        /// <summary>
        /// 初始化配置文件，奖项和人员
        /// </summary>
        public void InitConfiguration()
        {
            // Clear empties the old list object before the field is pointed at the new list from
            // HelperAwards, so any other holder of the old reference sees it empty.
            listAward.Clear();
            listAward = HelperAwards.LoadIniFile();
            listPeople.Clear();
            listPeople = HelperPeople.LoadPeopleFromIniFile();

            // Each setting is stored as text. Convert.ToBoolean accepts only True or False, in any
            // case, and throws FormatException on other text; Convert.ToInt32 does the same for
            // the two hide positions.
            ttOpenMusic = Convert.ToBoolean(HelperSetting.LoadSetting("ttOpenMusic", "True"));
            ttOpenEffect = Convert.ToBoolean(HelperSetting.LoadSetting("ttOpenEffect", "True"));
            ttHideMenu = Convert.ToBoolean(HelperSetting.LoadSetting("ttHideMenu", "True"));
            ttLayoutMode = Convert.ToBoolean(HelperSetting.LoadSetting("ttLayoutMode", "False"));
            ttFullScreen = Convert.ToBoolean(HelperSetting.LoadSetting("ttFullScreen", "False"));
            ttAutoCenterTitle = Convert.ToBoolean(HelperSetting.LoadSetting("ttAutoCenterTitle", "True"));
            ttAutoCenterButton = Convert.ToBoolean(HelperSetting.LoadSetting("ttAutoCenterButton", "True"));
            ttShowMainTitle = Convert.ToBoolean(HelperSetting.LoadSetting("ttShowMainTitle", "False"));
            ttShowSecondTitle = Convert.ToBoolean(HelperSetting.LoadSetting("ttShowSecondTitle", "False"));
            ttShowStartStopButton = Convert.ToBoolean(HelperSetting.LoadSetting("ttShowStartStopButton", "True"));
            IsRepeat = Convert.ToBoolean(HelperSetting.LoadSetting("IsRepeat", "False"));
            ttIsHideNumber = Convert.ToBoolean(HelperSetting.LoadSetting("ttIsHideNumber", "False"));
            ttHideNumberStart = Convert.ToInt32(HelperSetting.LoadSetting("ttHideNumberStart", "4"));
            ttHideNumberEnd = Convert.ToInt32(HelperSetting.LoadSetting("ttHideNumberEnd", "7"));

            // One asterisk per hidden position, counting both ends: start 4 and end 7 give four
            // asterisks. If end is below start, the string stays empty.
            ttHideString = "";
            for (int i = ttHideNumberStart; i <= ttHideNumberEnd; i++)
            {
                ttHideString += "*";
            }

            // Read only here. FormClosing writes the setting but not this field, so the
            // full-screen toggle keeps using the value from startup.
            ttWindowState = HelperSetting.LoadSetting("WindowState", "正常");

            HelperMusic.LoadSetting(this);
        }

        /// <summary>
        /// 初始化页面显示设置
        /// </summary>
        public void InitControl()
        {
            HelperTitle.LoadControl(lbMainTitle, "MainTitle");
            HelperTitle.LoadControl(lbSecondTitle, "SecondTitle");

            lbMainTitle.Visible = ttShowMainTitle;
            lbSecondTitle.Visible = ttShowSecondTitle;
            // Only 最大化 and 正常 are acted on. A saved 全屏 leaves the designer's window state, and
            // full screen comes back through 全屏显示 being checked below.
            if (ttWindowState.Equals("最大化"))
            {
                WindowState = FormWindowState.Maximized;
            }
            else if (ttWindowState.Equals("正常"))
            {
                WindowState = FormWindowState.Normal;
            }
            // Assigning Checked raises CheckedChanged only when the value differs from the
            // designer default. A saved full-screen or layout-mode setting is therefore applied
            // here through those handlers, which also write the setting back.
            开启背景音乐ToolStripMenuItem.Checked = ttOpenMusic;
            开启抽奖音效ToolStripMenuItem.Checked = ttOpenEffect;
            菜单自动隐藏ToolStripMenuItem.Checked = ttHideMenu;
            界面布局模式ToolStripMenuItem.Checked = ttLayoutMode;
            全屏显示ToolStripMenuItem.Checked = ttFullScreen;
            是否自动居中按钮toolStripMenuItem.Checked = ttAutoCenterButton;
            是否自动居中标题toolStripMenuItem.Checked = ttAutoCenterTitle;

            btnStart.Visible = ttShowStartStopButton;
            btnStop.Visible = ttShowStartStopButton;

            string path;

            // MainBg is saved without the startup folder prefix, so a relative path is resolved
            // against the startup folder. An empty value names the folder itself, and it or a
            // missing file keeps the designer image.
            path = Path.Combine(Application.StartupPath, HelperSetting.LoadSetting("MainBg", ""));
            if (File.Exists(path))
            {
                BackgroundImage = new Bitmap(path);
            }
        }


        /// <summary>
        /// 初始化控件样式，显示大小等
        /// </summary>
        /// <param name="_lc">需要加载的控件数组</param>
        public void InitControlStyle(List<Control> _lc)
        {
            HelperControl.LoadControlIniFile(_lc);
        }

        #region 窗体无边框拉伸缩放
        /// <summary>
        /// Both points start at the press position. pressPoint stays the anchor for moves of the
        /// origin; lastPoint tracks the last point for edge growth.
        /// </summary>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            pressPoint.X = e.X;
            pressPoint.Y = e.Y;

            lastPoint.X = e.X;
            lastPoint.Y = e.Y;
        }

        private void MyMouseEnter(object sender, EventArgs e)
        {
            // The sender is cast without a check, so the handler must be attached only to
            // controls. Only the control named panelAward gets a single-line border while the
            // pointer is over it, and MyMouseLeave removes it again.
            Control ctl = sender as Control;
            if (ctl.Name.Equals("panelAward"))
            {
                Panel pb = ctl as Panel;
                pb.BorderStyle = BorderStyle.FixedSingle;
            }
        }

        private void MyMouseLeave(object sender, EventArgs e)
        {
            // Leaving a control resets the hit-test mode and restores the arrow cursor, so a later
            // press does not resize with a mode left from another control.
            m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
            Cursor = Cursors.Arrow;
            Control ctl = sender as Control;
            if (ctl.Name.Equals("panelAward"))
            {
                Panel pb = ctl as Panel;
                pb.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// 定义鼠标位置状态
        /// </summary>
        /// <param name="mousePoint">鼠标所在控件上的位置</param>
        /// <returns>鼠标所在位置的状态</returns>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            // The clauses are joined with non-short-circuit |, so one true clause is enough. For a
            // non-negative width, either e.X >= -Band or e.X <= size.Width always holds, so the
            // edge tests below decide the result.
            if ((e.X >= -Band) | (e.X <= size.Width) | (e.Y >= -Band) | (e.Y <= size.Height))
            {
                //控件的左上角
                if (e.X < Band && e.Y < Band)
                    return EnumMousePointPosition.MouseSizeTopLeft;
                // Corners are tested before plain edges, so a point near two edges gets the
                // diagonal mode. On an 80x40 button with Band 5: (2,2) is TopLeft, (2,38) is
                // BottomLeft since 38 > 35, (78,20) is Right since 78 > 75, and (40,20) falls
                // through to MouseDrag.
                if (e.X < Band && e.Y > -Band + size.Height)
                    return EnumMousePointPosition.MouseSizeBottomLeft;
                //控件左面
                if (e.X < Band)
                    return EnumMousePointPosition.MouseSizeLeft;

                //控件的右上角
                if (e.X > -Band + size.Width && e.Y < Band)
                    return EnumMousePointPosition.MouseSizeTopRight;
                //控件的右下角
                if (e.X > -Band + size.Width && e.Y > -Band + size.Height)
                    return EnumMousePointPosition.MouseSizeBottomRight;
                //控件的右面
                if (e.X > -Band + size.Width)
                    return EnumMousePointPosition.MouseSizeRight;

                //控件的上面
                if (e.Y < Band)
                    return EnumMousePointPosition.MouseSizeTop;
                //控件的下面
                if (e.Y > -Band + size.Height)
                    return EnumMousePointPosition.MouseSizeBottom;

                //其他情况是拖拽
                return EnumMousePointPosition.MouseDrag;
            }
            return EnumMousePointPosition.MouseSizeNone;
        }

        /// <summary>
        /// Set on each move while no button is held, and read unchanged while the left button is
        /// down. The mode chosen when the press began therefore lasts for the whole drag.
        /// </summary>
        EnumMousePointPosition m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
        Point pressPoint;
        Point lastPoint;

        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            Control ctl = sender as Control;
            // Coordinates in e are relative to the control being changed. That is why the move and
            // resize cases below work from differences between points, not absolute positions.
            if (e.Button == MouseButtons.Left)
            {
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseDrag:
                        // Dragging uses pressPoint, not lastPoint. The control moves under the cursor,
                        // so e stays relative to it and e - pressPoint is the move still to apply.
                        ctl.Left = ctl.Left + e.X - pressPoint.X;
                        ctl.Top = ctl.Top + e.Y - pressPoint.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        // Bottom and right edges grow away from the origin, so e keeps increasing.
                        // lastPoint is reset on each event so only the change since the last event
                        // is added.
                        ctl.Height = ctl.Height + e.Y - lastPoint.Y;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        // Example: width 80, lastPoint.X 77 and e.X 82 give width 85. lastPoint.X
                        // then becomes 82, so the next event adds only new movement.
                        ctl.Width = ctl.Width + e.X - lastPoint.X;
                        ctl.Height = ctl.Height + e.Y - lastPoint.Y;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        ctl.Width = ctl.Width + e.X - lastPoint.X;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        // Top and left edges move the origin with the cursor, so e - pressPoint is
                        // again the step since the last event. Height shrinks by what Top gains.
                        ctl.Top = ctl.Top + (e.Y - pressPoint.Y);
                        ctl.Height = ctl.Height - (e.Y - pressPoint.Y);
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        ctl.Left = ctl.Left + e.X - pressPoint.X;
                        ctl.Width = ctl.Width - (e.X - pressPoint.X);
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        // BottomLeft mixes both schemes. The left edge uses pressPoint because the
                        // origin moves with it, and the bottom edge uses lastPoint because it
                        // grows away from the origin.
                        ctl.Left = ctl.Left + e.X - pressPoint.X;
                        ctl.Width = ctl.Width - (e.X - pressPoint.X);
                        ctl.Height = ctl.Height + e.Y - lastPoint.Y;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        ctl.Top = ctl.Top + (e.Y - pressPoint.Y);
                        ctl.Width = ctl.Width + (e.X - lastPoint.X);
                        ctl.Height = ctl.Height - (e.Y - pressPoint.Y);
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        ctl.Left = ctl.Left + e.X - pressPoint.X;
                        ctl.Top = ctl.Top + (e.Y - pressPoint.Y);
                        ctl.Width = ctl.Width - (e.X - pressPoint.X);
                        ctl.Height = ctl.Height - (e.Y - pressPoint.Y);
                        break;
                }
                // The clamp runs after every case, so no drag leaves a control smaller than 10 by
                // 10 pixels.
                if (ctl.Width < MinWidth)
                    ctl.Width = MinWidth;
                if (ctl.Height < MinHeight)
                    ctl.Height = MinHeight;
            }
            else
            {
                //改变鼠标样式
                m_MousePointPosition = MousePointPosition(ctl.Size, e);
                // Cursor here is the form's cursor. Child controls that have not set a cursor of
                // their own show it while the pointer is over them.
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        Cursor = Cursors.Arrow;
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        Cursor = Cursors.SizeAll;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        Cursor = Cursors.SizeNESW;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        Cursor = Cursors.SizeNESW;
                        break;
                }
            }
        }

        /// <summary>
        /// 设置颜色字体
        /// </summary>
        public void SetFont(Control ctl)
        {
            // The dialog opens preset with the control's font and colour. Font and Color keep
            // those preset values when the dialog is cancelled, so cancelling leaves the control
            // as it was.
            FontDialog fd = new FontDialog();
            fd.ShowColor = true;
            fd.ShowEffects = true;
            fd.Font = ctl.Font;
            fd.Color = ctl.ForeColor;
            fd.ShowDialog();
            ctl.Font = fd.Font;
            ctl.ForeColor = fd.Color;
            try
            {
                // After the font change, the caption is rebuilt from a fresh registration check.
                // Any exception from the check is swallowed and leaves the caption unchanged.
                if (HelperRegedit.GetCheck().Check())
                {
                    this.Text = Title + " 【已注册】";

                }
                else
                {
                    this.Text = Title + " 【未注册 参与抽奖的人员只能是列表名单中的前30位，30位后无法中奖，注册版无此限制】";
                }
            }
            catch { }
        }


        #endregion
        #region 快捷键和菜单栏实现
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape reaches Close even during a draw; FormClosing then refuses it while isRun is
            // set.
            if (keyData == Keys.Escape)
            {
                退出软件ToolStripMenuItem_Click(null, null);
            }

            // Setting Checked raises 全屏显示ToolStripMenuItem_CheckedChanged. That handler applies
            // the same border, TopMost and maximize steps and saves ttFullScreen, so the steps
            // that follow run a second time.
            if (keyData == Keys.F11)
            {
                if (!全屏显示ToolStripMenuItem.Checked)
                {
                    全屏显示ToolStripMenuItem.Checked = true;
                    this.TopMost = true;
                    this.FormBorderStyle = FormBorderStyle.None;
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    WindowState = FormWindowState.Maximized;

                    this.Refresh();
                    Activate();
                }
                else
                {
                    全屏显示ToolStripMenuItem.Checked = false;
                    WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    TopMost = false;

                    this.Refresh();
                    Activate();
                }
                // F11 returns false and is not marked handled here. Every other key falls to the
                // final return true, and base.ProcessCmdKey is never called.
                return false;
            }


            // Space or Enter acts as a toggle. While StartAward's loop runs, clearing isRun ends
            // it after the current pass. Otherwise the key counts as a Start click, which also
            // moves the announcement step on.
            if (keyData == Keys.Space || keyData == Keys.Enter)
            {
                if (isRun)
                {
                    isRun = false;
                }
                else
                {
                    btnStart_Click(null, null);
                }
            }
            return true;
        }

        /// <summary>
        /// Mono's DoEvents, which pumps messages while StartAward draws, doesn't pass keys to
        /// ProcessCmdKey, and a focused button clicks on a Space key-up even when ProcessCmdKey took
        /// the key-down, so 停止, focused by btnStart_Click, would end each draw as it starts. Space
        /// and Enter key-downs that arrive here go to ProcessCmdKey, and their key-ups stop here.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYDOWN = 0x0100;
            const int WM_KEYUP = 0x0101;
            // For key messages, WParam holds the virtual-key code alone, so the comparison matches
            // the key whatever modifiers are held.
            Keys key = (Keys)(int)m.WParam;
            if ((m.Msg == WM_KEYDOWN || m.Msg == WM_KEYUP) && (key == Keys.Space || key == Keys.Enter))
            {
                if (m.Msg == WM_KEYDOWN)
                {
                    ProcessCmdKey(ref m, key);
                }
                return true;
            }
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// With no focused child, as when the buttons are hidden, keys come to the form itself and
        /// go the same way.
        /// </summary>
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            return ProcessKeyPreview(ref m) || base.ProcessKeyEventArgs(ref m);
        }

        /// <summary>
        /// 退出软件
        /// </summary>
        private void 退出软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the running check and the confirmation box can
            // cancel it.
            Close();
        }

        /// <summary>
        /// 退出软件
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            退出软件ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        private void Main_MouseMove(object sender, MouseEventArgs e)
        {
            // The menu shows when the pointer is above Y 35 and hides at 150 or more, so between
            // those it keeps its current state. This handler fires only over the form's own
            // surface, not over child controls.
            if (e.Y < 35)
            {
                if (!MainMenu.Visible)
                {
                    MainMenu.Visible = true;
                }
            }
            if (菜单自动隐藏ToolStripMenuItem.Checked)
            {
                if (e.Y >= 150)
                {
                    MainMenu.Visible = false;
                }
            }
        }

        /// <summary>
        /// 全屏模式
        /// </summary>
        private void 全屏显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 主界面加载方法
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // Start-up music plays only when ttOpenMusic is set, through the name-based MusicPlay
            // overload.
            MusicPlay("启动音乐");

            // Centring also saves the positions of every control in layoutControls through
            // HelperControl.
            手动居中标题toolStripMenuItem_Click(sender, e);
            手动居中按钮toolStripMenuItem_Click(sender, e);

             try
             {
                 // The check result only chooses the caption text. An exception leaves the
                 // designer caption in place.
                 IRegedit ir = new Check0();
                 if (ir.Check())
                 {
                     Text = Title + " 【已注册】";
                 }
                 else
                 {
                     Text = Title + " 【未注册 参与抽奖的人员只能是列表名单中的前30位，30位后无法中奖，注册版无此限制】";
                 }
             }
             catch { }
        }
        #endregion

        #region 播放音乐
        /// <summary>
        /// 播放指定音乐
        /// </summary>
        /// <param name="file">播放的文件</param>
        /// <param name="Repeat">是否重复播放</param>
        public void MusicPlay(string file, bool Repeat)
        {
            try
            {
                // The player is a single shared control, so each call replaces whatever was
                // playing. Any exception from the player is swallowed.
                axWindowsMediaPlayer.URL = file;
                axWindowsMediaPlayer.settings.setMode("loop", Repeat);
                axWindowsMediaPlayer.Ctlcontrols.play();
            }
            catch { }
        }

        /// <summary>
        /// 停止播放音乐
        /// </summary>
        public void MusicStop()
        {
            try
            {
                axWindowsMediaPlayer.Ctlcontrols.stop();
            }
            catch { }
        }

        /// <summary>
        /// 根据名称播放对应的音乐
        /// </summary>
        /// <param name="_str"></param>
        public void MusicPlay(string _str)
        {
            // Maps a name to one of the music fields. Start-up and result-list music obey
            // ttOpenMusic, and the draw start and end effects obey ttOpenEffect. The start effect
            // loops until StartAward switches to the non-looping end effect, and an unknown name
            // plays nothing.
            switch (_str)
            {
                case "启动音乐":
                    if (ttOpenMusic)
                    {
                        MusicPlay(SoftStart, true);
                    }
                    break;
                case "抽奖开始":
                    if (ttOpenEffect)
                    {
                        MusicPlay(GiftStart, true);
                    }
                    break;
                case "抽奖结束":
                    if (ttOpenEffect)
                    {
                        MusicPlay(GiftEnd, false);
                    }
                    break;
                case "查看名单":
                    if (ttOpenMusic)
                    {
                        MusicPlay(ViewResult, true);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 给界面上的各种控件添加边框拉伸事件
        /// </summary>
        private void AddBorderDragEvents()
        {
            // Only Labels and Buttons placed directly on the form get the handlers.
            // AddBorderDragEvents and RemoveBorderDragEvents must alternate: a second
            // AddBorderDragEvents attaches every handler twice.
            foreach (Control ctl in Controls)
            {
                // The test also matches the generated label1 to labelN result labels while they
                // are on the form, so layout mode can move those too. panelAward is a Panel and is
                // not matched.
                if (ctl is Label || ctl is Button)
                {
                    ctl.MouseDown += new MouseEventHandler(this.MyMouseDown);
                    ctl.MouseMove += new MouseEventHandler(this.MyMouseMove);
                    ctl.MouseLeave += new EventHandler(this.MyMouseLeave);
                    ctl.MouseEnter += new EventHandler(this.MyMouseEnter);
                }
            }
        }

        /// <summary>
        /// 清除控件上的边框拉伸事件
        /// </summary>
        private void RemoveBorderDragEvents()
        {
            foreach (Control ctl in Controls)
            {
                if (ctl is Label || ctl is Button)
                {
                    // -= with a newly built delegate removes one subscription, because delegates
                    // compare equal by target and method.
                    ctl.MouseDown -= new MouseEventHandler(this.MyMouseDown);
                    ctl.MouseMove -= new MouseEventHandler(this.MyMouseMove);
                    ctl.MouseLeave -= new EventHandler(this.MyMouseLeave);
                    ctl.MouseEnter -= new EventHandler(this.MyMouseEnter);
                }
            }
        }

        private void 界面布局模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 全屏前的工作区大小，退出全屏时恢复
        /// </summary>
        private Rectangle rect = Rectangle.Empty;

        /// <summary>
        /// 是否显示任务栏和开始菜单，如果fullscreen=true则是全屏
        /// </summary>
        public bool SetFormFullScreen(bool fullscreen)
        {
            int taskBar;
            // Shell_TrayWnd is the window class of the taskbar. A zero handle means it was not
            // found, and nothing is changed.
            taskBar = FindWindow("Shell_TrayWnd", null);
            if (taskBar == 0) { return false; }
            else if (fullscreen)
            {
                ShowWindow(taskBar, Main.SW_HIDE); //隐藏状态栏
                // The current work area is saved into rect before being replaced. A call with true
                // must therefore come before a call with false for rect to hold an area to
                // restore.
                SystemParametersInfo(Main.SPI_GETWORKAREA, 0, ref rect, Main.SPIF_UPDATEINIFILE);//获得工作区大小
                Rectangle newSize = Screen.PrimaryScreen.Bounds;
                SystemParametersInfo(Main.SPI_SETWORKAREA, 0, ref newSize, Main.SPIF_UPDATEINIFILE); //设置工作区大小全屏
            }
            else
            {
                ShowWindow(taskBar, Main.SW_SHOW); //恢复任务栏显示
                SystemParametersInfo(Main.SPI_SETWORKAREA, 0, ref rect, Main.SPIF_UPDATEINIFILE);
            }
            return true;
        }
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int nCmdShow);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SystemParametersInfo(int uAction, int uParam, ref Rectangle lpvParam, int fuWinIni);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int FindWindow(string lpClassName, String lpWindowName);

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        private void 设置字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is whichever control opened the menu. contextMenuControl is attached
            // to the titles, the buttons, panelAward and lbTip, so the font change lands on that
            // one control.
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            ToolStrip tStrip = tsmi.Owner;
            ContextMenuStrip cms = tStrip as ContextMenuStrip;
            SetFont(cms.SourceControl);
        }

        private void 设置抽奖人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each settings dialog receives this form and runs modally, so the main window takes
            // no input until the dialog closes.
            FormSettingPeople fsp = new FormSettingPeople(this);
            fsp.ShowDialog();
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void 设置主标题副标题ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSettingTitle fst = new FormSettingTitle(this);
            fst.ShowDialog();
        }

        /// <summary>
        /// 水平自动居中标题点击
        /// </summary>
        private void 手动居中标题toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Width is the outer window width, borders included, so centring is against the window
            // rather than the client area. Example: Width 826 and a 41-pixel title give 413 - 20 =
            // 393 as the new Left.
            int _width = Width;
            int _lbWidth = lbMainTitle.Width;
            lbMainTitle.Location = new Point(_width / 2 - _lbWidth / 2, lbMainTitle.Location.Y);
            _lbWidth = lbSecondTitle.Width;
            lbSecondTitle.Location = new Point(_width / 2 - _lbWidth / 2, lbSecondTitle.Location.Y);

            // lbTip is centred on both axes, using Height the same way as Width.
            lbTip.Location = new Point(_width / 2 - lbTip.Width / 2,
                Height / 2 - lbTip.Height / 2);

            HelperControl.SaveControlIniFile(layoutControls);
        }

        /// <summary>
        /// 水平自动居中按钮点击
        /// </summary>
        private void 手动居中按钮toolStripMenuItem_Click(object sender, EventArgs e)
        {
            int _width = Width;
            int _height = Height;
            int _btnWidth = btnStart.Width;
            int _btnheight = btnStart.Height;
            int _btnY = btnStart.Location.Y;
            // A button whose top sits lower than Height minus its own height is lifted to 50
            // pixels above that line; otherwise its Y is kept. Example: Height 498 and a 40-pixel
            // button at Y 470, which is past 458, so Y becomes 408.
            if (btnStart.Location.Y > _height - _btnheight)
            {
                _btnY = _height - _btnheight - 50;
            }
            // Start goes 50 pixels left of the centre line and Stop 50 pixels right of it. With
            // Width 826 and 80-wide buttons, Start lands at 283 and Stop at 463, leaving a
            // 100-pixel gap.
            btnStart.Location = new Point(_width / 2 - _btnWidth - 50, _btnY);

            _btnWidth = btnStop.Width;
            _btnheight = btnStop.Height;
            _btnY = btnStop.Location.Y;
            if (btnStop.Location.Y > _height - _btnheight)
            {
                _btnY = _height - _btnheight - 50;
            }
            btnStop.Location = new Point(_width / 2 + 50, _btnY);

            HelperControl.SaveControlIniFile(layoutControls);
        }

        /// <summary>
        /// 组件改变大小的时候，重新居中标题和按钮
        /// </summary>
        private void Main_Resize(object sender, EventArgs e)
        {
            // Both pairs of checks skip Minimized, so minimising never centres controls against a
            // tiny window. Maximized and Normal run the same centring, and each run saves the
            // layout.
            if (是否自动居中标题toolStripMenuItem.Checked)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    手动居中标题toolStripMenuItem_Click(sender, e);
                }
            }
            if (是否自动居中按钮toolStripMenuItem.Checked)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    手动居中按钮toolStripMenuItem_Click(sender, e);
                }
            }

            if (是否自动居中标题toolStripMenuItem.Checked)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    手动居中标题toolStripMenuItem_Click(sender, e);
                }
            }
            if (是否自动居中按钮toolStripMenuItem.Checked)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    手动居中按钮toolStripMenuItem_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// 退出前保存设置
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A draw is still running inside StartAward's message-pumping loop, so closing is
            // cancelled until Stop clears isRun.
            if (isRun)
            {
                MessageBox.Show("抱歉，抽奖正在进行，请先停止！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else if (MessageBox.Show("确定退出软件？", "退出提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                HelperControl.SaveControlIniFile(layoutControls);
                // TopMost together with Maximized is how full screen is recognised, because both
                // full-screen paths set those two. The saved text is what InitConfiguration reads
                // back into ttWindowState.
                if (TopMost && WindowState == FormWindowState.Maximized)
                {
                    HelperSetting.SaveSetting("WindowState", "全屏");
                }
                else if (WindowState == FormWindowState.Maximized)
                {
                    HelperSetting.SaveSetting("WindowState", "最大化");
                }
                else
                {
                    HelperSetting.SaveSetting("WindowState", "正常");
                }
            }
            else
                e.Cancel = true;
        }

        #region 抽奖过程
        /// <summary>
        /// 设置抽奖项目
        /// </summary>
        private void 设置抽奖项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSettingAwards fsa = new FormSettingAwards(this);
            fsa.ShowDialog();
        }

        /// <summary>
        /// 背景音乐设置
        /// </summary>
        private void 背景音乐设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSettingMusic fsm = new FormSettingMusic(this);
            fsm.ShowDialog();
        }

        /// <summary>
        /// 默认背景
        /// </summary>
        private void 默认设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored value is the full path without the startup folder and its backslash, here
            // BackImage\Default.jpg. InitControl combines that with the startup folder again at
            // the next start.
            string path = Path.Combine(Application.StartupPath, "BackImage", "Default.jpg");
            if (path.Equals("") || File.Exists(path) == false)
            {
                return;
            }
            try
            {
                BackgroundImage = new Bitmap(path);
                HelperSetting.SaveSetting("MainBg", path.Replace(Application.StartupPath + "\\", ""));
            }
            catch { }
        }

        /// <summary>
        /// 清新蓝背景
        /// </summary>
        private void 清新蓝ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, "BackImage", "1.jpg");
            if (path.Equals("") || File.Exists(path) == false)
            {
                return;
            }
            try
            {
                BackgroundImage = new Bitmap(path);
                HelperSetting.SaveSetting("MainBg", path.Replace(Application.StartupPath + "\\", ""));
            }
            catch { }
        }

        /// <summary>
        /// 文字大小随宽度自适应
        /// </summary>
        private void label_Resize(object sender, EventArgs e)
        {
            try
            {
                Label lb = sender as Label;
                // Font size follows label height: a 40-pixel label gets 40 × 0.35 = 14 points. Any
                // exception, such as a sender that is not a Label, is swallowed.
                Font newFont = new Font(new FontFamily(lb.Font.Name), (float)(lb.Height * 0.35));
                lb.Font = newFont;
            }
            catch (Exception) { }
        }

        private void SetLabelSize(Panel panel)
        {
            int _width = panel.Width;
            int _height = panel.Height;

            int _labelWidth = 0;
            int _labelHeight = 0;

            // More than five children switch the panel to two columns, and rows is the column
            // height rounded up, so 7 children give 2 columns and 4 rows. With no children, rows
            // stays 0 and the height division throws DivideByZeroException, so the panel must hold
            // at least one control.
            int col = 1; //列数
            if (panel.Controls.Count > 5)
            {
                col = 2;
            }
            int rows = 0; //每列多少个
            if (col == 1)
            {
                rows = panel.Controls.Count;
            }
            else if (col == 2)
            {
                rows = panel.Controls.Count % 2 == 0 ? panel.Controls.Count / 2 : (panel.Controls.Count + 1) / 2;
            }

            //控件的宽度和高度值
            _labelWidth = _width / col;
            _labelHeight = _height / rows;

            for (int i = 0; i < panel.Controls.Count; i++)
            {
                if (panel.Controls[i] is Label)
                {
                    Label lb = (panel.Controls[i] as Label);
                    lb.Width = _labelWidth;
                    lb.Height = _labelHeight;

                    int _x = 0;
                    int _y = 0;

                    if (col == 1)
                    {
                        _x = i + 1;
                        _y = 1;
                    }
                    else if (col == 2)
                    {
                        // _x is the 1-based row and _y the 1-based column, and rows fill left to
                        // right. For i = 4 with two columns, _x = 5/2 + 1 = 3 and _y = 5 - 4 = 1,
                        // so the fifth label sits in column 1 of row 3.
                        _x = (i + 1) % 2 == 0 ? (i + 1) / 2 : (i + 1) / 2 + 1;
                        _y = i + 1 - (_x - 1) * 2;
                    }

                    Point po = new Point();
                    po.X = (_y - 1) * _labelWidth;
                    po.Y = (_x - 1) * _labelHeight;
                    lb.Location = po;
                }
            }
        }

        #region 新增抽奖与显示页面
        private void AddLabelToForm(Form form, int labelnum, int row, int col
            , int spaceWidth, int spaceHeight
            , int width, int height)
        {
            // Old result labels are removed first, so the names label1 to labelN are unique when
            // Controls.Find looks them up later.
            ClearLabelForm();

            int _width = form.Width;
            int _height = form.Height;
            int _labelWidth = width;
            int _labelHeight = height;

            // The start point centres a block of col label widths plus col - 1 gaps. Example: form
            // Width 826, width 200, col 2 and spacing 20 give a 420-pixel block, so startx is 413
            // - 210 = 203.
            int startx = _width / 2 - (_labelWidth * col + spaceWidth * (col - 1)) / 2;
            int starty = _height / 2 - (_labelHeight * row + spaceHeight * (row - 1)) / 2;

            for (int _row = 1, _labelNum = 1; _row <= row; _row++)
            {
                for (int _col = 1; _col <= col; _col++, _labelNum++)
                {
                    // Placing stops once labelnum labels exist, and later rows break at once, so
                    // the last row may be part filled. For example, 5 labels in 3 rows of 2 leave
                    // one label in row 3.
                    if (_labelNum > labelnum) { break; }
                    Label lb = new Label();
                    lb.Name = "label" + _labelNum;
                    lb.TextAlign = ContentAlignment.MiddleCenter;
                    lb.AutoSize = true;
                    lb.Anchor = AnchorStyles.Top;
                    lb.ContextMenuStrip = contextMenuWinner;
                    // Each label takes the font and style saved under the current award's name,
                    // and its height is then set from that font. With AutoSize on, the width
                    // follows the text, so positions step by the label's own size, not by the
                    // width and height used for startx.
                    HelperControlAward.LoadControlIniFile(listAward[CurrentAwardItem].AwardName, lb);
                    lb.Height = lb.Font.Height + 10;
                    lb.BackColor = Color.Transparent;
                    Point po = new Point();
                    po.X = (lb.Width + spaceWidth) * (_col - 1) + startx;
                    po.Y = (lb.Height + spaceHeight) * (_row - 1) + starty;
                    lb.Location = po;

                    form.Controls.Add(lb);
                }
            }
        }

        private void ClearLabelForm()
        {
            // The scan over the form's controls runs 99 times, so a generated label that one pass
            // does not remove is met again in a later pass. The name prefix label marks a
            // generated label; the designer labels are named lb and so on.
            for (int i = 0; i < 99; i++)
            {
                foreach (Control ctl in Controls)
                {
                    // Substring(0, 5) needs every Label placed directly on the form to have a name
                    // of at least five characters, or it throws ArgumentOutOfRangeException. The
                    // && keeps controls that are not Labels out of that call.
                    if (ctl is Label && ctl.Name.Substring(0, 5).Equals("label"))
                    {
                        Controls.Remove(ctl);

                    }
                }
            }
        }

        private void InitLabelLocation(Form form, int labelnum, int row, int col
            , int spaceWidth, int spaceHeight)
        {

            int _width = form.Width;
            int _height = form.Height;

            // Controls.Find returns an empty array when label1 is missing, and indexing it then
            // throws, so AddLabelToForm must have built the labels first. Centring uses label1's
            // size after the drawn names have resized the AutoSize labels.
            Label firstLabel = Controls.Find("label1", true)[0] as Label;

            int startx = _width / 2 - (firstLabel.Width * col + spaceWidth * (col - 1)) / 2;
            int starty = _height / 2 - (firstLabel.Height * row + spaceHeight * (row - 1)) / 2;

            for (int _row = 1, _labelNum = 1; _row <= row; _row++)
            {
                for (int _col = 1; _col <= col; _col++, _labelNum++)
                {
                    if (_labelNum > labelnum) { break; }

                    Label lb = (Controls.Find("label" + _labelNum, true)[0] as Label);
                    lb.TextAlign = ContentAlignment.MiddleCenter;

                    Point po = new Point();
                    po.X = (lb.Width + spaceWidth) * (_col - 1) + startx;
                    po.Y = (lb.Height + spaceHeight) * (_row - 1) + starty;
                    lb.Location = po;
                }
            }
        }
        #endregion

        /// <summary>
        /// 开始抽奖
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Picks the first award, in list order, whose saved winners number less than
            // NumWinning. If every award is full, the counter ends equal to listAward.Count, and
            // an empty list gives the same result.
            CurrentAwardItem = 0;
            for (int i = 0; i < listAward.Count; i++)
            {
                Award aw = listAward[i];
                int winnum = HelperResult.LoadResult(aw.AwardName).Count;
                if (winnum >= aw.NumWinning) // 此奖项中奖人数满足条件，那么跳到下一个项目
                {
                    CurrentAwardItem++;
                }
                else // 此奖项中奖人数不满足条件，那么就去抽奖
                {
                    CurrentAwardItem = i;
                    break;
                }
            }

            if (CurrentAwardItem >= listAward.Count) // 所有列表全部抽奖完毕
            {
                if (MessageBox.Show("所有奖项均已抽完，是否显示结果名单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    查看中奖名单ToolStripMenuItem_Click(null, null);
                }
            }
            else
            {
                // lbTip steps through three states. The startup prompt is cleared here, an empty
                // hidden tip leads to showing the next announcement, and a visible announcement is
                // cleared on the following press, which sets isReady and starts the draw.
                if (lbTip.Text.Equals("请按空格键抽奖") && lbTip.Visible)
                {
                    lbTip.Visible = false;
                    lbTip.Text = "";
                }

                int round = 0; // 需要抽奖的总轮数
                int circle = 0; // 当前开展第几轮抽奖

                #region 计算轮数
                // Rounds are NumWinning divided by NumOnce, rounded up: 10 winners drawn 3 at a
                // time give 3 + 1 = 4 rounds. A NumOnce of 0 throws DivideByZeroException.
                if (listAward[CurrentAwardItem].NumWinning % listAward[CurrentAwardItem].NumOnce == 0)
                {
                    round = listAward[CurrentAwardItem].NumWinning / listAward[CurrentAwardItem].NumOnce;
                }
                else
                {
                    round = listAward[CurrentAwardItem].NumWinning / listAward[CurrentAwardItem].NumOnce + 1;
                }

                CurrentWin = HelperResult.LoadResult(listAward[CurrentAwardItem].AwardName).Count;

                // The current round is counted from saved winners. With NumOnce 3 and 6 winners
                // saved, circle is 6/3 + 1 = 3, shown as (3/4).
                circle = CurrentWin / listAward[CurrentAwardItem].NumOnce + 1;
                #endregion

                // This branch only shows the announcement and hides the last round's labels. The
                // press ends here, and the draw waits for the next press.
                if (!lbTip.Visible && lbTip.Text.Equals(""))
                {
                    lbTip.Visible = true;
                    HideLabel();
                    lbTip.Text = "开始抽取" + listAward[CurrentAwardItem].AwardName 
                        + " (" + circle + "/" + round + ")";
                    lbTip.Location = new Point(Width / 2 - lbTip.Width / 2,
                        Height / 2 - lbTip.Height / 2);
                }
                else
                {
                    if (lbTip.Text.Substring(0, 4).Equals("开始抽取") && lbTip.Visible)
                    {
                        lbTip.Visible = false;
                        lbTip.Text = "";

                        isReady = true; // 表示此时是抽奖完整包含一次播放的整个过程
                    }

                    // isReady is false when this press dismissed no announcement, so nothing is
                    // drawn. It is cleared again after each draw, so every draw needs its own
                    // announcement press first.
                    if (!isReady) //如果不是抽奖一轮的过程，那么就退出这个过程，真正的开始抽奖
                    {
                        return;
                    }

                    // Focus moves to Stop, and DoEvents lets the hidden tip repaint before
                    // StartAward blocks in its loop.
                    btnStop.Focus();
                    Application.DoEvents();

                    // StartAward returns only after isRun turns false, so this call spans the
                    // whole visible shuffle, and its list is the final set of winners.
                    List<string> currentResult = StartAward(CurrentAwardItem);
                    for (int i = 0; i < currentResult.Count - 1; i++)
                    {
                        Label lb = Controls.Find("label" + (i + 1), true)[0] as Label;
                        if (ttIsHideNumber)
                        {
                            try
                            {
                                // Replaces characters ttHideNumberStart to ttHideNumberEnd,
                                // 1-based and inclusive, with ttHideString. With start 4, end 7
                                // and ABCDEFGHIJK the result is ABC + **** + HIJK. A name shorter
                                // than the end position makes Substring throw, and the catch shows
                                // it unmasked.
                                lb.Text = currentResult[i].Substring(0, ttHideNumberStart - 1) + ttHideString + currentResult[i].Substring(ttHideNumberEnd, currentResult[i].Length - ttHideNumberEnd);
                            }
                            catch
                            {
                                lb.Text = currentResult[i];
                            }
                        }
                        else
                        {
                            lb.Text = currentResult[i];
                        }
                    }

                    isReady = false;
                }
            }

        }

        /// <summary>
        /// 停止抽奖
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only clears the flag. StartAward notices it after finishing its current pass, during
            // the DoEvents calls it makes.
            isRun = false;
        }

        private static readonly RandomNumberGenerator randomGenerator = RandomNumberGenerator.Create();

        /// <summary>
        /// 取得0到max之间（不含max）的随机序号
        /// </summary>
        private static int NextRandomIndex(int max)
        {
            // A count of zero or less returns 0 without drawing, so callers must not use the
            // result to index an empty list.
            if (max <= 0)
            {
                return 0;
            }
            byte[] buffer = new byte[4];
            // Rejection sampling: limit is the largest multiple of max that fits in a uint, and
            // values at or above it are drawn again, so every remainder is equally likely. With
            // max 10, uint.MaxValue % 10 is 5, so limit is 4294967290 and the six values from
            // there up are rejected.
            uint limit = uint.MaxValue - uint.MaxValue % (uint)max;
            uint value;
            do
            {
                randomGenerator.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)max);
        }

        /// <summary>
        /// 开始抽选一轮的中奖名单
        /// </summary>
        /// <returns>返回字符串数组集合</returns>
        public List<string> StartAward(int iItem)
        {
            List<string> result = new List<string>(); //记录中奖结果

            // Same all-drawn prompt as btnStart_Click; an empty result is returned either way.
            if (iItem >= listAward.Count)
            {
                if (MessageBox.Show("所有奖项均已抽完，是否显示结果名单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    查看中奖名单ToolStripMenuItem_Click(null, null);
                }
                return result;
            }
            else
            {
                Award aw = listAward[iItem];
                CurrentTotalWin = aw.NumWinning; // 当前奖项的总中奖人数

                List<string> currentPeople; // 记录当前参加抽取的集合
                int winnum = HelperResult.LoadResult(aw.AwardName).Count;
                int curnum = 0; // 本轮需要抽奖的名额
                
                CurrentWin = winnum;

                if (CurrentWin >= CurrentTotalWin) // 一个奖项项目已经中奖人数满足需求，跳转到下一个项目
                {
                    CurrentAwardItem++;
                    CurrentWin = 0; // 下一个抽奖目标累计中奖人数归零
                    MessageBox.Show("【" + aw.AwardName + "】奖项已经抽取完，请抽奖下一个奖项");
                    return result;
                }
                else // 一个奖项项目还没有中奖满足条件，则开始抽奖
                {
                    // Example: NumWinning 10 and NumOnce 3 with 9 winners saved leave one place,
                    // so curnum is 1. With 6 saved, curnum is the full 3.
                    if (CurrentTotalWin - CurrentWin < aw.NumOnce) // 剩下的中奖名额小于每次抽奖名额
                    {
                        curnum = CurrentTotalWin - CurrentWin; // 那么这一轮的抽奖人数为剩余名额数
                    }
                    else // 剩下的中奖名额大于每次抽奖名额
                    {
                        curnum = aw.NumOnce; //那么这一轮的抽奖人数为整轮抽奖人数
                    }

                    // 下面检查剩下的总人数是否多余此轮需要抽奖的人数，如果小于本轮需要抽奖的人数就退出
                    if (listPeople.Count < curnum) //剩余人数不足退出抽询循环
                    {
                        MessageBox.Show("奖池里剩下的人数不够本轮中奖人数，无法继续抽奖\r\n如果您的软件未注册，则只支持【30】人进行抽奖，注册后无此限制，如有疑问请与作者联系", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return result;
                    }

                    //计算窗体日字格排布状况
                    int row = 0;    //行数
                    int col = 0;    //列数
                    #region
                    // Column count follows NumOnce, not curnum, so a short final round keeps the
                    // same columns. Up to 6 per round gives 1 column, and 14 gives (14 + 5) / 6 =
                    // 3. Rows are curnum divided by columns, rounded up: curnum 14 in 3 columns
                    // gives 5 rows.
                    if (aw.NumOnce <= 6)
                    {
                        col = 1;
                    }
                    else
                    {
                        col = (aw.NumOnce + 5) / 6;
                    }

                    if (curnum % col > 0)
                    {
                        row = curnum / col + 1;
                    }
                    else
                    {
                        row = curnum / col;
                    }
                    #endregion
                    //向窗体添加label
                    AddLabelToForm(this, curnum, row, col, 20, 20, 200, 20);

                    // isRun must be set before the loop. Only btnStop_Click and a Space or Enter
                    // press in ProcessCmdKey clear it, and both can run only through the DoEvents
                    // calls inside the loop.
                    isRun = true;
                    MusicPlay("抽奖开始");
                    lbTip.Visible = false;
                    
                    // Each pass copies listPeople and draws curnum entries without replacement by
                    // removing each pick from the copy, so one pass never repeats a list entry,
                    // though a name listed twice can appear twice. isRun is tested only between
                    // passes, so the returned result always holds a full set of curnum names.
                    while (isRun)
                    {
                        result.Clear(); // 开始复制人员信息用来抽奖
                        currentPeople = new List<string>(listPeople);

                        #region 
                        for (int i = 0; i < curnum; i++) //对剩余人员随机选取中奖人员，个数为本轮抽奖名额
                        {
                            int index = NextRandomIndex(currentPeople.Count);

                            Label lb = Controls.Find("label" + (i + 1), true)[0] as Label;
                            
                            if (ttIsHideNumber)
                            {
                                try
                                {
                                    lb.Text = currentPeople[index].Substring(0, ttHideNumberStart - 1) + ttHideString + currentPeople[index].Substring(ttHideNumberEnd, currentPeople[index].Length - ttHideNumberEnd);
                                }
                                catch
                                {
                                    lb.Text = currentPeople[index];
                                }
                            }
                            else
                            {
                                lb.Text = currentPeople[index];
                            }
                            result.Add(currentPeople[index]); // 抽取的人员信息放入到集合里
                            currentPeople.RemoveAt(index);
                            
                            // DoEvents after each pick repaints the label and processes the Stop
                            // click or key press that ends the loop.
                            Application.DoEvents();
                        }
                        #endregion
                        //将中奖名单中每个人的名字及编号显示到界面上
                        InitLabelLocation(this, curnum, row, col, 20, 20);
                    }

                    MusicPlay("抽奖结束");

                    // Winners are counted here even when IsRepeat keeps them in the pool.
                    CurrentWin = CurrentWin + result.Count;
                    //将此次中奖人员从奖池里面移除
                    if (!IsRepeat)
                    {
                        // List.Remove deletes only the first matching entry, so each winner
                        // removes one copy of a name listed more than once. The smaller pool lasts
                        // until InitConfiguration or 全部重新抽奖 reloads listPeople.
                        for (int i = 0; i < result.Count; i++)
                        {
                            listPeople.Remove(result[i]);
                        }
                    }

                    #region 中奖结果写入文件保存
                    // Each winner is followed by CRLF, the last one included. The text is saved
                    // under the award name, and its count is what btnStart_Click and StartAward
                    // read back to track progress.
                    string cnt = "";
                    for (int i = 0; i < result.Count; i++)
                    {
                        cnt = cnt + result[i] + "\r\n";
                    }
                    
                    HelperResult.WriteResult(aw.AwardName, cnt);
                    #endregion
                    
                    return result; // 返回一个字符串数组集合
                }
            }
        }

        /// <summary>
        /// 注册软件
        /// </summary>
        private void 注册软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegedit form = new FormRegedit(this);
            form.ShowDialog();
        }

        /// <summary>
        /// 关于软件
        /// </summary>
        private void 关于天天抽奖ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The serial number is copied to the clipboard before the about box opens.
            Clipboard.SetText(HelperRegedit.GetSerialNumber());
            FormAboutBox fab = new FormAboutBox();
            fab.ShowDialog();
        }

        /// <summary>
        /// 将项目中的奖项重新抽奖，并恢复IsRepeat为不重复
        /// </summary>
        public void 全部重新抽奖ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("全部重新抽奖会清除已中奖的名单，是否确定？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Clearing the saved results resets every award's progress, because progress is
                // counted from those results. Reloading listPeople returns removed winners to the
                // pool.
                HelperResult.ClearFile();
                CurrentAwardItem = 0;
                lbTip.Text = "请按空格键抽奖";
                lbTip.Visible = true;
                lbTip.Location = new Point(Width / 2 - lbTip.Width / 2,
                    Height / 2 - lbTip.Height / 2);
                HideLabel();

                listAward.Clear();
                listAward = HelperAwards.LoadIniFile();
                listPeople.Clear();
                listPeople = HelperPeople.LoadPeopleFromIniFile();
            }
        }

        private void HideLabel()
        {
            // Hides the generated labels without removing them; AddLabelToForm removes them at the
            // next draw. The same five-character name rule as in ClearLabelForm applies.
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is Label)
                {
                    if (Controls[i].Name.Substring(0, 5).Equals("label"))
                    {
                        Controls[i].Visible = false;
                    }
                }
            }
        }

        private void 查看中奖名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormViewer formViewer = new FormViewer(this);
            // HelperResult formats the list with the same hide settings used on screen, so masking
            // matches what was shown during the draw.
            formViewer.SetText(HelperResult.LoadResultToView(listAward, ttIsHideNumber, ttHideString, ttHideNumberStart, ttHideNumberEnd));
            formViewer.ShowDialog();
        }

        /// <summary>
        /// label的右键单击->设置->字体
        /// </summary>
        private void 设置字体ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            ToolStrip tStrip = tsmi.Owner;
            ContextMenuStrip cms = tStrip as ContextMenuStrip;

            // As in SetFont, a cancelled dialog keeps the preset font and colour.
            FontDialog fd = new FontDialog();
            Label lb = (cms.SourceControl as Label);
            fd.ShowColor = true;
            fd.ShowEffects = true;
            fd.Font = lb.Font;
            fd.Color = lb.ForeColor;
            fd.ShowDialog();
            lb.Font = fd.Font;
            lb.ForeColor = fd.Color;
            lb.AutoSize = true;
            // Height is the font height plus 10, the same rule AddLabelToForm uses.
            lb.Height = lb.Font.Height + 10;
            // The chosen style goes to every generated label. It is saved under the current
            // award's name, the key AddLabelToForm loads it from; once all awards are drawn,
            // under the last award's.
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is Label)
                {
                    if (Controls[i].Name.Substring(0, 5).Equals("label"))
                    {
                        Controls[i].Font = lb.Font;
                        Controls[i].ForeColor = lb.ForeColor;

                        Controls[i].AutoSize = true;
                        Controls[i].Height = lb.Font.Height + 10;
                    }
                }
            }

            HelperControlAward.SaveControlIniFile(listAward[Math.Min(CurrentAwardItem, listAward.Count - 1)].AwardName, lb);
        }
        #endregion

        private void 开启背景音乐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked by the time Click runs, so Checked is the
            // new state. Turning music on restarts the start-up track, and turning it off stops
            // the shared player, which also stops any effect that is playing.
            if (开启背景音乐ToolStripMenuItem.Checked)
            {
                ttOpenMusic = true;
                MusicPlay("启动音乐");
            }
            else
            {
                ttOpenMusic = false;
                MusicStop();
            }
            HelperSetting.SaveSetting("ttOpenMusic", ttOpenMusic.ToString());
        }

        private void 开启抽奖音效ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning effects on plays the looping start effect as a preview, which replaces
            // background music in the single player until something else plays.
            if (开启抽奖音效ToolStripMenuItem.Checked)
            {
                ttOpenEffect = true;
                MusicPlay("抽奖开始");
            }
            else
            {
                ttOpenEffect = false;
                MusicStop();
            }
            HelperSetting.SaveSetting("ttOpenEffect", ttOpenEffect.ToString());
        }

        private void 菜单自动隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 是否自动居中标题toolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 是否自动居中按钮toolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 菜单自动隐藏ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once; Main_MouseMove reads the menu item's Checked directly, not
            // ttHideMenu.
            if (菜单自动隐藏ToolStripMenuItem.Checked)
            {
                ttHideMenu = true;
            }
            else
            {
                ttHideMenu = false;
            }
            HelperSetting.SaveSetting("ttHideMenu", ttHideMenu.ToString());
        }

        private void 全屏显示ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (全屏显示ToolStripMenuItem.Checked)
            {
                // Dropping to Normal before Maximized makes the window maximize again after the
                // border is removed, so the maximized size is taken for the borderless form.
                this.TopMost = true;
                this.FormBorderStyle = FormBorderStyle.None;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                WindowState = FormWindowState.Maximized;

                this.Refresh();
                Activate();

                ttFullScreen = true;
            }
            else
            {
                // Leaving full screen returns to maximized only when the window state loaded at
                // startup was 最大化.
                if (ttWindowState.Equals("最大化"))
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                }
                this.FormBorderStyle = FormBorderStyle.Sizable;
                TopMost = false;

                this.Refresh();
                Activate();

                ttFullScreen = false;
            }
            HelperSetting.SaveSetting("ttFullScreen", ttFullScreen.ToString());
        }

        private void 界面布局模式ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires only on a real change, which keeps AddBorderDragEvents and
            // RemoveBorderDragEvents alternating. Turning layout mode off saves the positions the
            // user dragged controls to.
            if (!界面布局模式ToolStripMenuItem.Checked)
            {
                RemoveBorderDragEvents();
                ttLayoutMode = false;
                HelperControl.SaveControlIniFile(layoutControls);
            }
            else
            {
                AddBorderDragEvents();
                ttLayoutMode = true;
            }
            HelperSetting.SaveSetting("ttLayoutMode", ttLayoutMode.ToString());
        }

        private void 是否自动居中标题toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Main_Resize reads the item's Checked directly. The field and the saved setting carry
            // the choice to the next start, where InitControl sets Checked from it.
            if (是否自动居中标题toolStripMenuItem.Checked)
            {
                ttAutoCenterTitle = true;
            }
            else
            {
                ttAutoCenterTitle = false;
            }
            HelperSetting.SaveSetting("ttAutoCenterTitle", ttAutoCenterTitle.ToString());
        }

        private void 是否自动居中按钮toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (是否自动居中按钮toolStripMenuItem.Checked)
            {
                ttAutoCenterButton = true;
            }
            else
            {
                ttAutoCenterButton = false;
            }
            HelperSetting.SaveSetting("ttAutoCenterButton", ttAutoCenterButton.ToString());
        }

        private void timerMishandling_Tick(object sender, EventArgs e)
        {
            // Each tick, every 3000 ms as set in the designer, sets IsEnabled back to true.
            IsEnabled = true;
        }

        private void Main_Activated(object sender, EventArgs e)
        {

        }

        public string SelectImage()
        {
            // Empty text is returned when the dialog is cancelled, and callers test for it.
            string result = "";

            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Filter = "支持的图像|*.jpg;*.jpeg;*.png;*.gif";
            ofd.Title = "请选择图像文件";
            ofd.InitialDirectory = Application.StartupPath + "\\BackImage\\";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                result = ofd.FileName;
            }
            return result;
        }

        private void 自定义背景ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = SelectImage();

            if (path.Equals("") || File.Exists(path) == false)
            {
                return;
            }
            try
            {
                this.BackgroundImage = new Bitmap(path);
                // A file under the startup folder is stored relative to it. A file elsewhere keeps
                // its full path, which Path.Combine in InitControl returns unchanged because a
                // rooted second argument replaces the first.
                HelperSetting.SaveSetting("MainBg", path.Replace(Application.StartupPath + "\\", ""));
            }
            catch { }
        }

        private void 恢复初始界面toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each centring call saves the layout, so the layout is written twice here.
            手动居中标题toolStripMenuItem_Click(sender, e);
            手动居中按钮toolStripMenuItem_Click(sender, e);
        }

        private void 导出中奖人员名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = "";

            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "支持的文本文件|*.txt";
            sfd.Title = "请选择文本文件";
            sfd.DefaultExt = "txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                path = sfd.FileName;
            }

            if (path.Equals(""))
            {
                return;
            }

            // FileMode.Create overwrites any existing file, and the text is encoded as GB2312.
            System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create);
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream, System.Text.Encoding.GetEncoding("gb2312"));

            string str = HelperResult.LoadResultToView(listAward, ttIsHideNumber, ttHideString, ttHideNumberStart, ttHideNumberEnd);

            // The finally block flushes and closes the writer and the stream on both paths,
            // including the early return from catch. Success is reported only when WriteLine did
            // not throw.
            try
            {
                streamWriter.WriteLine(str);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出文件时出错\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                streamWriter.Flush();
                streamWriter.Close();
                fileStream.Close();
            }
            MessageBox.Show("导出文件成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

}
