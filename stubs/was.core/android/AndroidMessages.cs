// Replaces a library of the maker that cannot be had: the messages between this PC and the
// companion app, and the device information it answers with.
using System.Xml.Serialization;

namespace was.android.communication.client
{
    /// <summary>A request by name, answered by an <see cref="AndroidResponse"/> of the same id.</summary>
    public class AndroidRequest
    {
        public AndroidRequest()
        {
        }

        /// <param name="name">The request's key.</param>
        /// <param name="parameters">The request's values.</param>
        public AndroidRequest(string name, object[] parameters = null)
        {
            this.Name = name;
            this.Parameters = parameters;
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public object[] Parameters { get; set; }
    }

    /// <summary>The answer to the <see cref="AndroidRequest"/> of the same id.</summary>
    [XmlInclude(typeof(DeviceInformation))]
    [XmlInclude(typeof(string[]))]
    public class AndroidResponse
    {
        /// <summary>The value answered, if any.</summary>
        public object responseObject;

        public int Id { get; set; }

        /// <summary>Gets or sets whether the request succeeded.</summary>
        public bool Status { get; set; }
    }

    /// <summary>What the companion tells of its device.</summary>
    public class DeviceInformation
    {
        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string AndroidVersion { get; set; }

        /// <summary>Gets or sets the battery level as text, such as "85 %".</summary>
        public string BatteryLevel { get; set; }
    }
}
