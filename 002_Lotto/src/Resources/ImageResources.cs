using System.Drawing;

namespace Resources
{
    /// <summary>
    /// The pictures of the Excel forms. The art is missing: each is a blank placeholder.
    /// </summary>
    internal static class ImageResources
    {
        internal static Image 스크린샷_2024_02_23_165140 => new Bitmap(1, 1);

        internal static Image ImageThree => new Bitmap(1, 1);
    }
}
