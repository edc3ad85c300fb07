// Stand-in for SQL Server Integration Services (Microsoft.SqlServer.Dts.Runtime): only the members
// that frmDescription calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Dts.Pipeline.Wrapper;

namespace Microsoft.SqlServer.Dts.Runtime
{
    public class Package : IDisposable
    {
        private Executables executables = new Executables();

        public Executables Executables
        {
            get { return executables; }
        }

        // Releases the tasks the package holds, and through them their components.
        public void Dispose()
        {
            foreach (TaskHost taskHost in executables.taskHosts)
                taskHost.Dispose();
            executables.taskHosts.Clear();
        }
    }

    public class Executables
    {
        internal List<TaskHost> taskHosts = new List<TaskHost>();

        public Executable Add(string moniker)
        {
            // The data flow task is the only task stood in for.
            if (moniker != "DTS.Pipeline")
                throw new COMException("No task is registered as " + moniker + ".");
            TaskHost taskHost = new TaskHost(new MainPipe());
            taskHosts.Add(taskHost);
            return taskHost;
        }
    }

    public interface Executable
    {
    }

    public class TaskHost : Executable, IDisposable
    {
        private object innerObject;

        public TaskHost(object innerObject)
        {
            this.innerObject = innerObject;
        }

        public object InnerObject
        {
            get { return innerObject; }
        }

        public void Dispose()
        {
            innerObject = null;
        }
    }
}
