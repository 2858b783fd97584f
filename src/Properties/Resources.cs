using System.Drawing;

namespace GARVEREL.Properties
{
    /// <summary>
    /// The images the screens name. The original image files are not in the tree: each is a blank
    /// placeholder of the size a toolbar or link button shows.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap Print { get { return Blank(32, 32); } }
        internal static Bitmap search { get { return Blank(32, 32); } }
        internal static Bitmap search1 { get { return Blank(32, 32); } }
        internal static Bitmap arrowLeft { get { return Blank(32, 32); } }
        internal static Bitmap arrowLeft2 { get { return Blank(32, 32); } }
        internal static Bitmap arrowright { get { return Blank(32, 32); } }
        internal static Bitmap arrowright2 { get { return Blank(32, 32); } }
        internal static Bitmap POS { get { return Blank(128, 128); } }
        internal static Bitmap SOFOS_B { get { return Blank(128, 128); } }
        internal static Bitmap brimevanBig { get { return Blank(256, 256); } }
    }
}
