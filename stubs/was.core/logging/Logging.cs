// Replaces a library of the maker that cannot be had: the program's log file.
using System;
using System.Globalization;
using System.IO;

using was.optionsengine;

namespace was.logging
{
    /// <summary>Writes dated lines to a log file beside the settings while logging is on.</summary>
    public static class Logging
    {
        private static readonly object FileLock = new object();

        /// <summary>Gets or sets whether lines are logged; stored with the settings.</summary>
        public static bool LoggingEnabled
        {
            get { return OptionsEngine.ReadFlag("LoggingEnabled"); }
            set { OptionsEngine.Write("LoggingEnabled", value.ToString()); }
        }

        /// <summary>Appends a dated line to the log while logging is on.</summary>
        /// <param name="item">The text of the line.</param>
        /// <param name="isError">Whether the line reports an error.</param>
        public static void AddLogItem(string item, bool isError)
        {
            if (!LoggingEnabled)
            {
                return;
            }

            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, isError ? "ERROR " : string.Empty, item);
            lock (FileLock)
            {
                Directory.CreateDirectory(OptionsEngine.SettingsFolder);
                File.AppendAllText(Path.Combine(OptionsEngine.SettingsFolder, "log.txt"), line + Environment.NewLine);
            }
        }
    }
}
