// Stand-in for PowerShell remoting (System.Management.Automation), which no registry here serves
// for .NET Framework. Only the types and members the program names. No remote server can be
// reached from here: opening a remote runspace fails as it does when the server can't be reached.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security;

namespace System.Management.Automation
{
    public sealed class PSCredential
    {
        public PSCredential(string userName, SecureString password) { }
    }

    public class PSMemberInfo
    {
        public object Value { get; set; }
    }

    public sealed class PSObject
    {
        private readonly Dictionary<string, PSMemberInfo> members = new Dictionary<string, PSMemberInfo>();

        public IDictionary<string, PSMemberInfo> Members { get { return members; } }
    }
}

namespace System.Management.Automation.Remoting
{
    public class PSRemotingTransportException : Exception
    {
        public PSRemotingTransportException(string message) : base(message) { }
    }
}

namespace System.Management.Automation.Runspaces
{
    public enum AuthenticationMechanism { Basic, Kerberos }

    public abstract class RunspaceConnectionInfo
    {
        public AuthenticationMechanism AuthenticationMechanism { get; set; }
    }

    public sealed class WSManConnectionInfo : RunspaceConnectionInfo
    {
        public WSManConnectionInfo(Uri uri, string shellUri, PSCredential credential)
        {
            ConnectionUri = uri;
        }

        internal Uri ConnectionUri { get; private set; }
        public int MaximumConnectionRedirectionCount { get; set; }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace(RunspaceConnectionInfo connectionInfo)
        {
            return new Runspace((WSManConnectionInfo)connectionInfo);
        }
    }

    public sealed class Runspace : IDisposable
    {
        private readonly WSManConnectionInfo connectionInfo;

        internal Runspace(WSManConnectionInfo connectionInfo)
        {
            this.connectionInfo = connectionInfo;
        }

        public void Open()
        {
            throw new Remoting.PSRemotingTransportException("Connecting to remote server " + connectionInfo.ConnectionUri.Host + " failed: the server could not be reached.");
        }

        public Pipeline CreatePipeline()
        {
            return new Pipeline(this);
        }

        public void Close() { }

        public void Dispose() { }
    }

    public sealed class Command
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public Command(string command) { }

        public IDictionary<string, object> Parameters { get { return parameters; } }
    }

    public sealed class Pipeline : IDisposable
    {
        private readonly List<Command> commands = new List<Command>();

        internal Pipeline(Runspace runspace)
        {
            Runspace = runspace;
        }

        public Runspace Runspace { get; private set; }
        public IList<Command> Commands { get { return commands; } }

        /// <summary>Only an opened runspace runs commands, and none can be opened here.</summary>
        public Collection<PSObject> Invoke()
        {
            throw new InvalidOperationException("The runspace is not open.");
        }

        public void Stop() { }

        public void Dispose() { }
    }
}
