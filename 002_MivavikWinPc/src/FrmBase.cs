using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace Mivavik.WinPc
{
    /// <summary>
    /// The client's forms: DevExpress forms that share the program's skin.
    /// </summary>
    public class FrmBase : XtraForm
    {
        public void SetSkin(string skinName)
        {
            UserLookAndFeel.Default.SetSkinStyle(skinName);
        }

        /// <summary>
        /// The dialogs close themselves with Dispose. Under Mono that alone does not end
        /// ShowDialog, as it does on Windows; a DialogResult does.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
            base.Dispose(disposing);
        }
    }
}
