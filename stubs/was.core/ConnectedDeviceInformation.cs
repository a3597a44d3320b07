// Replaces a library of the maker that cannot be had: what the control bar shows of a device.

namespace was.core
{
    /// <summary>The name and id of the connected device.</summary>
    public class ConnectedDeviceInformation
    {
        public string DeviceName { get; set; }

        public string DeviceId { get; set; }
    }
}
