/*
 * Gates start-up: after base startup, the process exits with code 2 if the validity check fails
 * and with code 0 if initialisation returns false; only then is the assembly version recorded.
 */
using System;
using System.Windows;
 
namespace was.droidcopy
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            if (!was.core.common.dna.dna.CheckDNAValidity())
            {
                Environment.Exit(2);
            }

            if (!was.core.common.dna.dna.Initialise())
            {
                Environment.Exit(0);
            }

            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                was.core.ApplicationInfo.Version = string.Format("{0}.{1}", assembly.GetName().Version.Major, assembly.GetName().Version.Minor);
            }
            catch (Exception)
            {
            }
        }
    }
}
