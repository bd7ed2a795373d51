using System.Collections.Generic;

namespace Resources
{
    internal static class LottoRowPadder
    {
        internal const int RowLength = 5;

        internal static void Normalize(List<int[]> 게임목록)
        {
            while (게임목록.Count % RowLength != 0)
            {
                게임목록.Add(new int[] { -1, -1, -1, -1, -1, -1 });
            }
        }
    }
}
