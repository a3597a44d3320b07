// Replaces a library of the maker that cannot be had: one connection between this PC and the
// companion app. Each message is one line of XML, both ways.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace was.android.communication.client
{
    /// <summary>Reads and writes <see cref="AndroidRequest"/> and <see cref="AndroidResponse"/> lines.</summary>
    public sealed class AndroidConnection : IDisposable
    {
        private static readonly XmlSerializer RequestSerializer = new XmlSerializer(typeof(AndroidRequest));

        private static readonly XmlSerializer ResponseSerializer = new XmlSerializer(typeof(AndroidResponse));

        private readonly TcpClient tcpClient;

        private readonly StreamReader reader;

        private readonly StreamWriter writer;

        /// <param name="tcpClient">The connected socket.</param>
        public AndroidConnection(TcpClient tcpClient)
        {
            this.tcpClient = tcpClient;
            this.reader = new StreamReader(tcpClient.GetStream(), new UTF8Encoding(false));
            this.writer = new StreamWriter(tcpClient.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
        }

        /// <summary>Gets the address the other side connected from.</summary>
        public IPAddress RemoteAddress
        {
            get { return ((IPEndPoint)this.tcpClient.Client.RemoteEndPoint).Address; }
        }

        /// <summary>Writes one message: an <see cref="AndroidRequest"/> or an <see cref="AndroidResponse"/>.</summary>
        public void Write(object message)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter xml = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, NewLineHandling = NewLineHandling.None }))
            {
                (message is AndroidRequest ? RequestSerializer : ResponseSerializer).Serialize(xml, message);
            }

            // Line breaks inside values become character references, so each message stays one line.
            string line = text.Replace("\r", "&#xD;").Replace("\n", "&#xA;").ToString();
            lock (this.writer)
            {
                this.writer.WriteLine(line);
            }
        }

        /// <summary>Waits for the next message.</summary>
        /// <returns>An <see cref="AndroidRequest"/> or an <see cref="AndroidResponse"/>; null when the connection ends.</returns>
        public object Read()
        {
            string line = this.reader.ReadLine();
            if (line == null)
            {
                return null;
            }

            XmlSerializer serializer = line.StartsWith("<" + nameof(AndroidRequest), StringComparison.Ordinal) ? RequestSerializer : ResponseSerializer;
            using (StringReader text = new StringReader(line))
            {
                return serializer.Deserialize(text);
            }
        }

        public void Dispose()
        {
            this.tcpClient.Close();
        }
    }
}
