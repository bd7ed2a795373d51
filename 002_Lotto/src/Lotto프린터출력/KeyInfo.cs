namespace Lotto프린터출력
{
    /// <summary>
    /// The decrypted licence: the MAC address of the computer it was issued for.
    /// </summary>
    public class KeyInfo
    {
       private string _macaddr;

       public string MACADDR { get { return _macaddr; } set { _macaddr = value; } }
    }
}
