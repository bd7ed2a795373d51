namespace Lotto프린터출력
{
    public class LicenseActivateResult
    {
       private bool _ok;
       private bool _pending;
       private string _license;
       private string _fileName;
       private string _error;
       private string _message;
       private string _requestNo;
       private int _httpStatus;

       public bool Ok { get { return _ok; } set { _ok = value; } }
       public bool Pending { get { return _pending; } set { _pending = value; } }
       public string License { get { return _license; } set { _license = value; } }
       public string FileName { get { return _fileName; } set { _fileName = value; } }
       public string Error { get { return _error; } set { _error = value; } }
       public string Message { get { return _message; } set { _message = value; } }
       public string RequestNo { get { return _requestNo; } set { _requestNo = value; } }
       public int HttpStatus { get { return _httpStatus; } set { _httpStatus = value; } }
    }
}
