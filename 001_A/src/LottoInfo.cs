using System;
using Newtonsoft.Json.Linq;

public class LottoInfo
{
    private string m_strYear;
    private int m_Turn;
    private DateTime m_DateWork;
    private string m_strNumber;
    private string m_strNumberBonus;
    private string m_num1;
    private string m_num2;
    private string m_num3;
    private string m_num4;
    private string m_num5;
    private string m_num6;
    private string m_num7;
    private string m_num8;
    private string m_num9;
    private string m_num10;

    public LottoInfo()
    {
    }

    public string 년도
    {
        get
        {
            return this.m_strYear;
        }
        set
        {
            this.m_strYear = value;
        }
    }

    public int 회차
    {
        get
        {
            return this.m_Turn;
        }
        set
        {
            this.m_Turn = value;
        }
    }

    public DateTime 추첨일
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


    public string 추첨일string
    {
        get
        {
            DateTime work = this.추첨일;
            return work.ToString("yyyy-MM-dd");
        }
    }

    public string 당첨번호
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

    public string 보너스번호
    {
        get
        {
            return this.m_strNumberBonus;
        }
        set
        {
            this.m_strNumberBonus = value;
        }
    }

    public string 일등당첨자수
    {
        get
        {
            return this.m_num1;
        }
        set
        {
            this.m_num1 = value;
        }
    }

    public string 일등당첨금액
    {
        get
        {
            return this.m_num2;
        }
        set
        {
            this.m_num2 = value;
        }
    }
    public string 이등당첨자수
    {
        get
        {
            return this.m_num3;
        }
        set
        {
            this.m_num3 = value;
        }
    }

    public string 이등당첨금액
    {
        get
        {
            return this.m_num4;
        }
        set
        {
            this.m_num4 = value;
        }
    }

    public string 삼등당첨자수
    {
        get
        {
            return this.m_num5;
        }
        set
        {
            this.m_num5 = value;
        }
    }

    public string 삼등당첨금액
    {
        get
        {
            return this.m_num6;
        }
        set
        {
            this.m_num6 = value;
        }
    }

    public string 사등당첨자수
    {
        get
        {
            return this.m_num7;
        }
        set
        {
            this.m_num7 = value;
        }
    }

    public string 사등당첨금액
    {
        get
        {
            return this.m_num8;
        }
        set
        {
            this.m_num8 = value;
        }
    }

    public string 오등당첨자수
    {
        get
        {
            return this.m_num9;
        }
        set
        {
            this.m_num9 = value;
        }
    }

    public string 오등당첨금액
    {
        get
        {
            return this.m_num10;
        }
        set
        {
            this.m_num10 = value;
        }
    }
}
