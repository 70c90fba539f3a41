/*
 * Fixed error texts naming the formats that shade removal and shade restoration accept: 8-bit grey
 * or 24-bit colour images.
 */
namespace Process.Imaging.Filters
{
    /// <summary>
    /// Message texts of the library's filters.
    /// </summary>
    internal static class Lang
    {
        public static string Filters2_98
        {
            get { return "Shade removal works only on 8-bit grey or 24-bit colour images."; }
        }

        public static string Filters2_99
        {
            get { return "Shade restoration works only on 8-bit grey or 24-bit colour images."; }
        }
    }
}
