/*
 * Edits an RVC19_CONTACT record through a contact-type drop-down and a masked number box, each
 * given its field path and then connected to the form in CustomInitControls.
 */
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Forms;
using EntityWrapper;
using AKUZ.Entities;
using System.Windows.Forms;
using VCLib.Common.Core.SharedInterfaces;

namespace AKUZ.Client {
    public partial class Rvc19ContactForm : AKUZDataForm {

        /// <summary>
        /// The cast throws if the bound object is of another type; a null object yields null.
        /// </summary>
        private RVC19_CONTACT Rvc19Contact {
            get { return (RVC19_CONTACT)DataObjectAtPath; }
        }

        public Rvc19ContactForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.contact_typeDbcComboBoxTbl.SetDataPath(RVC19_CONTACT.sichcontact_type);
            this.Connect(this.contact_typeDbcComboBoxTbl);
            this.contactAKUZMaskedTextBox.SetDataPath(RVC19_CONTACT.siacontact);
            this.Connect(this.contactAKUZMaskedTextBox);
        }
    }
}
