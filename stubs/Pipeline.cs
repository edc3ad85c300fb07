// Stand-in for SQL Server Integration Services (Microsoft.SqlServer.Dts.Pipeline.Wrapper): only the
// members that frmDescription calls, with a small table of real error codes.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.SqlServer.Dts.Pipeline.Wrapper
{
    public class MainPipe
    {
        private ComponentMetaDataCollection componentMetaDataCollection = new ComponentMetaDataCollection();

        public ComponentMetaDataCollection ComponentMetaDataCollection
        {
            get { return componentMetaDataCollection; }
        }
    }

    public class ComponentMetaDataCollection
    {
        /// <summary>
        /// This stub only returns the new component; SSIS also adds it to the collection.
        /// </summary>
        public IDTSComponentMetaData90 New()
        {
            return new ComponentMetaData();
        }
    }

    public interface IDTSComponentMetaData90
    {
        string GetErrorDescription(int hrError);
    }

    class ComponentMetaData : IDTSComponentMetaData90
    {
        /// <summary>
        /// This stub describes only these five codes, SSIS its whole error set.
        /// </summary>
        private static readonly Dictionary<int, string> messages = new Dictionary<int, string>
        {
            { -1071636471, "An OLE DB error has occurred." }, // DTS_E_OLEDBERROR
            { -1073450952, "The PrimeOutput call of a component failed." }, // DTS_E_PRIMEOUTPUTFAILED
            { -1073450974, "The ProcessInput call of a component failed." }, // DTS_E_PROCESSINPUTFAILED
            { -1073450901, "A data flow thread has failed." }, // DTS_E_THREADFAILED
            { -1071607767, "The component failed because a row's error disposition says to fail it." }, // DTS_E_INDUCEDTRANSFORMFAILUREONERROR
        };

        public string GetErrorDescription(int hrError)
        {
            string description;
            if (!messages.TryGetValue(hrError, out description))
                throw new COMException("No description is known for this error code.", hrError);
            return description;
        }
    }
}
