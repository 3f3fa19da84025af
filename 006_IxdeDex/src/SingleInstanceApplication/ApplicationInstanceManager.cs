/*
 * Keeps one running copy of the application per user session and hands later launches over to it.
 * CreateSingleInstance names a session-local mutex after the assembly's GUID; the process that
 * wins it registers an IPC server exposing a singleton FebDokInstanceProxy, while a later process
 * connects as a client, passes its command line to that proxy and exits. The proxy moves the
 * arguments onto the main form's UI thread. The mutex and ownership flag are static, and Dispose
 * releases the mutex only when this process holds it.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace SingleInstanceApplication
{
    public class ApplicationInstanceManager : IDisposable
    {
        #region Private Fields
        private static Mutex mutex;
        private static bool HasHandle = false;
        #endregion

        #region IDisposable Members
        /// <summary>
        /// ReleaseMutex throws when the calling thread does not own the mutex, hence the HasHandle
        /// check; the release succeeds only if Dispose runs on the thread that called
        /// CreateSingleInstance.
        /// </summary>
        public void Dispose()
        {
            if (mutex != null)
            {
                if (HasHandle)
                {
                    mutex.ReleaseMutex();
                }

                mutex.Dispose();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns true on every path that returns: a later instance either takes the
        /// developer-mode path or forwards its arguments and ends the process inside this call.
        /// </summary>
        public bool CreateSingleInstance(string name)
        {
            // Requires a GuidAttribute on the executing assembly, since GetValue(0) throws without
            // one; the GUID keys the mutex, the IPC port and the client address alike.
            string appGuid = ((System.Runtime.InteropServices.GuidAttribute)System.Reflection.Assembly.GetExecutingAssembly().
                GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false).
                GetValue(0)).Value.ToString();

            // Doubled braces are literal, so a GUID value G yields Local\{G}; the Local prefix
            // limits the mutex to the current session.
            string mutexId = string.Format("Local\\{{{0}}}", appGuid);

            MutexAccessRule allowEveryoneRule =
                new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                                    MutexRights.FullControl, AccessControlType.Allow);
            MutexSecurity securitySettings = new MutexSecurity();
            securitySettings.AddAccessRule(allowEveryoneRule);

            bool isFirstInstance = false;
            mutex = new Mutex(false, mutexId);

            try
            {
                // Waits at most 1000 ms; true means this process now owns the mutex, false means
                // another process held it for the whole wait.
                HasHandle = mutex.WaitOne(1000, false);
                isFirstInstance = HasHandle;
            }
            catch (AbandonedMutexException)
            {
                HasHandle = true;
                isFirstInstance = true;
            }

            if (isFirstInstance == true)
            {
                RegisterRemoteType(appGuid, name);
            }
            else
            {
                // A missing value gives null and goes straight to forwarding and exit; a stored
                // value that is not a string makes the cast throw.
                string Hash = (string)FebUtil.Operations.FebDokKeys.KeyFebDokCurrentUser.GetValue("DeveloperMode");

                if (Hash != null)
                {
                    // Sjekk at det er denne versjonen som jobber med programmet
                    string FebDokHash = "6" + char.ConvertFromUtf32(46) + "0" + "E" + "s" + "J" + "l" + "M" + "g" + "B" + "s";

                    // The length test keeps Substring from throwing on values shorter than 11
                    // characters. On a match this process returns true without owning the mutex,
                    // so it runs beside the first instance and its Dispose releases nothing.
                    if (Hash.Length >= 11 && Hash.Substring(0, 11) == FebDokHash)
                    {
                        return true;
                    }
                }

                // The remote call and the form's Invoke both wait for completion, so the arguments
                // reach the first instance before this process ends.
                UpdateRemoteObject(appGuid, name);

                // Terminate this process so we don't start multiple instances of FebDok
                Environment.Exit(0);
            }

            return isFirstInstance;
        }
        #endregion

        #region Private Methods

        private static void UpdateRemoteObject(string appGuid, string name)
        {
            System.Runtime.Remoting.Channels.Ipc.IpcClientChannel channel = new System.Runtime.Remoting.Channels.Ipc.IpcClientChannel();
            RegisterChannel(channel);
            string remoteAddress = String.Format("ipc://{0}::{1}/{2}", appGuid, System.Diagnostics.Process.GetCurrentProcess().SessionId, name);
            // GetObject only builds a proxy; nothing is sent until SetCommandLineArgs runs, so an
            // absent server shows up as an exception from that call.
            FebDokInstanceProxy app = Activator.GetObject(typeof(FebDokInstanceProxy), remoteAddress) as FebDokInstanceProxy;
            if (app != null)
            {
                app.SetCommandLineArgs(Environment.GetCommandLineArgs());
            }
            System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(channel);
        }

        /// <summary>
        /// Registers the channel secured; a channel that cannot be secured (Mono's IPC channel on
        /// Unix, a Unix socket only its user can open) is registered as it is.
        /// </summary>
        private static void RegisterChannel(System.Runtime.Remoting.Channels.IChannel channel)
        {
            try
            {
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel, true);
            }
            catch (System.Runtime.Remoting.RemotingException)
            {
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel, false);
            }
        }

        private static void RegisterRemoteType(string appGuid, string name)
        {
            // Use the GUID to build a unique port name.
            string channelName = string.Format("{0}::{1}", appGuid, System.Diagnostics.Process.GetCurrentProcess().SessionId);

            // Only the current user may connect, and only simple types are accepted.
            System.Collections.Hashtable channelProperties = new System.Collections.Hashtable();
            // Appending the session id gives each session its own endpoint, in step with the
            // session-local mutex.
            channelProperties["portName"] = channelName;
            channelProperties["authorizedGroup"] = WindowsIdentity.GetCurrent().Name;
            channelProperties["exclusiveAddressUse"] = true;

            System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider serverProvider =
                new System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider();
            serverProvider.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Low;

            System.Runtime.Remoting.Channels.Ipc.IpcServerChannel serverChannel = new System.Runtime.Remoting.Channels.Ipc.IpcServerChannel(channelProperties, serverProvider);

            // Register the channel with the channel services.
            RegisterChannel(serverChannel);

            // Expose the remote instance.
            System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(FebDokInstanceProxy), name, System.Runtime.Remoting.WellKnownObjectMode.Singleton);

            // Unregister and close the channel at program exit.
            System.Diagnostics.Process.GetCurrentProcess().Exited +=
                (a, b) =>
                System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(serverChannel);
        }
        #endregion
    }

    /// <summary>
    /// Remoting object which should be exposed by the main application instance.
    /// It passes the command line args of a later launch to the main form.
    /// </summary>
    [Serializable()]
    [System.Security.Permissions.PermissionSet(
        System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    class FebDokInstanceProxy : MarshalByRefObject
    {
        #region Public Methods

        /// <summary>
        /// Runs on a remoting thread, so the form work goes through Invoke onto the UI thread and
        /// blocks the caller until done; when the main form does not exist yet, the arguments are
        /// dropped.
        /// </summary>
        public void SetCommandLineArgs(string[] commandLineArgs)
        {
            if (IxdeDex.Program._FebDokFrm != null)
            {
                // The bool parameter is unused; the true passed to Invoke only fills it.
                Action<bool> action = (x) =>
                {
                    IxdeDex.Program._FebDokFrm.SetArguments(commandLineArgs, 1);
                    if (IxdeDex.Program._FebDokFrm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                        IxdeDex.Program._FebDokFrm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    IxdeDex.Program._FebDokFrm.ActivateInstance();
                };
                IxdeDex.Program._FebDokFrm.Invoke(action, true);
            }
        }
        #endregion
    }
}
