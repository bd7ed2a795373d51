using System;

// Example for the A library: a parsed row and its prize field.
static class Program
{
    static void Main()
    {
        foreach (string numbers in new[] { "3,11,19,27,38,45", "3,11,19" })
        {
            var row = new LottoNumberRow(2, numbers);
            Console.WriteLine(numbers + ": " + row.isParsingOk + " " + row.notParsingReason);
        }
        var prize = new LottoNumberRow(3, "1,2,3,4,5,6");
        prize.Info.일등당첨금액 = "2500000000";
        Console.WriteLine(prize.일등당첨금액);
    }
}
