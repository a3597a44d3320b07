namespace was.droidcopy.DeviceConnection
{
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    using was.android.communication.client;
    using was.android.connect.common;
    using was.android.debugwrapper;
    using was.droidcopy.Properties;

    /// <summary>Waits for the companion app to connect over Wi-Fi or USB.</summary>
    public partial class DeviceConnectionUserControl : UserControl
    {
        /// <summary>The android client.</summary>
        private readonly AndroidClient androidClient;

        /// <summary>Initializes a new instance and starts listening.</summary>
        /// <param name="androidClient">The client that the companion connects to.</param>
        public DeviceConnectionUserControl(AndroidClient androidClient)
        {
            this.InitializeComponent();
            this.androidClient = androidClient;
            this.StartListening();
        }

        /// <summary>Raised on the UI thread when the companion has connected.</summary>
        public event EventHandler<ConnectionTypeEventArgs> DeviceConnected;

        /// <summary>Returns the texts to the waiting state.</summary>
        public void Reset()
        {
            this.textStatus.Text = Strings.ToConnectOverWifiNetwork;
            this.textMachineName.Text = Environment.MachineName;
            this.buttonRetry.Visibility = Visibility.Collapsed;
        }

        /// <summary>Waits for the companion to connect; may be called from any thread.</summary>
        public void StartListening()
        {
            this.Dispatcher.InvokeAsync(this.Reset);
            Task.Run(this.ListenAsync);
        }

        /// <summary>Lets a USB device reach this PC, then waits for the companion.</summary>
        private async Task ListenAsync()
        {
            try
            {
                new AndroidDebugWrapper().ReversePort(this.androidClient.Port);
            }
            catch (Exception)
            {
                // Without adb only Wi-Fi is left.
            }

            ConnectionType connectionType;
            try
            {
                connectionType = await this.androidClient.WaitForConnectionAsync();
            }
            catch (Exception)
            {
                await this.Dispatcher.InvokeAsync(this.ShowConnectionError);
                return;
            }

            await this.Dispatcher.InvokeAsync(() => this.DeviceConnected?.Invoke(this, new ConnectionTypeEventArgs(connectionType)));
        }

        /// <summary>Shows that listening failed, with a Retry button.</summary>
        private void ShowConnectionError()
        {
            this.textStatus.Text = Strings.ErrorConnectingToDevice;
            this.buttonRetry.Visibility = Visibility.Visible;
        }

        private void ButtonRetry_Click(object sender, RoutedEventArgs e)
        {
            this.StartListening();
        }
    }
}
