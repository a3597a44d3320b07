namespace was.droidcopy
{
    using was.core;
    using was.core.common.dna;
    using was.droidcopy.DeviceConnection;
    using was.droidcopy.DeviceContent;
    using was.optionsengine;

    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    using was.android.connect.common;
    using was.android.communication.client;
    using was.core.common.controls.options;
    using was.core.common.controls.registration;

    using was.core.common.framework;
    using was.android.debugwrapper;
    using was.logging;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The device connection user control.</summary>
        private DeviceConnectionUserControl deviceConnectionUserControl;

        /// <summary>The device content user control.</summary>
        private DeviceContentUserControl deviceContentUserControl;

        /// <summary>The android client.</summary>
        private AndroidClient androidClient;

        /// <summary>The options client.</summary>
        private OptionsUserControl optionsClient;

        /// <summary>The content shown before the options.</summary>
        private UserControl previousControl;

        /// <summary>The content shown before the registration.</summary>
        private UserControl originalContent;

        /// <summary>The registration client.</summary>
        private RegistrationUserControl registrationClient;

        /// <summary>The poll timer.</summary>
        private System.Timers.Timer pollTimer;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow()
        {
            // The language is applied before InitializeComponent so that controls built from XAML
            // use it. If this fails, the default language stays.
            try
            {
                OptionsEngine.ApplyLanguageToCurrentThread();
            }
            catch (Exception)
            {
            }

            this.InitializeComponent();

            try
            {
                // Manual is needed for Left and Top to be honoured. If reading the settings
                // throws, the values already assigned stay and the rest keep their defaults.
                this.WindowStartupLocation = WindowStartupLocation.Manual;
                this.Left = OptionsEngine.WindowPosition.X;
                this.Height = OptionsEngine.WindowSize.Height;
                this.Width = OptionsEngine.WindowSize.Width;
                this.Top = OptionsEngine.WindowPosition.Y;
            }
            catch (Exception)
            {
            }

            this.Title = ApplicationInfo.ApplicationName;

            this.companionInBackgroundUserControl.DoNotShowAgain = OptionsEngine.HideCompanionInBackgroundWarning;

            // The client is created before Loaded, because MainWindow_Loaded passes it to the
            // connection control.
            this.androidClient = new AndroidClient();
            this.androidClient.OnDeviceConnectionLostEvent += this.Client_OnDeviceConnectionLostEvent;
            this.androidClient.OnDeviceResumedNotificationReceived += this.Client_OnDeviceResumedNotificationReceived;
            this.androidClient.OnDevicePausedNotificationReceived += this.Client_OnDevicePausedNotificationReceived;
            this.Dispatcher.ShutdownStarted += this.MainWindow_ShutdownStarted;

            // Both overlays are given the modal grid as their parent while spanning both rows in
            // XAML.
            this.companionInBackgroundUserControl.SetParent(this.gridModal);
            this.disconnectUserControl.SetParent(this.gridModal);

            this.optionsClient = new OptionsUserControl();
            this.optionsClient.OnOptionsClose += this.OptionsClient_onOptionsClose;

            // System.Timers.Timer raises Elapsed on a thread-pool thread, not on the dispatcher.
            this.pollTimer = new System.Timers.Timer(CapacityThresholds.mn(0));
            this.pollTimer.Elapsed += this.PollTimer_Elapsed;
            // Only a loss of network changes the screen.
            NetworkChange.NetworkAvailabilityChanged += this.NetworkChange_NetworkAvailabilityChanged;

            this.pollTimer.Start();
        }

        /// <summary>Connection was lost to the device.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Client_OnDeviceConnectionLostEvent(object sender, EventArgs e)
        {
            this.InvokeOnDispatcher(this.OnDeviceConnectionLost);
        }

        /// <summary>Device has been resumed.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Client_OnDeviceResumedNotificationReceived(object sender, EventArgs e)
        {
            this.InvokeOnDispatcherAsync(this.DismissCompanionInBackgroundWarning);
        }

        /// <summary>
        /// Device has been paused.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Client_OnDevicePausedNotificationReceived(object sender, EventArgs e)
        {
            // This blocks the thread that raised the notification, not the dispatcher. The warning
            // is then only queued, never shown synchronously.
            Thread.Sleep(CapacityThresholds.jj(6));
            this.InvokeOnDispatcherAsync(this.ShowCompanionInBackgroundWarning);
        }

        /// <summary>
        /// Handles a change of the network availability.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NetworkAvailabilityEventArgs" /> instance containing the event data.</param>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (e.IsAvailable == false)
            {
                // NetworkChange raises its events on a thread-pool thread, so the content swap has
                // to be marshalled to the dispatcher.
                this.Dispatcher.Invoke(this.ShowDeviceConnectionControl);
            }
        }

        /// <summary>
        /// The options client_on options close.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OptionsClient_onOptionsClose(object sender, EventArgs e)
        {
            this.contentControl.Content = this.previousControl;
            this.controlBar.RestoreFeatureControls();
            this.GlowTest();
            this.companionInBackgroundUserControl.DoNotShowAgain = OptionsEngine.HideCompanionInBackgroundWarning;
            this.controlBar.ShowDeviceInformation = true;
        }

        /// <summary>Applies the current activation status to the controls.</summary>
        private void GlowTest()
        {
            // Demo controls and IsActivated follow the activation status on every call. Only an
            // active status goes on to inform the helper.
            if (dna.FetchCurrentDNAStatus() == false)
            {
                this.controlBar.HideDemoControls = false;

                if (this.deviceContentUserControl != null)
                {
                    this.deviceContentUserControl.IsActivated = false;
                }

                return;
            }

            this.controlBar.HideDemoControls = true;

            if (this.deviceContentUserControl != null)
            {
                this.deviceContentUserControl.IsActivated = true;
            }

            this.CreateHelperActivationAsync();
        }

        /// <summary>
        /// The registration client_on close registration.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RegistrationClient_onCloseRegistration(object sender, EventArgs e)
        {
            this.contentControl.Content = this.originalContent;
            this.controlBar.ShowDeviceInformation = true;
            this.controlBar.RestoreFeatureControls();

            // This must come before GlowTest, because GlowTest calls CreateHelperActivationAsync,
            // which sends only when this flag is set.
            if (dna.FetchCurrentDNAStatus() && OptionsEngine.HelperInformedOfActivation == false)
            {
                OptionsEngine.ValidHelperInformedOfActivation = true;
            }

            this.GlowTest();
        }

        /// <summary>
        /// The main window_ loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The connection control is created here, after the client exists, and becomes the
            // first content shown.
            this.deviceConnectionUserControl = new DeviceConnectionUserControl(this.androidClient);
            this.deviceConnectionUserControl.DeviceConnected += this.DeviceConnectionUserControl_DeviceConnected;

            this.contentControl.Content = this.deviceConnectionUserControl;
            TaskBarIconManager.Initialize(this.taskbarItemInfo);
        }

        /// <summary>Sets up the device content once a device has connected.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ConnectionTypeEventArgs"/> instance containing the event data.</param>
        private async void DeviceConnectionUserControl_DeviceConnected(object sender, ConnectionTypeEventArgs e)
        {
            AndroidResponse response;

            if (e.ConnectionType == ConnectionType.Wifi)
            {
                response =
                    await this.androidClient.SendAsync(
                        new AndroidRequest(ResourceStringLoader.LookupString(37178), new object[] { Environment.MachineName }),
                        default(TimeSpan),
                        false);
                // The machine-name request is retried once on a null or failed response. The
                // result of the second attempt is not checked.
                if (response == null || !response.Status)
                {
                    await this.androidClient.SendAsync(
                        new AndroidRequest(ResourceStringLoader.LookupString(37178), new object[] { Environment.MachineName }),
                        default(TimeSpan),
                        false);
                }
            }

            // The version is asked for only while the stored helper version still equals this
            // threshold. Any other value is kept as it is.
            if (AndroidClient.HelperVersion == CapacityThresholds.mn(2))
            {
                await Task.Delay(CapacityThresholds.jj(6));
                response =
                    await this.androidClient.SendAsync(
                        new AndroidRequest(ResourceStringLoader.LookupString(37593)), default(TimeSpan), false);
                if (response != null && response.Status)
                {
                    string version = response.responseObject as string;
                    if (version != null)
                    {
                        AndroidClient.SetHelperVersion(version);
                    }
                }
            }

            // The logging request is fire-and-forget and is sent only to helpers at or above this
            // version while logging is on.
            if (AndroidClient.HelperVersion >= CapacityThresholds.mn(3)
                && Logging.LoggingEnabled)
            {
                this.androidClient.Send(new AndroidRequest(ResourceStringLoader.LookupString(37622)));
            }

            this.controlBar.DeviceInformationUserControl.Visibility = Visibility.Visible;

            this.deviceContentUserControl = new DeviceContentUserControl
                                                {
                                                    ConnectionType = e.ConnectionType,
                                                    ControlBar = this
                                                        .controlBar,
                                                    AndroidCommunicationsClient
                                                        = this.androidClient
                                                };

            this.deviceContentUserControl.PopulateFeatureList();
            this.contentControl.Content = this.deviceContentUserControl;

            this.deviceContentUserControl.OnDeviceDisconnectClicked += this.DeviceContentUserControlOnDeviceDisconnectClicked;

            this.deviceContentUserControl.ActivationRequested += this.DeviceContentUserControlOnActivationRequested;

            // The connection control is reset only after the content control has switched to the
            // device content.
            this.deviceConnectionUserControl?.Reset();

            response =
                await this.androidClient.SendAsync(
                    new AndroidRequest(ResourceStringLoader.LookupString(37626)), new TimeSpan(0, 0, 3), false);
            // Each attempt has a 3-second timeout, so with the delay between them the device
            // information can take two timeouts plus that wait.
            if (response == null || !response.Status)
            {
                await Task.Delay(CapacityThresholds.jj(7)); // Wait before second attempt
                response =
                    await this.androidClient.SendAsync(
                        new AndroidRequest(ResourceStringLoader.LookupString(37626)), new TimeSpan(0, 0, 3), false);
            }
            if (response != null && response.Status)
            {
                DeviceInformation deviceInformation = response.responseObject as DeviceInformation;
                if (deviceInformation != null)
                {
                    DeviceInformationStore.DeviceInformation = deviceInformation;
                    // DeviceName joins manufacturer and model with a looked-up separator. DeviceId
                    // carries the Android version, not a hardware id.
                    this.controlBar.DeviceInformationUserControl.ConnectedDeviceInformation = new ConnectedDeviceInformation
                                                                                                  {
                                                                                                      DeviceName =
                                                                                                          deviceInformation
                                                                                                          .Manufacturer
                                                                                                          + ResourceStringLoader
                                                                                                              .LookupString(37525)
                                                                                                          + deviceInformation
                                                                                                          .Model,
                                                                                                      DeviceId
                                                                                                          =
                                                                                                          deviceInformation
                                                                                                          .AndroidVersion
                                                                                                  };
                }
            }

            this.controlBar.ShowDeviceInformation = true;

            this.pollTimer.Start();

            // This runs after the content is built and the client is connected, because
            // CreateHelperActivationAsync sends only while IsConnected.
            if (dna.FetchCurrentDNAStatus())
            {
                this.CreateHelperActivationAsync();
            }
        }

        /// <summary>Devices the content user control activation requested.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DeviceContentUserControlOnActivationRequested(object sender, EventArgs e)
        {
            this.ShowUserRegistrationDialog();
        }

        /// <summary>Devices the content user control on device disconnect clicked.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DeviceContentUserControlOnDeviceDisconnectClicked(object sender, EventArgs e)
        {
            this.InvokeOnDispatcher(this.contentControl.Dispatcher, this.ResetDeviceConnectionControl);
            // The delay gives the reset time to take effect. The continuation runs on a
            // thread-pool thread, not on the dispatcher.
            Task.Delay(CapacityThresholds.jj(7)).ContinueWith(this.StartListening);
        }

        /// <summary>
        /// The options button_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ControlBarOnOptionsClicked(object sender, EventArgs e)
        {
            UserControl oldContent = this.contentControl.Content as UserControl;

            // The Options button toggles. A second click closes the options and returns to the
            // control stored in previousControl.
            if (oldContent == this.optionsClient)
            {
                this.OptionsClient_onOptionsClose(this, null);
                this.controlBar.ShowDeviceInformation = true;
            }
            else
            {
                // The current content is remembered so that closing the options restores it.
                this.previousControl = this.contentControl.Content as UserControl;
                this.controlBar.ShowDeviceInformation = false;
                this.contentControl.Content = this.optionsClient;
            }
        }

        /// <summary>
        /// The activate button_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ControlBarOnActivateClicked(object sender, EventArgs e)
        {
            // The content is remembered only when the registration is not already showing, so the
            // registration screen is never stored as the content to return to.
            UserControl oldContent = this.contentControl.Content as RegistrationUserControl;

            if (oldContent == null)
            {
                this.originalContent = this.contentControl.Content as UserControl;
            }

            this.ShowUserRegistrationDialog();
        }

        /// <summary>
        /// Shows the user registration dialog.
        /// </summary>
        private void ShowUserRegistrationDialog()
        {
            // The registration control is created once and reused, so its close handler is
            // subscribed only once.
            if (this.registrationClient == null)
            {
                this.registrationClient = new RegistrationUserControl(ApplicationInfo.ApplicationName);
                this.registrationClient.OnCloseRegistration += this.RegistrationClient_onCloseRegistration;
            }

            // Requesting registration while it is showing closes it instead, as a toggle.
            if (this.contentControl.Content == this.registrationClient)
            {
                this.RegistrationClient_onCloseRegistration(this, null);
            }
            else
            {
                this.originalContent = this.contentControl.Content as UserControl;
                this.contentControl.Content = this.registrationClient;
                this.registrationClient.UserActivate();
                this.controlBar.ShowDeviceInformation = false;
            }
        }

        /// <summary>Informs the connected device of the activation once.</summary>
        private async void CreateHelperActivationAsync()
        {
            // All four conditions must hold. ValidHelperInformedOfActivation is set when
            // registration closes with an active status, and IsConnected is checked so an
            // activation made with no device attached is sent on the next connection.
            if (OptionsEngine.HelperInformedOfActivation == false && this.androidClient != null
                    && this.androidClient.IsConnected && OptionsEngine.ValidHelperInformedOfActivation)
            {
                // The response is not inspected. The flag below is set once the await returns, so
                // the helper is told at most once across runs.
                await this.androidClient.SendAsync(
                    new AndroidRequest(ResourceStringLoader.LookupString(37527)),
                    new TimeSpan(0, 0, CapacityThresholds.jj(12)),
                    false);
                Logging.AddLogItem(ResourceStringLoader.LookupString(37504), false);
                OptionsEngine.HelperInformedOfActivation = true;
            }
        }

        /// <summary>Disconnects from the device and cleans up when the application shuts down.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MainWindow_ShutdownStarted(object sender, EventArgs e)
        {
            Logging.AddLogItem(ResourceStringLoader.LookupString(37282), false);

            if (this.androidClient != null)
            {
                // The client is disconnected before ADB is force-closed, while the bridge is still
                // available.
                this.androidClient.Disconnect();
            }

            AndroidDebugWrapper debugWrapper = new AndroidDebugWrapper();
            try
            {
                debugWrapper.ForceCloseADB();
            }
            catch (Exception)
            {
            }

            try
            {
                // The temporary directory is removed recursively. A missing directory or locked
                // files are ignored.
                Directory.Delete(OptionsEngine.TemporaryDirectoryPath, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Stores the window placement when the window closes.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            this.deviceContentUserControl?.Closing();

            // Cleanup runs here and again when the dispatcher shuts down. The ADB close and the
            // directory delete swallow exceptions, so a second pass over an already-removed
            // directory does not throw.
            this.MainWindow_ShutdownStarted(this, EventArgs.Empty);

            try
            {
                // A maximized or minimized window keeps the last normal placement, so the next start
                // opens neither at full-screen size nor off-screen. Sizes are truncated, for example
                // 812.6 becomes 812.
                if (this.WindowState == WindowState.Normal)
                {
                    // ActualWidth and ActualHeight are used because Width and Height may be unset
                    // or differ from the rendered size.
                    OptionsEngine.WindowSize = new System.Drawing.Size((int)this.ActualWidth, (int)this.ActualHeight);
                    OptionsEngine.WindowPosition = new System.Drawing.Point((int)this.Left, (int)this.Top);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Invokes the action on the window's dispatcher.</summary>
        /// <param name="action">The action.</param>
        private void InvokeOnDispatcher(Action action)
        {
            // Dispatcher.Invoke throws TaskCanceledException when the dispatcher shuts down before
            // the action runs. This is ignored during exit.
            try
            {
                this.Dispatcher.Invoke(action);
            }
            catch (TaskCanceledException)
            {
            }
        }

        /// <summary>Queues the action on the window's dispatcher.</summary>
        /// <param name="action">The action.</param>
        private void InvokeOnDispatcherAsync(Action action)
        {
            try
            {
                // The action is only queued, so the calling thread does not wait for the UI.
                this.Dispatcher.InvokeAsync(action);
            }
            catch (TaskCanceledException)
            {
            }
        }

        /// <summary>Invokes the action on the given dispatcher.</summary>
        /// <param name="dispatcher">The dispatcher.</param>
        /// <param name="action">The action.</param>
        private void InvokeOnDispatcher(Dispatcher dispatcher, Action action)
        {
            try
            {
                // A null dispatcher makes this a no-op.
                if (dispatcher != null)
                {
                    dispatcher.Invoke(action);
                }
            }
            catch (TaskCanceledException)
            {
            }
        }

        /// <summary>Shows the warning that the companion app runs in the background.</summary>
        private void ShowCompanionInBackgroundWarning()
        {
            // The warning is skipped while the device content is asking for a permission, or when
            // the user has opted out. The value returned by ShowDialog becomes the stored opt-out.
            if (this.deviceContentUserControl?.IsRequestingPermission == true || OptionsEngine.HideCompanionInBackgroundWarning)
            {
                return;
            }

            // The visibility check keeps a second pause notification from reopening a dialog that
            // is already showing.
            if (this.companionInBackgroundUserControl.IsVisible == false)
            {
                OptionsEngine.HideCompanionInBackgroundWarning = this.companionInBackgroundUserControl.ShowDialog();
            }
        }

        /// <summary>Dismisses the warning that the companion app runs in the background.</summary>
        private void DismissCompanionInBackgroundWarning()
        {
            if (this.companionInBackgroundUserControl.IsVisible)
            {
                this.companionInBackgroundUserControl.Dismiss();
            }
        }

        /// <summary>Shows the device connection control.</summary>
        private void ShowDeviceConnectionControl()
        {
            TaskBarIconManager.ClearAllProgress();
            this.contentControl.Content = this.deviceConnectionUserControl;
        }

        /// <summary>Hides the device information and shows the device connection control.</summary>
        private void ResetDeviceConnectionControl()
        {
            TaskBarIconManager.ClearAllProgress();
            // Unlike ShowDeviceConnectionControl, this also hides the device information, for a
            // disconnect the user asked for.
            this.controlBar.DeviceInformationUserControl.Visibility = Visibility.Hidden;
            this.contentControl.Content = this.deviceConnectionUserControl;
        }

        /// <summary>Refreshes the device information, and with it the battery shown, while connected.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
        private async void PollTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this.androidClient == null || !this.androidClient.IsConnected)
            {
                return;
            }

            AndroidResponse response =
                await this.androidClient.SendAsync(
                    new AndroidRequest(ResourceStringLoader.LookupString(37626)), default(TimeSpan), false);
            if (response != null && response.Status && response.responseObject is DeviceInformation deviceInformation)
            {
                DeviceInformationStore.DeviceInformation = deviceInformation;
            }
        }

        /// <summary>Returns to the device connection control, tells the user and listens again.</summary>
        private void OnDeviceConnectionLost()
        {
            this.ResetDeviceConnectionControl();
            this.disconnectUserControl.ShowDialog();
            this.deviceConnectionUserControl.StartListening();
        }

        /// <summary>Lets the device connection control listen for devices again.</summary>
        /// <param name="task">The completed delay.</param>
        private void StartListening(Task task)
        {
            this.deviceConnectionUserControl.StartListening();
        }
    }
}
