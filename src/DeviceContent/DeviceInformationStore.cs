namespace was.droidcopy.DeviceContent
{
    using System;
    using System.ComponentModel;

    using was.android.communication.client;

    /// <summary>Holds the latest information of the connected device for the screens to bind to.</summary>
    public static class DeviceInformationStore
    {
        private static DeviceInformation deviceInformation;

        /// <summary>Raised when a property changes; WPF's bindings to static properties follow it.</summary>
        public static event EventHandler<PropertyChangedEventArgs> StaticPropertyChanged;

        /// <summary>Gets or sets the latest information of the connected device.</summary>
        public static DeviceInformation DeviceInformation
        {
            get
            {
                return deviceInformation;
            }

            set
            {
                deviceInformation = value;
                StaticPropertyChanged?.Invoke(null, new PropertyChangedEventArgs(nameof(DeviceInformation)));
            }
        }
    }
}
