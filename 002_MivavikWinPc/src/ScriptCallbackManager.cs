namespace Mivavik.WinPc
{
    /// <summary>
    /// The object that FrmMain binds to each page's script as googleBrower.
    /// </summary>
    public class ScriptCallbackManager
    {
    }
}
