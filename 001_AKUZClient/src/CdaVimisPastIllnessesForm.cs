/*
 * Edits a CDA_VIMIS_PAST_ILLNESSES record. CustomInitControls binds four controls to its MKB code,
 * MKB description and illness period fields, and choosing a code fills in the description.
 */
using PriteTra.Common.Fields;
using System.Windows.Forms;

namespace AKUZ.Client {
    public partial class CdaVimisPastIllnessesForm : AKUZDataForm {
        /// <summary>
        /// Initializes a new instance of the CdaVimisPastIllnessesForm.
        /// </summary>
        public CdaVimisPastIllnessesForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casts DataObjectAtPath to the record type. A null object gives null, and an object of
        /// any other type throws InvalidCastException.
        /// </summary>
        AKUZ.Entities.CDA_VIMIS_PAST_ILLNESSES CdaVimisPastIllnesses {
            get {
                return (AKUZ.Entities.CDA_VIMIS_PAST_ILLNESSES)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Initializes the control.
        /// </summary>
        protected override void CustomInitControls() {
            // Each control gets its field path before it is passed to Connect.
            this.mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_VIMIS_PAST_ILLNESSES.siaMKBCode);
            this.Connect(mkbCodeLinkBox1);
            this.MkbDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_PAST_ILLNESSES.siaMKBDesc);
            this.Connect(MkbDescDbcTextBox);
            this.IllPeriodFromVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_PAST_ILLNESSES.siaIllPeriodFrom);
            this.Connect(IllPeriodFromVCLibDateBox);
            this.IllPeriodToVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_PAST_ILLNESSES.siaIllPeriodTo);
            this.Connect(IllPeriodToVCLibDateBox);
        }

        /// <summary>
        /// Handles the code box's OnEdited event, which InitializeComponent subscribes. The as-cast
        /// gives null when nothing is chosen and also when the item is not an EHR_RUS_MKB308, so
        /// both cases clear MKBDesc. The description box is refreshed afterwards.
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e) {
            var item = mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (item != null) {
                CdaVimisPastIllnesses.MKBDesc.Value = item.NameEHR.Value;
            } else {
                CdaVimisPastIllnesses.MKBDesc.IsNull = true;
            }

            MkbDescDbcTextBox.RefreshData();
        }
    }
}
