/*
 * Binds the form's single text box to the siaAutopsyNumber path of a
 * CDA_SECTION_DOCINFO_PATH_AUTOPSY object and registers it with the base form through Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class CdaSectionDocinfoPathAutopsyForm : AKUZ.Client.AKUZDataForm {
        public CdaSectionDocinfoPathAutopsyForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.AutopsyNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_PATH_AUTOPSY.siaAutopsyNumber);
            base.Connect(this.AutopsyNumberDbcTextBox);
        }

        /// <summary>
        /// Explicit cast: a null value stays null, while an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_DOCINFO_PATH_AUTOPSY CdaSectionDocinfoPathAutopsy {
            get { return (CDA_SECTION_DOCINFO_PATH_AUTOPSY)this.DataObjectAtPath; }
        }
    }
}
