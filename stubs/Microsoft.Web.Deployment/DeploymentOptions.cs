// Stand-in for the option and result types of the Web Deploy client API (Microsoft.Web.Deployment),
// which no registry serves: only the members ISWebDeploy calls.
using System;
using System.Diagnostics;

namespace Microsoft.Web.Deployment
{
    /// <summary>Providers a deployment object can be made from or synced to.</summary>
    public enum DeploymentWellKnownProvider
    {
        Auto,
        Package
    }

    /// <summary>One trace message raised while a package is loaded or synced.</summary>
    public class DeploymentTraceEventArgs : EventArgs
    {
        string _message;

        public DeploymentTraceEventArgs(string message)
        {
            _message = message;
        }

        public string Message { get { return _message; } }
    }

    /// <summary>Connection and trace options of one end of a sync.</summary>
    public class DeploymentBaseOptions
    {
        public event EventHandler<DeploymentTraceEventArgs> Trace;

        public string AuthenticationType { get; set; }
        public TraceLevel TraceLevel { get; set; }
        public bool IncludeAcls { get; set; }
        public bool TempAgent { get; set; }
        public bool PrefetchPayload { get; set; }
        public int RetryAttempts { get; set; }
        public int RetryInterval { get; set; }
        public string ComputerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        // raise a trace event when the options ask for messages of this level
        internal void RaiseTrace(TraceLevel level, string message)
        {
            EventHandler<DeploymentTraceEventArgs> handler = Trace;
            if (handler != null && TraceLevel >= level)
                handler(this, new DeploymentTraceEventArgs(message));
        }
    }

    /// <summary>The provider and path of one end of a sync.</summary>
    public class DeploymentProviderOptions
    {
        // the source here is always a package and the destination a folder, whatever the provider
        public DeploymentProviderOptions(DeploymentWellKnownProvider provider)
        {
        }

        public string Path { get; set; }
    }

    /// <summary>Options of one sync.</summary>
    public class DeploymentSyncOptions
    {
        public bool WhatIf { get; set; }
        public bool UseChecksum { get; set; }
    }

    /// <summary>What a sync changed (or, with WhatIf, would change).</summary>
    public class DeploymentChangeSummary
    {
        public int Errors { get; internal set; }
        public int Warnings { get; internal set; }
        public long BytesCopied { get; internal set; }
        public int ObjectsAdded { get; internal set; }
        public int ObjectsUpdated { get; internal set; }
        public int ObjectsDeleted { get; internal set; }
        public int ParameterChanges { get; internal set; }
        public int TotalChanges { get { return ObjectsAdded + ObjectsUpdated + ObjectsDeleted + ParameterChanges; } }
    }
}
