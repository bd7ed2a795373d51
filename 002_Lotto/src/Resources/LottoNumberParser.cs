using System;
using System.Collections.Generic;
using System.Linq;

namespace Resources
{
    internal static class LottoNumberParser
    {
        internal const int MaxDisplayedNumbers = 10;

        internal static bool TryParseRow(string 입력, out int[] 번호목록, out string 사유)
        {
            번호목록 = null;
            사유 = null;

            List<int> 후보 = new List<int>();
            foreach (string 항목 in (입력 ?? "").Split(','))
            {
                string 값 = 항목.Trim();
                if (값 == "")
                {
                    continue;
                }

                double 숫자;
                if (!double.TryParse(값, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out 숫자)
                    || 숫자 != Math.Floor(숫자))
                {
                    사유 = "번호로 읽을 수 없는 항목입니다: " + 값 + ". 숫자만 입력해 주세요.";
                    return false;
                }
                if (숫자 < 1 || 숫자 > 45)
                {
                    사유 = "로또 번호는 1~45 사이여야 합니다: " + 값;
                    return false;
                }
                int 번호 = (int)숫자;
                if (후보.Contains(번호))
                {
                    사유 = "같은 번호가 두 번 입력되었습니다: " + 번호;
                    return false;
                }
                후보.Add(번호);
            }

            if (후보.Count == 0)
            {
                사유 = "번호가 비어 있습니다.";
                return false;
            }
            if (후보.Count > 6)
            {
                사유 = "번호는 6개까지만 입력할 수 있습니다. 지금 " + 후보.Count + "개입니다.";
                return false;
            }

            후보.Sort();
            번호목록 = 후보.ToArray();
            return true;
        }

        internal static string BuildMessage(List<string> 알수없음, int 원본번호)
        {
            List<string> 표시 = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Take(알수없음, MaxDisplayedNumbers));
            if (알수없음.Count > MaxDisplayedNumbers)
            {
                표시.Add("… 그 외 " + (알수없음.Count - MaxDisplayedNumbers) + "개");
            }
            return "인식하지 못한 정보 " + 알수없음.Count + "건:\r\n• "
                + string.Join("\r\n• ", 표시)
                + "\r\n\r\n원본:\r\n" + 원본번호
                + ResourceStrings.ReadString(675);
        }
    }
}
