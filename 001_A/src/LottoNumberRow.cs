/*
 * Parses one comma-separated number string taken from a numbered row and records whether it is
 * usable. The verdict goes into isParsingOk and notParsingReason, and some failures also leave a
 * code in the attached LottoInfo. The constructor does all the checking, and every later member
 * only reads or forwards values. The draw-info properties mostly pass through to that LottoInfo.
 * Prize amounts are reformatted with digit grouping and a suffix, and 추첨일 is kept as a separate
 * string.
 */
using System.Linq;


public class LottoNumberRow
{
    private int m_nExcelRow;
    private bool m_bIsParsingOk;
    private string m_strNotParsingReason;
    private bool m_bIsFound;
    private string m_strNumber;
    private string m_DateWork;
    private LottoInfo m_Information;

    /// <summary>
    /// number must not be null, because Split is called on it. An empty string splits into one
    /// empty part, which fails both the count check and the parse.
    /// </summary>
    public LottoNumberRow(int rowIdx, string number)
    {
        this.ExcelRow = rowIdx;
        this.Number = number;
        string[] strSplitTmp = number.Split(',');

        bool isNotParsingOk = false;
        this.Info = new LottoInfo();

        // More than six parts are accepted. The loop below still runs after this failure, so
        // "1,2,x" first gets the count reason and then has it overwritten by the unreadable-part
        // reason, while 년도 stays "6".
        if(strSplitTmp.Count() < 6)
        {
            this.isParsingOk = false;
            this.notParsingReason = "Number Count 보다 작음.";
            this.Info.년도 = "6";
            isNotParsingOk = true;
        }

        foreach (var item in strSplitTmp)
        {
            short nNumber;
            if (short.TryParse(item, out nNumber) == false)
            {
                this.isParsingOk = false;
                this.notParsingReason = "숫자로 읽을 수 없는 자리 수 있음.";
                isNotParsingOk = true;
                break;
            }

            // Only the upper bound is checked. For "1,2,3,4,5,46" every part parses, and 46 trips
            // this branch, so the reason becomes the over-45 message and 년도 becomes "45".
            if (nNumber > 45)
            {
                this.isParsingOk = false;
                this.notParsingReason = "45 보다 큰 자리 수 있음.";
                this.Info.년도 = "45";
                isNotParsingOk = true;
                break;
            }
        }


        // The row is marked OK only if neither the count check nor the loop set the local flag.
        // This keeps the earlier false assignments from being undone.
        if (isNotParsingOk == false)
        {
            this.isParsingOk = true;
        }

        this.isFound = false;
    }

    public int ExcelRow
    {
        get
        {
            return this.m_nExcelRow;
        }
        set
        {
            this.m_nExcelRow = value;
        }
    }

    public bool isParsingOk
    {
        get
        {
            return this.m_bIsParsingOk;
        }
        set
        {
            this.m_bIsParsingOk = value;
        }
    }

    public string notParsingReason
    {
        get
        {
            return this.m_strNotParsingReason;
        }
        set
        {
            this.m_strNotParsingReason = value;
        }
    }

    public bool isFound
    {
        get
        {
            return this.m_bIsFound;
        }
        set
        {
            this.m_bIsFound = value;
        }
    }

    public string Number
    {
        get
        {
            return this.m_strNumber;
        }
        set
        {
            this.m_strNumber = value;
        }
    }

    #region 로또 정보

    public string 회차
    {
        get
        {

            // Throws if Info has been replaced with null. The constructor's fresh LottoInfo yields
            // "0".
            return this.Info.회차.ToString();
        }
    }

    /// <summary>
    /// Its own string field, not linked to Info.추첨일, so setting one does not change the other.
    /// </summary>
    public string 추첨일
    {
        get
        {
            return this.m_DateWork;
        }
        set
        {
            this.m_DateWork = value;
        }
    }

    public string 당첨번호
    {
        get
        {
            return this.Info.당첨번호;
        }
    }

    public string 보너스번호
    {
        get
        {
            return this.Info.보너스번호;
        }
    }

    public string 일등당첨자수
    {
        get
        {
            return this.Info.일등당첨자수;
        }
    }

    /// <summary>
    /// A zero or null amount shows as empty. Otherwise "2000000000" becomes "2,000,000,000원", with
    /// the group separator taken from the current culture.
    /// </summary>
    public string 일등당첨금액
    {
        get
        {
            return System.Convert.ToInt64(this.Info.일등당첨금액) == 0 ? string.Empty : System.Convert.ToInt64(this.Info.일등당첨금액).ToString("n0") + "원";
        }
    }
    public string 이등당첨자수
    {
        get
        {
            return this.Info.이등당첨자수;
        }
    }

    public string 이등당첨금액
    {
        get
        {
            return System.Convert.ToInt64(this.Info.이등당첨금액) == 0 ? string.Empty : System.Convert.ToInt64(this.Info.이등당첨금액).ToString("n0") + "원";
        }
    }
    /// <summary>
    /// The constructor always assigns a new instance, and the setter can swap it for data filled
    /// elsewhere.
    /// </summary>
    public LottoInfo Info
    {
        get
        {
            return this.m_Information;
        }
        set
        {
            this.m_Information = value;
        }
    }
    #endregion 
}
