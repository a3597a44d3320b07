// Replaces a library of the maker that cannot be had: the control bar's device information.
using System.Windows;
using System.Windows.Controls;

namespace was.core.common.controls.controlbar
{
    /// <summary>Shows the connected device; hidden until a device connects.</summary>
    public class DeviceInformationUserControl : UserControl
    {
        private readonly TextBlock text = new TextBlock { VerticalAlignment = VerticalAlignment.Center };

        private ConnectedDeviceInformation connectedDeviceInformation;

        public DeviceInformationUserControl()
        {
            this.Content = this.text;
            this.Visibility = Visibility.Hidden;
        }

        /// <summary>Gets or sets the device shown.</summary>
        public ConnectedDeviceInformation ConnectedDeviceInformation
        {
            get
            {
                return this.connectedDeviceInformation;
            }

            set
            {
                this.connectedDeviceInformation = value;
                this.text.Text = value == null ? string.Empty : value.DeviceName + "  " + value.DeviceId;
            }
        }
    }
}
