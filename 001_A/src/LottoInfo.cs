/*
 * Holds one draw's data as a plain record of getter/setter properties backed by private fields,
 * with no validation and no logic. The exceptions are 회차, which is an int, 추첨일, which is a
 * DateTime, and 추첨일string, which is read-only and formats 추첨일. Every other value is a string,
 * including the winner counts and prize amounts for the five tiers. LottoNumberRow builds one
 * instance per row, writes failure codes into 년도, and turns the prize strings into numbers when it
 * displays them.
 */
using System;
using Newtonsoft.Json.Linq;

public class LottoInfo
{
    private string m_strYear;
    private int m_Turn;
    private DateTime m_DateWork;
    private string m_strNumber;
    private string m_strNumberBonus;
    private string m_strFirstWinners;
    private string m_strFirstPrize;
    private string m_strSecondWinners;
    private string m_strSecondPrize;
    private string m_strThirdWinners;
    private string m_strThirdPrize;
    private string m_strFourthWinners;
    private string m_strFourthPrize;
    private string m_strFifthWinners;
    private string m_strFifthPrize;

    public LottoInfo()
    {
    }

    /// <summary>
    /// A plain string with no format rule here; LottoNumberRow's constructor writes "6" or "45"
    /// into it when parsing fails.
    /// </summary>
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

    /// <summary>
    /// Defaults to 0 until set, so LottoNumberRow.회차 shows "0" for a row whose info was never
    /// filled.
    /// </summary>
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


    /// <summary>
    /// The custom pattern always yields year-month-day with literal dashes, so 7 March 2020 gives
    /// "2020-03-07" and an unset value gives "0001-01-01".
    /// </summary>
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
            return this.m_strFirstWinners;
        }
        set
        {
            this.m_strFirstWinners = value;
        }
    }

    /// <summary>
    /// Kept as text, but LottoNumberRow passes it to Convert.ToInt64, so it must be null or an
    /// integer string, or that read throws.
    /// </summary>
    public string 일등당첨금액
    {
        get
        {
            return this.m_strFirstPrize;
        }
        set
        {
            this.m_strFirstPrize = value;
        }
    }
    public string 이등당첨자수
    {
        get
        {
            return this.m_strSecondWinners;
        }
        set
        {
            this.m_strSecondWinners = value;
        }
    }

    /// <summary>
    /// Same rule as the first-tier amount: null or integer text, since LottoNumberRow converts it
    /// to Int64 for display.
    /// </summary>
    public string 이등당첨금액
    {
        get
        {
            return this.m_strSecondPrize;
        }
        set
        {
            this.m_strSecondPrize = value;
        }
    }

    public string 삼등당첨자수
    {
        get
        {
            return this.m_strThirdWinners;
        }
        set
        {
            this.m_strThirdWinners = value;
        }
    }

    public string 삼등당첨금액
    {
        get
        {
            return this.m_strThirdPrize;
        }
        set
        {
            this.m_strThirdPrize = value;
        }
    }

    public string 사등당첨자수
    {
        get
        {
            return this.m_strFourthWinners;
        }
        set
        {
            this.m_strFourthWinners = value;
        }
    }

    public string 사등당첨금액
    {
        get
        {
            return this.m_strFourthPrize;
        }
        set
        {
            this.m_strFourthPrize = value;
        }
    }

    public string 오등당첨자수
    {
        get
        {
            return this.m_strFifthWinners;
        }
        set
        {
            this.m_strFifthWinners = value;
        }
    }

    public string 오등당첨금액
    {
        get
        {
            return this.m_strFifthPrize;
        }
        set
        {
            this.m_strFifthPrize = value;
        }
    }
}
