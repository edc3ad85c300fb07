// Stand-in for SQL Server Integration Services (Microsoft.SqlServer.Dts.Runtime): only the members
// that frmDescription calls.
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Dts.Pipeline.Wrapper;

namespace Microsoft.SqlServer.Dts.Runtime
{
    public class Package
    {
        private Executables executables = new Executables();

        public Executables Executables
        {
            get { return executables; }
        }
    }

    public class Executables
    {
        public Executable Add(string moniker)
        {
            // The data flow task is the only task stood in for.
            if (moniker != "DTS.Pipeline")
                throw new COMException("No task is registered as " + moniker + ".");
            return new TaskHost(new MainPipe());
        }
    }

    public interface Executable
    {
    }

    public class TaskHost : Executable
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
    }
}
