namespace Mivavik.WinPc.ApiClient
{
    /// <summary>
    /// The API's SOAP client that FrmLogin holds; nothing calls it, so it has no members.
    /// </summary>
    public class ApiSoapClient
    {
    }
}
