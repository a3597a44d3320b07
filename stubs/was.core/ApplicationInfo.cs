// Replaces a library of the maker that cannot be had: the program's name and version.
using System.Reflection;

namespace was.core
{
    /// <summary>Describes the running program.</summary>
    public static class ApplicationInfo
    {
        /// <summary>Gets or sets the program's version, as "major.minor".</summary>
        public static string Version { get; set; }

        /// <summary>Gets the product name of the program that was started.</summary>
        public static string ApplicationName
        {
            get { return Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyProductAttribute>()?.Product; }
        }
    }
}
