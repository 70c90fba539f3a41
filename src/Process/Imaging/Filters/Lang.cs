/*
 * Supplies, as read-only properties, fixed message texts for unsupported pixel formats in shade
 * removal and shade restoration; each returns a constant string.
 */
namespace Process.Imaging.Filters
{
    /// <summary>
    /// Message texts of the library's filters.
    /// </summary>
    internal static class Lang
    {
        public static string ShadeRemoveUnsupportedFormat
        {
            get { return "Shade removal works only on 8-bit grey or 24-bit colour images."; }
        }

        public static string ShadeRestoreUnsupportedFormat
        {
            get { return "Shade restoration works only on 8-bit grey or 24-bit colour images."; }
        }
    }
}
