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
    }
}
