/*
 * Looks up a text description for an integer error code typed by the user, using the metadata of a
 * new data flow component. Translate or Return in the code box runs the lookup, and Close or
 * Escape shuts the form. Each lookup builds its own package, pipeline task and component, clears
 * the old result, then checks the input before querying.
 */
using System;
using System.Windows.Forms;
using Microsoft.SqlServer.Dts.Runtime;
using Microsoft.SqlServer.Dts.Pipeline.Wrapper;

namespace ErrorDescription
{
    public partial class frmDescription : Form
    {

        public frmDescription()
        {
            InitializeComponent();
            // This handler is attached here, not in the designer, so Return and Escape work while
            // the code box has focus.
            txtErrorCode.KeyDown += new KeyEventHandler(txtErrorCode_KeyDown);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            Convert();
        }

        private void txtErrorCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Convert();
            else if (e.KeyCode == Keys.Escape)
                CloseForm();
        }

        private void CloseForm()
        {
            Close();
            Dispose();
        }

        private void Convert()
        {
            //initialize Package, an SSIS application container, disposed with its task and component when Convert returns
            using Package pkg = new Package();
            //instantiate the data flow task, to create an instance of Pipeline Application
            Executable e = pkg.Executables.Add("DTS.Pipeline");
            // The executable added as "DTS.Pipeline" is a TaskHost, and its inner object is the
            // pipeline.
            TaskHost td = (TaskHost)e;
            MainPipe dataFlowTask = td.InnerObject as MainPipe;
            // A new, unconfigured component's metadata is all the lookup needs.
            IDTSComponentMetaData90 dataFlowTaskMetadata = dataFlowTask.ComponentMetaDataCollection.New();

            // The old text is cleared first, so a failed lookup never leaves a stale description
            // showing.
            txtErrorDescription.Text = "";
            if (txtErrorCode.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please write an Error Code in the first textbox.");
                return;
            }
            int iCode;
            try
            {
                // Text such as "12a", or a number outside the int range, throws here and is
                // reported as not an integer.
                iCode = Int32.Parse(txtErrorCode.Text);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Error Code need to be an Integer.");
                return;
            }

            try
            {
                // Any failure here is shown as an unknown code, and the description box stays
                // empty.
                txtErrorDescription.Text = dataFlowTaskMetadata.GetErrorDescription(iCode);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Unknown Error Code");
            }

        }
    }
}
