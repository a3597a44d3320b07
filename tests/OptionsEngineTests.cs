/*
 * Points the settings folder at a fresh temporary folder. It then checks that window size,
 * position and a flag written there read back unchanged from a single file.
 */
using System;
using System.Drawing;
using System.IO;

using was.optionsengine;
using Xunit;

namespace was.droidcopy.tests
{
    public class OptionsEngineTests
    {
        [Fact]
        public void SettingsAreReadBackFromTheFileWithAUsableDefaultSize()
        {
            // On Linux the application data folder is XDG_CONFIG_HOME.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try
            {
                // No file exists yet, so the size falls back to its default of 800 by 600.
                Assert.True(OptionsEngine.WindowSize.Width > 0 && OptionsEngine.WindowSize.Height > 0);

                OptionsEngine.WindowSize = new Size(812, 640);
                OptionsEngine.WindowPosition = new Point(-20, 35);
                OptionsEngine.HideCompanionInBackgroundWarning = true;

                // All three settings share one file, options.xml inside the settings folder.
                Assert.Single(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
                Assert.Equal(new Size(812, 640), OptionsEngine.WindowSize);
                Assert.Equal(new Point(-20, 35), OptionsEngine.WindowPosition);
                Assert.True(OptionsEngine.HideCompanionInBackgroundWarning);
            }
            finally
            {
                // Cleared afterwards so that later tests resolve the real folder.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
