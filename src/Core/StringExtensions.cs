/*
 * Appends "/" unless one is already present: "a" gives "a/" and "a/" stays as it is; null throws
 * NullReferenceException.
 */
namespace Think.Amazon.SellingPartner.Core
{
    public static class StringExtensions
    {
        public static string EnsureTrailingSlash(this string value)
        {
            return value.EndsWith("/") ? value : value + "/";
        }
    }
}
