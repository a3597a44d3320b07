// Replaces a library of the maker that cannot be had: the PC's side of the connection to the
// companion app. The PC listens on one TCP port and the companion connects to it, over Wi-Fi or,
// through adb's reverse of that port, over USB.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

using was.android.connect.common;

namespace was.android.communication.client
{
    /// <summary>Waits for the companion, sends it requests and raises its notices.</summary>
    public class AndroidClient
    {
        /// <summary>The port listened on unless another is given.</summary>
        public const int DefaultPort = 47200;

        /// <summary>The name of the notice the companion sends when it goes into the background.</summary>
        public const string PausedNotification = "Paused";

        /// <summary>The name of the notice the companion sends when it comes back to the foreground.</summary>
        public const string ResumedNotification = "Resumed";

        private static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(10);

        private readonly ConcurrentDictionary<int, TaskCompletionSource<AndroidResponse>> pendingRequests =
            new ConcurrentDictionary<int, TaskCompletionSource<AndroidResponse>>();

        private AndroidConnection connection;

        private int lastRequestId;

        /// <param name="port">The TCP port to listen on.</param>
        public AndroidClient(int port = DefaultPort)
        {
            this.Port = port;
        }

        public event EventHandler OnDevicePausedNotificationReceived;

        public event EventHandler OnDeviceResumedNotificationReceived;

        /// <summary>Raised when the connection drops, but not after <see cref="Disconnect"/>.</summary>
        public event EventHandler OnDeviceConnectionLostEvent;

        /// <summary>Gets the companion's major version; 0 until it is known.</summary>
        public static int HelperVersion { get; private set; }

        public int Port { get; }

        public bool IsConnected
        {
            get { return this.connection != null; }
        }

        /// <summary>Takes the companion's version, such as "3" or "3.1"; its major number is kept.</summary>
        public static void SetHelperVersion(string version)
        {
            if (int.TryParse(version.Split('.')[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out int major))
            {
                HelperVersion = major;
            }
        }

        /// <summary>Listens until the companion connects.</summary>
        /// <returns>USB when it came from a loopback address, through adb; Wi-Fi otherwise.</returns>
        public async Task<ConnectionType> WaitForConnectionAsync()
        {
            TcpListener listener = new TcpListener(IPAddress.Any, this.Port);
            listener.Start();
            TcpClient tcpClient;
            try
            {
                tcpClient = await listener.AcceptTcpClientAsync().ConfigureAwait(false);
            }
            finally
            {
                listener.Stop();
            }

            AndroidConnection newConnection = new AndroidConnection(tcpClient);
            this.connection = newConnection;
            new Thread(() => this.ReadMessages(newConnection)) { IsBackground = true }.Start();
            return IPAddress.IsLoopback(newConnection.RemoteAddress) ? ConnectionType.USB : ConnectionType.Wifi;
        }

        /// <summary>Sends a request and waits for its answer.</summary>
        /// <param name="timeout">How long to wait; default(TimeSpan) for the client's default.</param>
        /// <param name="throwOnTimeout">Whether a missing answer throws a <see cref="TimeoutException"/>.</param>
        /// <returns>The answer, or null when none came in time.</returns>
        public async Task<AndroidResponse> SendAsync(AndroidRequest request, TimeSpan timeout, bool throwOnTimeout)
        {
            request.Id = Interlocked.Increment(ref this.lastRequestId);
            TaskCompletionSource<AndroidResponse> answer = new TaskCompletionSource<AndroidResponse>(TaskCreationOptions.RunContinuationsAsynchronously);
            this.pendingRequests[request.Id] = answer;
            if (this.Write(request))
            {
                await Task.WhenAny(answer.Task, Task.Delay(timeout == default(TimeSpan) ? DefaultTimeout : timeout)).ConfigureAwait(false);
            }

            this.pendingRequests.TryRemove(request.Id, out _);
            if (answer.Task.IsCompleted)
            {
                return answer.Task.Result;
            }

            if (throwOnTimeout)
            {
                throw new TimeoutException();
            }

            return null;
        }

        /// <summary>Sends a request without waiting for its answer.</summary>
        public void Send(AndroidRequest request)
        {
            request.Id = Interlocked.Increment(ref this.lastRequestId);
            this.Write(request);
        }

        /// <summary>Closes the connection to the companion.</summary>
        public void Disconnect()
        {
            Interlocked.Exchange(ref this.connection, null)?.Dispose();
        }

        private bool Write(AndroidRequest request)
        {
            try
            {
                AndroidConnection current = this.connection;
                current?.Write(request);
                return current != null;
            }
            catch (Exception exception) when (exception is IOException || exception is ObjectDisposedException)
            {
                return false;
            }
        }

        private void ReadMessages(AndroidConnection readConnection)
        {
            try
            {
                object message;
                while ((message = readConnection.Read()) != null)
                {
                    AndroidResponse response = message as AndroidResponse;
                    string notice = (message as AndroidRequest)?.Name;
                    TaskCompletionSource<AndroidResponse> answer;
                    if (response != null && this.pendingRequests.TryGetValue(response.Id, out answer))
                    {
                        answer.TrySetResult(response);
                    }
                    else if (notice == PausedNotification)
                    {
                        this.OnDevicePausedNotificationReceived?.Invoke(this, EventArgs.Empty);
                    }
                    else if (notice == ResumedNotification)
                    {
                        this.OnDeviceResumedNotificationReceived?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception exception) when (exception is IOException || exception is ObjectDisposedException || exception is InvalidOperationException)
            {
            }

            // Only a connection that Disconnect has not already taken away was lost.
            if (Interlocked.CompareExchange(ref this.connection, null, readConnection) == readConnection)
            {
                readConnection.Dispose();
                this.OnDeviceConnectionLostEvent?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
