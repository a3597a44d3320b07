using System;

namespace was.droidcopy
{
    /// <summary>The program's hidden numbers.</summary>
    /// <remarks>
    /// These are working values of our own choosing for the ids the code uses, not decoded ones.
    /// </remarks>
    internal static class CapacityThresholds
    {
        /// <summary>Returns the number of the given id.</summary>
        public static int mn(int id)
        {
            switch (id)
            {
                case 0:
                    // The device information poll interval, in milliseconds.
                    return 10000;
                case 2:
                    // AndroidClient.HelperVersion before any version is known; the version is
                    // asked for only while it has this value.
                    return 0;
                case 3:
                    // The lowest companion version that takes the logging request.
                    return 2;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id));
            }
        }

        /// <summary>Returns the number of the given id.</summary>
        public static int jj(int id)
        {
            switch (id)
            {
                case 6:
                    // The wait before the version request and before the background warning, in milliseconds.
                    return 500;
                case 7:
                    // The wait before a second attempt or before listening again, in milliseconds.
                    return 1000;
                case 12:
                    // The activation request's timeout, in seconds.
                    return 10;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id));
            }
        }
    }
}
