// Stand-in for the DotRas library and Windows' RAS (Remote Access Service), which are not on
// these machines. It holds only the members that FreeVpn calls, and does the dialer's work
// plainly: the phone book is kept in memory, and a dial opens a TCP connection to the entry's
// server on the PPTP port (1723), which stays open as the active connection until HangUp.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace DotRas
{
    public enum RasPhoneBookType
    {
        AllUsers
    }

    public enum RasVpnStrategy
    {
        Default
    }

    public enum RasDeviceType
    {
        Vpn
    }

    /// <summary>
    /// The public DotRas RasConnectionState has many more values; this stub only ever raises these
    /// eight.
    /// </summary>
    public enum RasConnectionState
    {
        OpenPort,
        PortOpened,
        ConnectDevice,
        DeviceConnected,
        AllDevicesConnected,
        Authenticate,
        Authenticated,
        Connected
    }

    public class RasDevice
    {
        public string Name { get; private set; }
        public RasDeviceType DeviceType { get; private set; }

        public static RasDevice GetDeviceByName(string name, RasDeviceType deviceType)
        {
            return new RasDevice { Name = name, DeviceType = deviceType };
        }
    }

    public class RasEntry
    {
        public string Name { get; private set; }
        public string PhoneNumber { get; private set; }
        public RasDevice Device { get; private set; }

        /// <summary>
        /// The strategy is dropped in this stub, unlike the public CreateVpnEntry, which keeps it
        /// on the entry as its VpnStrategy.
        /// </summary>
        public static RasEntry CreateVpnEntry(string name, string serverAddress, RasVpnStrategy strategy, RasDevice device)
        {
            return new RasEntry { Name = name, PhoneNumber = serverAddress, Device = device };
        }
    }

    public class RasPhoneBook : Component
    {
        // The phone books of this process, by path: a RasDialer with the same PhoneBookPath finds them here.
        private static readonly Dictionary<string, Collection<RasEntry>> books = new Dictionary<string, Collection<RasEntry>>();

        public RasPhoneBook(IContainer container)
        {
            container.Add(this);
        }

        public Collection<RasEntry> Entries { get; private set; }

        public static string GetPhoneBookPath(RasPhoneBookType phoneBookType)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Microsoft", "Network", "Connections", "Pbk", "rasphone.pbk");
        }

        public void Open()
        {
            Entries = Find(GetPhoneBookPath(RasPhoneBookType.AllUsers));
        }

        internal static Collection<RasEntry> Find(string path)
        {
            path = path ?? "";
            lock (books)
            {
                Collection<RasEntry> entries;
                if (!books.TryGetValue(path, out entries))
                {
                    entries = new Collection<RasEntry>();
                    books[path] = entries;
                }
                return entries;
            }
        }
    }

    public class RasPhoneBookDialog
    {
    }

    public class RasEapOptions
    {
        /// <summary>
        /// All three flags are ignored in this stub, while the public RasEapOptions keeps them as
        /// properties.
        /// </summary>
        public RasEapOptions(bool nonInteractive, bool logOn, bool preview)
        {
        }
    }

    public class RasDialOptions
    {
        /// <summary>
        /// Every flag is ignored in this stub, while the public RasDialOptions keeps each as a
        /// property, so a dial here runs the same whatever is passed.
        /// </summary>
        public RasDialOptions(bool usePrefixSuffix, bool pausedStates, bool setModemSpeaker, bool setSoftwareCompression, bool disableConnectedUI, bool disableReconnectUI, bool disableReconnect, bool noUser, bool router, bool customDial, bool useCustomScripting)
        {
        }
    }

    /// <summary>
    /// Empty in this stub, so handles are told apart only by reference, while the public RasHandle
    /// wraps the native RAS connection handle.
    /// </summary>
    public sealed class RasHandle
    {
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(RasConnectionState state)
        {
            State = state;
        }

        public RasConnectionState State { get; private set; }
    }

    public class DialCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DialCompletedEventArgs(RasHandle handle, Exception error, bool cancelled, bool timedOut, bool connected)
            : base(error, cancelled, null)
        {
            Handle = handle;
            TimedOut = timedOut;
            Connected = connected;
        }

        public RasHandle Handle { get; private set; }
        public bool TimedOut { get; private set; }
        public bool Connected { get; private set; }
    }

    public class RasConnection
    {
        private static readonly Dictionary<RasHandle, RasConnection> active = new Dictionary<RasHandle, RasConnection>();
        private readonly RasHandle handle;
        private readonly TcpClient client;

        internal RasConnection(RasHandle handle, TcpClient client)
        {
            this.handle = handle;
            this.client = client;
            lock (active)
                active[handle] = this;
        }

        public static RasConnection GetActiveConnectionByHandle(RasHandle handle)
        {
            lock (active)
            {
                RasConnection connection;
                return handle != null && active.TryGetValue(handle, out connection) ? connection : null;
            }
        }

        public void HangUp()
        {
            lock (active)
                active.Remove(handle);
            client.Close();
        }
    }

    public class RasDialer : Component
    {
        public const int PptpPort = 1723;
        // How long a dial waits for the server to answer before it ends as timed out, in milliseconds.
        public const int TimeLimit = 30000;

        private readonly object sync = new object();
        private TaskCompletionSource<bool> cancel;

        public RasDialer(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler<StateChangedEventArgs> StateChanged;
        public event EventHandler<DialCompletedEventArgs> DialCompleted;

        public string EntryName { get; set; }
        public string PhoneBookPath { get; set; }
        public NetworkCredential Credentials { get; set; }
        public RasEapOptions EapOptions { get; set; }
        public RasDialOptions Options { get; set; }
        public bool IsBusy { get; private set; }

        public RasHandle DialAsync()
        {
            if (IsBusy)
                throw new InvalidOperationException("A dial is already in progress.");
            RasEntry entry = null;
            foreach (RasEntry e in RasPhoneBook.Find(PhoneBookPath))
            {
                if (e.Name == EntryName)
                    entry = e;
            }
            RasHandle handle = new RasHandle();
            AsyncOperation operation = AsyncOperationManager.CreateOperation(handle);
            TaskCompletionSource<bool> cancelled = new TaskCompletionSource<bool>();
            lock (sync)
                cancel = cancelled;
            IsBusy = true;
            string name = EntryName;
            string path = PhoneBookPath;
            Task.Run(() => Dial(entry, name, path, handle, operation, cancelled.Task));
            return handle;
        }

        public void DialAsyncCancel()
        {
            lock (sync)
            {
                if (cancel != null)
                    cancel.TrySetResult(true);
            }
        }

        private void Dial(RasEntry entry, string name, string path, RasHandle handle, AsyncOperation operation, Task cancelled)
        {
            Exception error = null;
            bool timedOut = false;
            bool connected = false;
            TcpClient client = new TcpClient();
            try
            {
                if (entry == null)
                    throw new InvalidOperationException("The entry '" + name + "' does not exist in the phone book '" + path + "'.");
                Report(operation, RasConnectionState.OpenPort);
                Report(operation, RasConnectionState.PortOpened);
                Report(operation, RasConnectionState.ConnectDevice);
                Task connect = client.ConnectAsync(entry.PhoneNumber, PptpPort);
                int finished = Task.WaitAny(new[] { connect, cancelled }, TimeLimit);
                if (finished == 0)
                {
                    connect.GetAwaiter().GetResult();
                    Report(operation, RasConnectionState.DeviceConnected);
                    Report(operation, RasConnectionState.AllDevicesConnected);
                    Report(operation, RasConnectionState.Authenticate);
                    Report(operation, RasConnectionState.Authenticated);
                    Report(operation, RasConnectionState.Connected);
                    connected = true;
                }
                else if (finished == -1)
                {
                    timedOut = true;
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            bool wasCancelled;
            lock (sync)
            {
                wasCancelled = cancelled.IsCompleted;
                cancel = null;
            }
            if (connected && !wasCancelled)
                new RasConnection(handle, client);
            else
                client.Close();
            DialCompletedEventArgs args = new DialCompletedEventArgs(handle, wasCancelled ? null : error, wasCancelled, timedOut && !wasCancelled, connected && !wasCancelled);
            operation.PostOperationCompleted(state =>
            {
                IsBusy = false;
                DialCompleted?.Invoke(this, args);
            }, null);
        }

        private void Report(AsyncOperation operation, RasConnectionState state)
        {
            operation.Post(s => StateChanged?.Invoke(this, new StateChangedEventArgs(state)), null);
        }
    }
}
