namespace was.droidcopy.DeviceContent
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using was.android.communication.client;
    using was.android.connect.common;
    using was.core.common.controls.controlbar;
    using was.droidcopy.Properties;
    using was.optionsengine;

    /// <summary>Shows the content types of the connected device and its battery.</summary>
    public partial class DeviceContentUserControl : UserControl
    {
        /// <summary>The request for the content types that the companion gives access to.</summary>
        private const string ContentTypesRequest = "ContentTypes";

        /// <summary>The connection type.</summary>
        private ConnectionType connectionType;

        /// <summary>Whether the program is activated.</summary>
        private bool isActivated;

        /// <summary>Initializes a new instance of the <see cref="DeviceContentUserControl"/> class.</summary>
        public DeviceContentUserControl()
        {
            this.InitializeComponent();
            this.textDemonstration.Text = string.Format(Strings.RunningInDemonstrationModeFormat, string.Empty).Trim();
        }

        /// <summary>Raised after the Disconnect button has disconnected the device.</summary>
        public event EventHandler OnDeviceDisconnectClicked;

        /// <summary>Raised when the user asks to activate the program.</summary>
        public event EventHandler ActivationRequested;

        /// <summary>Gets or sets how the device is connected.</summary>
        public ConnectionType ConnectionType
        {
            get
            {
                return this.connectionType;
            }

            set
            {
                this.connectionType = value;
                this.buttonDisconnect.Content = string.Format(Strings.DisconnectFormat, value);
            }
        }

        /// <summary>Gets or sets the main window's control bar.</summary>
        public ControlBarUserControl ControlBar { get; set; }

        /// <summary>Gets or sets the client connected to the device.</summary>
        public AndroidClient AndroidCommunicationsClient { get; set; }

        /// <summary>Gets or sets whether the program is activated; if not, the demonstration notice shows.</summary>
        public bool IsActivated
        {
            get
            {
                return this.isActivated;
            }

            set
            {
                this.isActivated = value;
                this.panelDemonstration.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>Gets whether the companion may be asking the phone's user for permission.</summary>
        public bool IsRequestingPermission { get; private set; }

        /// <summary>Asks the companion which content types it gives access to and lists them.</summary>
        public async void PopulateFeatureList()
        {
            // The companion may first ask the phone's user for permission, which sends it into
            // the background; the user is given a minute to answer.
            this.IsRequestingPermission = true;
            AndroidResponse response = await this.AndroidCommunicationsClient.SendAsync(
                new AndroidRequest(ContentTypesRequest), TimeSpan.FromMinutes(1), false);
            this.IsRequestingPermission = false;

            string[] contentTypes = response != null && response.Status ? response.responseObject as string[] : null;
            this.listContentTypes.ItemsSource = (contentTypes ?? new string[0])
                .Select(contentType => new KeyValuePair<string, string>(contentType, ContentTypeName(contentType)))
                .ToList();
            this.listContentTypes.SelectedValue = OptionsEngine.SelectedContentType;
        }

        /// <summary>Stores the selected content type.</summary>
        public void Closing()
        {
            if (this.listContentTypes.SelectedValue is string contentType)
            {
                OptionsEngine.SelectedContentType = contentType;
            }
        }

        /// <summary>Returns the shown name of a content type.</summary>
        private static string ContentTypeName(string contentType)
        {
            switch (contentType)
            {
                case "Images":
                    return Strings.Images;
                case "Audio":
                    return Strings.Audio;
                case "Video":
                    return Strings.Video;
                default:
                    return Strings.Other;
            }
        }

        private void ButtonDisconnect_Click(object sender, RoutedEventArgs e)
        {
            this.AndroidCommunicationsClient.Disconnect();
            this.OnDeviceDisconnectClicked?.Invoke(this, EventArgs.Empty);
        }

        private void ButtonActivate_Click(object sender, RoutedEventArgs e)
        {
            this.ActivationRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
