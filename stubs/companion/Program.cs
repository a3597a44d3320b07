// A plain stand-in for the companion app on an Android phone, which is not here. It connects to
// the PC program, answers its requests with the device values given on its command line, and
// sends the notices of a phone whose app goes into the background and comes back. It speaks the
// wire format of AndroidClient through the same classes of stubs/was.core.
//
//   dotnet run --project stubs/companion -- HOST [PORT] [name=value ...]
//
// Names: manufacturer, model, android, battery (a percentage), version, types (comma-separated).
// Lines typed on its input: pause, resume, battery N, quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

using was.android.communication.client;

namespace was.companion
{
    /// <summary>One connection of the stand-in companion to the PC program.</summary>
    public sealed class Companion
    {
        private readonly AndroidConnection connection;

        private readonly IDictionary<string, string> values;

        /// <param name="host">The PC that runs the program.</param>
        /// <param name="port">The port it listens on.</param>
        /// <param name="values">The device values, by the names in this file's comment.</param>
        public Companion(string host, int port, IDictionary<string, string> values)
        {
            this.values = values;
            this.connection = new AndroidConnection(new TcpClient(host, port));
            this.Answering = Task.Factory.StartNew(this.Answer, TaskCreationOptions.LongRunning);
        }

        /// <summary>Gets a task that ends when the connection ends.</summary>
        public Task Answering { get; }

        /// <summary>Carries out one typed line: pause, resume, battery N or quit.</summary>
        public void Command(string line)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (words.Length == 0 ? string.Empty : words[0])
            {
                case "pause":
                    this.connection.Write(new AndroidRequest(AndroidClient.PausedNotification));
                    break;
                case "resume":
                    this.connection.Write(new AndroidRequest(AndroidClient.ResumedNotification));
                    break;
                case "battery" when words.Length == 2:
                    this.values["battery"] = words[1];
                    break;
                case "quit":
                    this.connection.Dispose();
                    break;
                default:
                    Console.Error.WriteLine("commands: pause, resume, battery N, quit");
                    break;
            }
        }

        private void Answer()
        {
            try
            {
                while (this.connection.Read() is AndroidRequest request)
                {
                    this.connection.Write(new AndroidResponse { Id = request.Id, Status = true, responseObject = this.ResponseTo(request.Name) });
                }
            }
            catch (Exception exception) when (exception is System.IO.IOException || exception is ObjectDisposedException)
            {
            }
        }

        private object ResponseTo(string name)
        {
            switch (name)
            {
                case "37593":
                    // The version key.
                    return this.values["version"];
                case "37626":
                    // The device information key.
                    return new DeviceInformation
                    {
                        Manufacturer = this.values["manufacturer"],
                        Model = this.values["model"],
                        AndroidVersion = this.values["android"],
                        BatteryLevel = this.values["battery"] + " %",
                    };
                case "ContentTypes":
                    return this.values["types"].Split(',');
                default:
                    return null;
            }
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: companion HOST [PORT] [name=value ...]");
                return 1;
            }

            int port = AndroidClient.DefaultPort;
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                ["manufacturer"] = "Stand-in",
                ["model"] = "Phone",
                ["android"] = "14",
                ["battery"] = "100",
                ["version"] = "2",
                ["types"] = "Images,Audio,Video,Other",
            };
            for (int i = 1; i < args.Length; i++)
            {
                int equals = args[i].IndexOf('=');
                if (equals > 0)
                {
                    values[args[i].Substring(0, equals)] = args[i].Substring(equals + 1);
                }
                else
                {
                    port = int.Parse(args[i], CultureInfo.InvariantCulture);
                }
            }

            Companion companion = new Companion(args[0], port, values);
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    companion.Command(line);
                }
            }) { IsBackground = true }.Start();
            companion.Answering.Wait();
            return 0;
        }
    }
}
