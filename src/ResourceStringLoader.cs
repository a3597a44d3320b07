using System.Globalization;

namespace was.droidcopy
{
    /// <summary>Looks up the program's hidden strings.</summary>
    /// <remarks>
    /// No table of texts is held: the id itself, in invariant digits, is the string. Requests to
    /// the device are sent under these keys and log lines carry them.
    /// </remarks>
    internal static class ResourceStringLoader
    {
        /// <summary>Returns the string of the given id.</summary>
        /// <param name="id">The id.</param>
        /// <returns>The id as an opaque key, such as "37626".</returns>
        public static string LookupString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
