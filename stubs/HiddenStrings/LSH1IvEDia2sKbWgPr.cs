// Stand-in for the program's hidden-string class, whose decoder is not part of the source.
// It decodes nothing: every id comes back as its own text.
namespace CmD6QmcsgiPn76lhP6
{
    public static class LSH1IvEDia2sKbWgPr
    {
        public static string ySdEOnZ47(int id)
        {
            return id.ToString();
        }
    }
}
