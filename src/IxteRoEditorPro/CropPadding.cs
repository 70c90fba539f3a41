/*
 * Holds four integer margins, left, right, top and bottom, each read and written through a
 * property with no checks.
 */
namespace IxteRoEditorPro
{
    class CropPadding
    {
        private int left;
        private int right;
        private int top;
        private int bottom;

        public int Left { get => left; set => left = value; }
        public int Right { get => right; set => right = value; }
        public int Top { get => top; set => top = value; }
        public int Bottom { get => bottom; set => bottom = value; }
    }
}
