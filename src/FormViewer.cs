/*
 * Read-only window that shows the winner-list text given to SetText. It starts the main form's
 * list-viewing music when it loads and stops the music when it closes.
 */
using System;
using System.Windows.Forms;

namespace 天天抽奖软件
{
    public partial class FormViewer : Form
    {
        private Main main;

        public FormViewer(Main _main)
        {
            InitializeComponent();
            main = _main;
        }

        public void SetText(string _text)
        {
            tbResult.Text = _text;
        }

        /// <summary>
        /// 查看名单时播放查看名单的音乐，关闭时停止
        /// </summary>
        private void FormViewer_Load(object sender, EventArgs e)
        {
            main.MusicPlay("查看名单");
        }

        private void FormViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            main.MusicStop();
        }
    }
}
