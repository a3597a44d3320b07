// Replaces a library of the maker that cannot be had: the bar above the program's content.
using System;
using System.Windows;
using System.Windows.Controls;

namespace was.core.common.controls.controlbar
{
    /// <summary>The Options and Activate buttons and the connected device.</summary>
    public partial class ControlBarUserControl : UserControl
    {
        public ControlBarUserControl()
        {
            this.InitializeComponent();
        }

        public event EventHandler OnOptionsClicked;

        public event EventHandler OnActivateClicked;

        /// <summary>Gets the control that shows the connected device.</summary>
        public DeviceInformationUserControl DeviceInformationUserControl
        {
            get { return this.deviceInformation; }
        }

        /// <summary>Gets or sets whether the area that holds the device information shows.</summary>
        public bool ShowDeviceInformation
        {
            get { return this.deviceInformationArea.Visibility == Visibility.Visible; }
            set { this.deviceInformationArea.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>Gets or sets whether the Activate button is hidden.</summary>
        public bool HideDemoControls
        {
            get { return this.buttonActivate.Visibility != Visibility.Visible; }
            set { this.buttonActivate.Visibility = value ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>Releases the Options and Activate buttons.</summary>
        public void RestoreFeatureControls()
        {
            this.buttonOptions.IsChecked = false;
            this.buttonActivate.IsChecked = false;
        }

        private void ButtonOptions_Click(object sender, RoutedEventArgs e)
        {
            this.OnOptionsClicked?.Invoke(this, EventArgs.Empty);
        }

        private void ButtonActivate_Click(object sender, RoutedEventArgs e)
        {
            this.OnActivateClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
