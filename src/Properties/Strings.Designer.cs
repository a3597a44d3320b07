namespace was.droidcopy.Properties
{
	using System;


	/// <summary>
	/// Localized strings class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Strings
	{
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;


		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Strings()
		{
		}

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("was.droidcopy.Properties.Strings", typeof(Strings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Overrides the current thread's CurrentUICulture property for all
		/// resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Activate.
		/// </summary>
		public static string Activate
		{
			get
			{
				return ResourceManager.GetString("Activate", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to An update is available for {0}. Please update and try again..
		/// </summary>
		public static string AnUpdateIsAvailableTransferCompanion
		{
			get
			{
				return ResourceManager.GetString("AnUpdateIsAvailableTransferCompanion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Audio.
		/// </summary>
		public static string Audio
		{
			get
			{
				return ResourceManager.GetString("Audio", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Battery.
		/// </summary>
		public static string BatteryLevelLabel
		{
			get
			{
				return ResourceManager.GetString("BatteryLevelLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Begin copying android content.
		/// </summary>
		public static string BeginCopyingAndroidContent
		{
			get
			{
				return ResourceManager.GetString("BeginCopyingAndroidContent", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Calculating.
		/// </summary>
		public static string Calculating
		{
			get
			{
				return ResourceManager.GetString("Calculating", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Change network.
		/// </summary>
		public static string ChangeNetworkPrompt
		{
			get
			{
				return ResourceManager.GetString("ChangeNetworkPrompt", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Charging.
		/// </summary>
		public static string Charging
		{
			get
			{
				return ResourceManager.GetString("Charging", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Click to download from Google Play.
		/// </summary>
		public static string ClickToDownloadText
		{
			get
			{
				return ResourceManager.GetString("ClickToDownloadText", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Click to visit the Google Play Store.
		/// </summary>
		public static string ClickToVisitGooglePlayStore
		{
			get
			{
				return ResourceManager.GetString("ClickToVisitGooglePlayStore", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Communicating with transfer companion....
		/// </summary>
		public static string CommunicatingWithTransferCompanion
		{
			get
			{
				return ResourceManager.GetString("CommunicatingWithTransferCompanion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string for the companion app's store link.
		/// </summary>
		public static string CompanionAppPlayStoreLink
		{
			get
			{
				return ResourceManager.GetString("CompanionAppPlayStoreLink", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to To keep your Android fully licensed ensure &quot;DroidTransfer Companion&quot; is running in the foreground..
		/// </summary>
		public static string CompanionInBackgroundLine1
		{
			get
			{
				return ResourceManager.GetString("CompanionInBackgroundLine1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please exit &quot;DroidTransfer Companion&quot; application on your Android device..
		/// </summary>
		public static string CompanionInBackgroundLine2
		{
			get
			{
				return ResourceManager.GetString("CompanionInBackgroundLine2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Transfer Companion is running in the background.
		/// </summary>
		public static string CompanionInBackgroundTitle
		{
			get
			{
				return ResourceManager.GetString("CompanionInBackgroundTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Version.
		/// </summary>
		public static string CompanionVersionLabel
		{
			get
			{
				return ResourceManager.GetString("CompanionVersionLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to &quot;DroidTransfer Companion&quot; was running in the background and has been put back. Please try transfer again..
		/// </summary>
		public static string CompanionWasInBackgroundDescription
		{
			get
			{
				return ResourceManager.GetString("CompanionWasInBackgroundDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Companion in background.
		/// </summary>
		public static string CompanionWasInBackgroundTitle
		{
			get
			{
				return ResourceManager.GetString("CompanionWasInBackgroundTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Connected to '{0}'.
		/// </summary>
		public static string ConnectedToDeviceFormat
		{
			get
			{
				return ResourceManager.GetString("ConnectedToDeviceFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Connecting....
		/// </summary>
		public static string ConnectingWithUSB
		{
			get
			{
				return ResourceManager.GetString("ConnectingWithUSB", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to On your Android device navigate to the Settings section, select 'Wi-Fi' then press 'Wi-Fi' to ensure switch is on.
		/// </summary>
		public static string ConnectInstruction1
		{
			get
			{
				return ResourceManager.GetString("ConnectInstruction1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to On your Android device navigate to &quot;Settings &gt; Connections&quot; and press Wi-Fi, ensure the switch is on.
		/// </summary>
		public static string ConnectInstruction2
		{
			get
			{
				return ResourceManager.GetString("ConnectInstruction2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Long press on your Wi-Fi connection to display the context menu and select &quot;More settings&quot; or &quot;View network&quot;.
		/// </summary>
		public static string ConnectInstruction3
		{
			get
			{
				return ResourceManager.GetString("ConnectInstruction3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Choose one or more Wi-Fi Direct options. Select the ones that appear to pair Android and this PC at near the same time..
		/// </summary>
		public static string ConnectInstruction4
		{
			get
			{
				return ResourceManager.GetString("ConnectInstruction4", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Then select &quot;Find Devices&quot;, choose the PC that matches your PC name from the list..
		/// </summary>
		public static string ConnectInstruction5
		{
			get
			{
				return ResourceManager.GetString("ConnectInstruction5", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string.
		/// </summary>
		public static string ConnectInstruction6
		{
			get
			{
				return ResourceManager.GetString(ResourceStringLoader.LookupString(37904), resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Disconnect USB then press retry. If connection still fails, USB may need to be enabled on device and occasionally a USB cable replaced..
		/// </summary>
		public static string ConnectionFailedDescription
		{
			get
			{
				return ResourceManager.GetString("ConnectionFailedDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unable to connect over USB.
		/// </summary>
		public static string ConnectionFailedTitle
		{
			get
			{
				return ResourceManager.GetString("ConnectionFailedTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to To continue you will be required to take over your Android&apos;s phone functions and disable the local Wi-Fi router connection to use Wi-Fi as a communications bridge between Android and PC..
		/// </summary>
		public static string ConnectionPrivacyNotice
		{
			get
			{
				return ResourceManager.GetString("ConnectionPrivacyNotice", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Connects over Wi-Fi network &quot;{0}&quot;.
		/// </summary>
		public static string ConnectsOverWifiNetworkFormat
		{
			get
			{
				return ResourceManager.GetString("ConnectsOverWifiNetworkFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Connect to local Wi-Fi.
		/// </summary>
		public static string ConnectToLocalWifi
		{
			get
			{
				return ResourceManager.GetString("ConnectToLocalWifi", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to If your Android is a smartphone, ensure Settings &gt; Connections &gt; &quot;USB Debugging&quot; is on, or on older Android Settings &gt; Wireless and Network &gt; Developer Options &gt; &quot;USB Debugging&quot; is on..
		/// </summary>
		public static string ConnectUSBInstruction1
		{
			get
			{
				return ResourceManager.GetString("ConnectUSBInstruction1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Touch on &quot;DroidTransfer Companion&quot; application and under the notifications for the app select &quot;Open Droidtransfer OS&quot;..
		/// </summary>
		public static string ConnectUSBInstruction2
		{
			get
			{
				return ResourceManager.GetString("ConnectUSBInstruction2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to On some smart phones you may need to open Settings &gt; Connections after connecting your phone over a USB cable. Some devices show a pop-up.
		/// </summary>
		public static string ConnectUSBInstruction3
		{
			get
			{
				return ResourceManager.GetString("ConnectUSBInstruction3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Open notifications on your Android and tap on &quot;USB&quot; then swipe &quot;File Transfer/Android Auto&quot; on..
		/// </summary>
		public static string ConnectUSBInstruction4
		{
			get
			{
				return ResourceManager.GetString("ConnectUSBInstruction4", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Connecting with Wi-Fi.
		/// </summary>
		public static string ConnectWithWifi
		{
			get
			{
				return ResourceManager.GetString("ConnectWithWifi", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Continue.
		/// </summary>
		public static string Continue
		{
			get
			{
				return ResourceManager.GetString("Continue", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Connection dropped.
		/// </summary>
		public static string DeviceConnectivityLost
		{
			get
			{
				return ResourceManager.GetString("DeviceConnectivityLost", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to No connection was made to the DroidTransfer Companion app and operation was cancelled..
		/// </summary>
		public static string DeviceConnectivityLostInstruction1
		{
			get
			{
				return ResourceManager.GetString("DeviceConnectivityLostInstruction1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Try another network or USB Cable. Some networks may not allow clients and servers to communicate..
		/// </summary>
		public static string DeviceConnectivityLostInstruction2
		{
			get
			{
				return ResourceManager.GetString("DeviceConnectivityLostInstruction2", resourceCulture);
			}
		}
		
		/// <summary>
		///  Some phones disconnect the network if they detect no Internet access so you should disable such features on your Android to ensure your network remains connected..
		/// </summary>
		public static string DeviceConnectivityLostInstruction3
		{
			get
			{
				return ResourceManager.GetString("DeviceConnectivityLostInstruction3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to It is important to keep the DroidTransfer Companion running on your Android and that it remains in the foreground..
		/// </summary>
		public static string DeviceConnectivityLostInstructionKeepForground
		{
			get
			{
				return ResourceManager.GetString("DeviceConnectivityLostInstructionKeepForground", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to USB.
		/// </summary>
		public static string DeviceConnectivityLostLinkUSB
		{
			get
			{
				return ResourceManager.GetString("DeviceConnectivityLostLinkUSB", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Memory.
		/// </summary>
		public static string DeviceMemoryLabel
		{
			get
			{
				return ResourceManager.GetString("DeviceMemoryLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Disconnect &quot;{0}&quot;.
		/// </summary>
		public static string DisconnectFormat
		{
			get
			{
				return ResourceManager.GetString("DisconnectFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to show this on connect.
		/// </summary>
		public static string DoNotShowMessageAgain
		{
			get
			{
				return ResourceManager.GetString("DoNotShowMessageAgain", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to You can search for &quot;{0}&quot; in the Play Store or if your Android device has a camera you can scan the QR code below without using a mobile network..
		/// </summary>
		public static string DownloadCompanionAppFormat
		{
			get
			{
				return ResourceManager.GetString("DownloadCompanionAppFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string for the start page link.
		/// </summary>
		public static string DroidTransferStartLink
		{
			get
			{
				return ResourceManager.GetString("DroidTransferStartLink", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Error connecting to device.
		/// </summary>
		public static string ErrorConnectingToDevice
		{
			get
			{
				return ResourceManager.GetString("ErrorConnectingToDevice", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Firmware Version.
		/// </summary>
		public static string FirmwareVersionLabel
		{
			get
			{
				return ResourceManager.GetString("FirmwareVersionLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to If you continue to experience issues please see &lt;a href=&quot;{0}&quot;&gt;&lt;/a&gt;.
		/// </summary>
		public static string FurtherAssistanceFormat
		{
			get
			{
				return ResourceManager.GetString("FurtherAssistanceFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Search for &quot;{0}&quot; in the Play Store on your device using Play the Google Play app. 

///Alternatively if your Android device has a camera you can scan the QR code below without using a mobile network..
		/// </summary>
		public static string GooglePlayStoreInstruction
		{
			get
			{
				return ResourceManager.GetString("GooglePlayStoreInstruction", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Google Play and the Google Play logo are trademarks of Google Inc..
		/// </summary>
		public static string GooglePlayTrademark
		{
			get
			{
				return ResourceManager.GetString("GooglePlayTrademark", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Images.
		/// </summary>
		public static string Images
		{
			get
			{
				return ResourceManager.GetString("Images", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Model.
		/// </summary>
		public static string ModelLabel
		{
			get
			{
				return ResourceManager.GetString("ModelLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Other.
		/// </summary>
		public static string Other
		{
			get
			{
				return ResourceManager.GetString("Other", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buy.
		/// </summary>
		public static string Purchase
		{
			get
			{
				return ResourceManager.GetString("Purchase", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Reload.
		/// </summary>
		public static string Reload
		{
			get
			{
				return ResourceManager.GetString("Reload", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Remaining.
		/// </summary>
		public static string Remaining
		{
			get
			{
				return ResourceManager.GetString("Remaining", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Resolution.
		/// </summary>
		public static string ResolutionLabel
		{
			get
			{
				return ResourceManager.GetString("ResolutionLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Retry.
		/// </summary>
		public static string Retry
		{
			get
			{
				return ResourceManager.GetString("Retry", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Return.
		/// </summary>
		public static string ReturnToWifiConnection
		{
			get
			{
				return ResourceManager.GetString("ReturnToWifiConnection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Running in Demonstration Mode until {0}.
		/// </summary>
		public static string RunningInDemonstrationModeFormat
		{
			get
			{
				return ResourceManager.GetString("RunningInDemonstrationModeFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string for sending the log.
		/// </summary>
		public static string SendLogToWAS
		{
			get
			{
				return ResourceManager.GetString("SendLogToWAS", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Serial Number.
		/// </summary>
		public static string SerialNumberLabel
		{
			get
			{
				return ResourceManager.GetString("SerialNumberLabel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show (&amp;G).
		/// </summary>
		public static string ShowGooglePlayButton
		{
			get
			{
				return ResourceManager.GetString("ShowGooglePlayButton", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Show Play Store QR Code.
		/// </summary>
		public static string ShowGooglePlayQRCode
		{
			get
			{
				return ResourceManager.GetString("ShowGooglePlayQRCode", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Starting log upload...
		/// </summary>
		public static string StartingLogUpload
		{
			get
			{
				return ResourceManager.GetString("StartingLogUpload", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to To connect over Wi-Fi requires a connection using a network that supports 5GHz Wi-Fi..
		/// </summary>
		public static string ToConnectOverWifiNetwork
		{
			get
			{
				return ResourceManager.GetString("ToConnectOverWifiNetwork", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to To connect with a USB Cable ensure your Android is connected with a compatible android USB cable..
		/// </summary>
		public static string ToConnectWithUSBCable
		{
			get
			{
				return ResourceManager.GetString("ToConnectWithUSBCable", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Charging.
		/// </summary>
		public static string ToolTipCharging
		{
			get
			{
				return ResourceManager.GetString("ToolTipCharging", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Locked.
		/// </summary>
		public static string ToolTipLocked
		{
			get
			{
				return ResourceManager.GetString("ToolTipLocked", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unable to connect over USB.
		/// </summary>
		public static string UnableToConnectOverUSB
		{
			get
			{
				return ResourceManager.GetString("UnableToConnectOverUSB", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to To use USB with Transfer Companion you need a Windows Certified USB 3.0 PC or laptop, that has a &quot;SS&quot; socket for the Type A corresponding blue-colored socket, and a compatible android USB cable..
		/// </summary>
		public static string UnableToConnectOverUSBDescription
		{
			get
			{
				return ResourceManager.GetString("UnableToConnectOverUSBDescription", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Update available.
		/// </summary>
		public static string UpdateAvailable
		{
			get
			{
				return ResourceManager.GetString("UpdateAvailable", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Version {0}.
		/// </summary>
		public static string VersionFormat
		{
			get
			{
				return ResourceManager.GetString("VersionFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Video.
		/// </summary>
		public static string Video
		{
			get
			{
				return ResourceManager.GetString("Video", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to &lt;span style=&quot;white-space: nowrap&quot;&gt;Welcome to&lt;/span&gt; &lt;span style=&quot;white-space: nowrap&quot;&gt;{0}&lt;/span&gt;.
		/// </summary>
		public static string WelcomeToFormat
		{
			get
			{
				return ResourceManager.GetString("WelcomeToFormat", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Working.
		/// </summary>
		public static string Working
		{
			get
			{
				return ResourceManager.GetString("Working", resourceCulture);
			}
		}
	}
}
