using Xunit;

public class ATests
{
    [Fact]
    public void LottoNumberRow_ParsesAndTellsWhyNot_AndFormatsPrizes()
    {
        var valid = new LottoNumberRow(2, "3,11,19,27,38,45");
        var tooFew = new LottoNumberRow(3, "3,11,19");
        var tooBig = new LottoNumberRow(4, "3,11,19,27,38,46");
        var prize = new LottoNumberRow(5, "1,2,3,4,5,6");
        var notNumber = new LottoNumberRow(7, "3,11,x,27,38,45");
        prize.Info.일등당첨금액 = "2500000000";
        prize.Info.이등당첨금액 = "0";

        Assert.True(valid.isParsingOk);
        Assert.Null(valid.notParsingReason);
        Assert.False(tooFew.isParsingOk);
        Assert.Equal("Number Count 보다 작음.", tooFew.notParsingReason);
        Assert.False(tooBig.isParsingOk);
        Assert.Equal("45 보다 큰 자리 수 있음.", tooBig.notParsingReason);
        Assert.False(notNumber.isParsingOk);
        Assert.Equal("숫자로 읽을 수 없는 자리 수 있음.", notNumber.notParsingReason);
        Assert.Equal(3, tooFew.ExcelRow);
        Assert.Equal("2,500,000,000원", prize.일등당첨금액);
        Assert.Equal("", prize.이등당첨금액);
    }
}
