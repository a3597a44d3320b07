// Replaces a library of the maker that cannot be had: the options screen.
using System;
using System.Windows;
using System.Windows.Controls;

using was.logging;
using was.optionsengine;

namespace was.core.common.controls.options
{
    /// <summary>Shows the stored options and stores each change at once.</summary>
    public partial class OptionsUserControl : UserControl
    {
        public OptionsUserControl()
        {
            this.InitializeComponent();
        }

        public event EventHandler OnOptionsClose;

        private void OptionsUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.cbHideCompanionInBackgroundWarning.IsChecked = OptionsEngine.HideCompanionInBackgroundWarning;
            this.cbLoggingEnabled.IsChecked = Logging.LoggingEnabled;
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            OptionsEngine.HideCompanionInBackgroundWarning = this.cbHideCompanionInBackgroundWarning.IsChecked == true;
            Logging.LoggingEnabled = this.cbLoggingEnabled.IsChecked == true;
        }

        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            this.OnOptionsClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
