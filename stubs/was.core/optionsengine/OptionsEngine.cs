// Replaces a library of the maker that cannot be had: the program's settings. They are kept in
// one file under the user's application data folder, read and written on each access.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Linq;

namespace was.optionsengine
{
    /// <summary>The stored settings.</summary>
    public static class OptionsEngine
    {
        /// <summary>Gets or sets where the main window was last placed.</summary>
        public static Point WindowPosition
        {
            get
            {
                int[] position = ReadPair("WindowPosition", 0, 0);
                return new Point(position[0], position[1]);
            }

            set
            {
                WritePair("WindowPosition", value.X, value.Y);
            }
        }

        /// <summary>Gets or sets the main window's last normal size.</summary>
        public static Size WindowSize
        {
            get
            {
                int[] size = ReadPair("WindowSize", 800, 600);
                return new Size(size[0], size[1]);
            }

            set
            {
                WritePair("WindowSize", value.Width, value.Height);
            }
        }

        /// <summary>Gets or sets whether the companion-in-background warning is skipped.</summary>
        public static bool HideCompanionInBackgroundWarning
        {
            get { return ReadFlag("HideCompanionInBackgroundWarning"); }
            set { Write("HideCompanionInBackgroundWarning", value.ToString()); }
        }

        /// <summary>Gets or sets whether the companion has been told of the activation.</summary>
        public static bool HelperInformedOfActivation
        {
            get { return ReadFlag("HelperInformedOfActivation"); }
            set { Write("HelperInformedOfActivation", value.ToString()); }
        }

        /// <summary>Gets or sets whether an activation waits to be told to the companion.</summary>
        public static bool ValidHelperInformedOfActivation
        {
            get { return ReadFlag("ValidHelperInformedOfActivation"); }
            set { Write("ValidHelperInformedOfActivation", value.ToString()); }
        }

        /// <summary>Gets or sets the content type last selected.</summary>
        public static string SelectedContentType
        {
            get { return Read("SelectedContentType"); }
            set { Write("SelectedContentType", value); }
        }

        /// <summary>Gets the folder for the program's temporary files.</summary>
        public static string TemporaryDirectoryPath
        {
            get { return Path.Combine(Path.GetTempPath(), "was"); }
        }

        /// <summary>Gets the folder that holds the settings file.</summary>
        internal static string SettingsFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "was"); }
        }

        private static string SettingsFile
        {
            get { return Path.Combine(SettingsFolder, "options.xml"); }
        }

        /// <summary>Applies the stored language, a culture name, to this thread; none keeps the system's.</summary>
        public static void ApplyLanguageToCurrentThread()
        {
            string language = Read("Language");
            if (!string.IsNullOrEmpty(language))
            {
                CultureInfo culture = new CultureInfo(language);
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        /// <summary>Reads one setting from the file.</summary>
        /// <returns>The value, or null when it is not stored.</returns>
        internal static string Read(string name)
        {
            return File.Exists(SettingsFile) ? (string)XElement.Load(SettingsFile).Element(name) : null;
        }

        /// <summary>Stores one setting in the file.</summary>
        internal static void Write(string name, string value)
        {
            XElement settings = File.Exists(SettingsFile) ? XElement.Load(SettingsFile) : new XElement("options");
            settings.SetElementValue(name, value);
            Directory.CreateDirectory(SettingsFolder);
            settings.Save(SettingsFile);
        }

        internal static bool ReadFlag(string name)
        {
            return Read(name) == bool.TrueString;
        }

        private static int[] ReadPair(string name, int first, int second)
        {
            string[] parts = (Read(name) ?? string.Empty).Split(',');
            if (parts.Length == 2
                && int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out int one)
                && int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out int two))
            {
                return new[] { one, two };
            }

            return new[] { first, second };
        }

        private static void WritePair(string name, int first, int second)
        {
            Write(name, string.Format(CultureInfo.InvariantCulture, "{0},{1}", first, second));
        }
    }
}
