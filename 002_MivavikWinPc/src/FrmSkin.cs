/*
 * Shows a skin picker: on load, one blank 40x40 button per registered skin is laid out in rows of
 * ten, each drawn in its own skin, and a click hands that button's skin name to SetSkin.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Mivavik.WinPc
{
    public partial class FrmSkin : FrmBase
    {
        public FrmSkin()
        {
            InitializeComponent();
        }

        private void FrmSkin_Load(object sender, EventArgs e)
        {
            SimpleButton sb = null;
            int x = 10;
            int y = 10;
            int z = 0;
            foreach (SkinContainer container in SkinManager.Default.Skins)
            {
                sb = new SimpleButton();
                sb.LookAndFeel.SkinName = container.SkinName;
                sb.Size = new Size(40, 40);
                // Without this the button would draw in the application's default skin, not its
                // own.
                sb.LookAndFeel.UseDefaultLookAndFeel = false;
                sb.Text = "";
                sb.Location = new Point(x, y);
                sb.Name = container.SkinName;
                sb.Click += Button_Click;
                this.Controls.Add(sb);
                z++;
                // After the tenth button x returns to 10 and y drops by 50, so the eleventh sits
                // at (10, 60); otherwise x steps 50 right.
                if (z % 10 == 0 && z > 0)
                {
                    x = 10;
                    y = sb.Location.Y + sb.Height + 10;
                }
                else
                {
                    y = sb.Location.Y;
                    x = sb.Location.X + sb.Width + 10;
                }

            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            SetSkin(((SimpleButton)sender).LookAndFeel.SkinName);
        }
    }
}
