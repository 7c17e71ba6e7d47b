/*
 * About box that, on load, appends the running program's product version to the version label.
 */
using System;
using System.Windows.Forms;

namespace Mivavik.WinPc
{
    public partial class FrmAbout : FrmBase
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            this.lb_version.Text = "版本：" + Application.ProductVersion;
        }
    }
}
