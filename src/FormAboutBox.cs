/*
 * About dialog showing the product name and the executing assembly's version; because OK is both
 * accept and cancel button, Enter and Esc close it too.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace 天天抽奖软件
{
    public partial class FormAboutBox : Form
    {
        public FormAboutBox()
        {
            InitializeComponent();
            lbProductName.Text = Application.ProductName;
            lbVersion.Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
