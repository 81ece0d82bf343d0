// The program's own images (calveRen.Properties.Resources) are not in the repository: each image
// here is a blank placeholder of the size its name suggests (24 by 24 otherwise), made once and kept.
using System.Drawing;

namespace calveRen.Properties
{
    internal class Resources
    {
        private static Bitmap UNDO_IconImage;
        internal static Bitmap UNDO_Icon { get { return UNDO_IconImage ?? (UNDO_IconImage = Blank(24, 24)); } }

        private static Bitmap aiaImage;
        internal static Bitmap aia { get { return aiaImage ?? (aiaImage = Blank(24, 24)); } }

        private static Bitmap save_24Image;
        internal static Bitmap save_24 { get { return save_24Image ?? (save_24Image = Blank(24, 24)); } }

        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
