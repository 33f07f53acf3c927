/*
 * Edits an RVC19_DOCUMENT record: document type in a link box, series, number and issuer in text
 * boxes, and issue date in a date box. CustomInitControls wires each control by first setting its
 * field path on the entity and then connecting it to the form.
 */
using AKUZ.Common;
using AKUZ.Entities;
using EntityWrapper;
using PriteTra.Dialogs;
using PriteTra.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using VCLib.Entities;

namespace AKUZ.Client {
    public partial class Rvc19DocumentForm : AKUZDataForm {

        /// <summary>
        /// The cast throws if the bound object is of another type; a null object passes through as
        /// null.
        /// </summary>
        private RVC19_DOCUMENT Rvc19Document {
            get { return (RVC19_DOCUMENT)DataObjectAtPath; }
        }

        public Rvc19DocumentForm()
            : base() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.persdoc_typeVCLibLinkBox.SetDataPath(RVC19_DOCUMENT.sippersdoc_type);
            this.Connect(this.persdoc_typeVCLibLinkBox);
            this.pd_seriesDbcTextBox.SetDataPath(RVC19_DOCUMENT.siapd_series);
            this.Connect(this.pd_seriesDbcTextBox);
            this.pd_numberDbcTextBox.SetDataPath(RVC19_DOCUMENT.siapd_number);
            this.Connect(this.pd_numberDbcTextBox);
            this.issued_byDbcTextBox.SetDataPath(RVC19_DOCUMENT.siaissued_by);
            this.Connect(this.issued_byDbcTextBox);
            this.date_beginVCLibDateBox.SetDataPath(RVC19_DOCUMENT.siadate_begin);
            this.Connect(this.date_beginVCLibDateBox);
        }
    }
}
