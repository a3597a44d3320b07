/*
 * Runs AndroidClient against an in-process Companion peer over a loopback socket. Each test takes
 * a free port and starts WaitForConnectionAsync before the peer connects. Requests then go through
 * SendAsync, and the answers are checked against the values the peer was given. Events are awaited
 * through Raised, and every wait is capped so that a hung step fails the test instead of blocking
 * the run.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

using was.android.communication.client;
using was.android.connect.common;
using was.companion;
using Xunit;

namespace was.droidcopy.tests
{
    public class AndroidClientTests
    {
        /// <summary>
        /// Caps every await in this class; ten seconds is a limit on hangs, not an expected
        /// duration.
        /// </summary>
        private static readonly TimeSpan Bound = TimeSpan.FromSeconds(10);

        [Fact]
        public async Task TheCompanionConnectsAnswersAndSendsItsNotices()
        {
            AndroidClient client = new AndroidClient(FreePort());
            // The wait starts before the Companion is built, so the client is already listening
            // when the peer connects.
            Task<ConnectionType> connecting = client.WaitForConnectionAsync();
            Companion companion = new Companion("localhost", client.Port, Values());
            Assert.Equal(ConnectionType.USB, await connecting.WaitAsync(Bound));

            AndroidResponse response = await client.SendAsync(new AndroidRequest(ResourceStringLoader.LookupString(37626)), default(TimeSpan), false);
            DeviceInformation device = Assert.IsType<DeviceInformation>(response.responseObject);
            // Values are reshaped on the way: the peer's battery value 85 arrives as 85 %.
            Assert.Equal(new[] { "Maker", "Model X", "13", "85 %" }, new[] { device.Manufacturer, device.Model, device.AndroidVersion, device.BatteryLevel });

            response = await client.SendAsync(new AndroidRequest("ContentTypes"), default(TimeSpan), false);
            // The peer's comma-separated types, Images,Video, come back split into two strings.
            Assert.Equal(new[] { "Images", "Video" }, response.responseObject);

            // HelperVersion must still equal this value before SetHelperVersion and differ from it
            // afterwards, which shows the peer's answer was applied.
            Assert.Equal(CapacityThresholds.mn(2), AndroidClient.HelperVersion);
            response = await client.SendAsync(new AndroidRequest(ResourceStringLoader.LookupString(37593)), default(TimeSpan), false);
            AndroidClient.SetHelperVersion((string)response.responseObject);
            Assert.NotEqual(CapacityThresholds.mn(2), AndroidClient.HelperVersion);

            await Raised(handler => client.OnDevicePausedNotificationReceived += handler, () => companion.Command("pause"));
            await Raised(handler => client.OnDeviceResumedNotificationReceived += handler, () => companion.Command("resume"));
            // Quitting the peer ends the connection, so the lost event fires and IsConnected turns
            // false.
            await Raised(handler => client.OnDeviceConnectionLostEvent += handler, () => companion.Command("quit"));
            Assert.False(client.IsConnected);
        }

        [Fact]
        public async Task DisconnectRaisesNoConnectionLost()
        {
            AndroidClient client = new AndroidClient(FreePort());
            Task<ConnectionType> connecting = client.WaitForConnectionAsync();
            Companion companion = new Companion("localhost", client.Port, Values());
            await connecting.WaitAsync(Bound);
            bool lost = false;
            client.OnDeviceConnectionLostEvent += (sender, args) => lost = true;

            client.Disconnect();
            // Answering completes once the peer stops, and the short delay gives a late lost event
            // time to fire before the check.
            await companion.Answering.WaitAsync(Bound);
            await Task.Delay(200);

            Assert.False(lost);
            Assert.False(client.IsConnected);
        }

        [Fact]
        public async Task APeerThatNeverAnswersGivesNullAfterTheTimeout()
        {
            AndroidClient client = new AndroidClient(FreePort());
            Task<ConnectionType> connecting = client.WaitForConnectionAsync();
            // A bare socket connects and never replies, so the 300 ms timeout must yield a null
            // response.
            using (TcpClient silent = new TcpClient("localhost", client.Port))
            {
                await connecting.WaitAsync(Bound);
                Task<AndroidResponse> sending = client.SendAsync(new AndroidRequest(ResourceStringLoader.LookupString(37626)), TimeSpan.FromMilliseconds(300), false);
                Assert.Null(await sending.WaitAsync(Bound));
            }
        }

        private static Dictionary<string, string> Values()
        {
            return new Dictionary<string, string>
            {
                ["manufacturer"] = "Maker",
                ["model"] = "Model X",
                ["android"] = "13",
                ["battery"] = "85",
                ["version"] = "3.1",
                ["types"] = "Images,Video",
            };
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick an unused port, and the listener is stopped at once so
            // the client can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static async Task Raised(Action<EventHandler> subscribe, Action cause)
        {
            // Continuations run asynchronously, so the test resumes off the thread that raised the
            // event.
            TaskCompletionSource<bool> raised = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            subscribe((sender, args) => raised.TrySetResult(true));
            cause();
            await raised.Task.WaitAsync(Bound);
        }
    }
}
