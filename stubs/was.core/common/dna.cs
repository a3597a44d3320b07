// A plain stand-in for the maker's licence module and its licence server, which cannot be had.
// It always refuses: no licence is ever valid, so the program started the normal way exits.

namespace was.core.common.dna
{
    /// <summary>The licence checks. Every one of them refuses.</summary>
    public static class dna
    {
        /// <summary>Checks the installed licence.</summary>
        /// <returns>Always false.</returns>
        public static bool CheckDNAValidity()
        {
            return false;
        }

        /// <summary>Starts the licence module.</summary>
        /// <returns>Always false.</returns>
        public static bool Initialise()
        {
            return false;
        }

        /// <summary>Asks whether the program is activated.</summary>
        /// <returns>Always false.</returns>
        public static bool FetchCurrentDNAStatus()
        {
            return false;
        }

        /// <summary>Asks the licence server to activate the program.</summary>
        /// <param name="email">The e-mail address the licence was bought with.</param>
        /// <param name="licenceCode">The licence code.</param>
        /// <returns>Always false: the server refuses.</returns>
        public static bool Activate(string email, string licenceCode)
        {
            return false;
        }
    }
}
