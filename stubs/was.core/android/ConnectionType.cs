// Replaces a library of the maker that cannot be had: how a device is connected.
using System;

namespace was.android.connect.common
{
    /// <summary>The ways a device reaches this PC.</summary>
    public enum ConnectionType
    {
        Wifi,
        USB
    }

    /// <summary>Carries the connection type of a device that connected.</summary>
    public class ConnectionTypeEventArgs : EventArgs
    {
        public ConnectionTypeEventArgs(ConnectionType connectionType)
        {
            this.ConnectionType = connectionType;
        }

        public ConnectionType ConnectionType { get; }
    }
}
