/*
 * Edits one inner diagnosis record. The kind-of-nosological-unit and disease-character links, the
 * diagnosis date and the description are bound to the record's attribute paths, while the
 * clarification sub-object and the disease code box are handled by hand. CustomInitControls wires
 * the bound controls, and GetRequiredAttributes has the clarification link loaded with the record.
 * The two buttons open or clear that clarification and mark the form dirty on change. Editing the
 * code box copies the chosen code's name into the description.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using EHR.Entities;
using EHR.Client;
using AKUZ.Common;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class VimisInnerDiagnosisForm : AKUZDataForm
    {
        private List<string> onmkDiagnosis = new List<string>()
        {
            "I60.0", "I60.1", "I60.2", "I60.3", "I60.4", "I60.5", "I60.6", "I60.7", "I60.8", "I60.9",
            "I61.0", "I61.1", "I61.2", "I61.3", "I61.4", "I61.5", "I61.6", "I61.8", "I61.9",
            "I62.0", "I62.1", "I62.9",
            "I63.0", "I63.1", "I63.2", "I63.3", "I63.4", "I63.5", "I63.6", "I63.8", "I63.9",
            "I64",
            "I69", "I69.0", "I69.1", "I69.2", "I69.3", "I69.4", "I69.8",
            "G45.0", "G45.1", "G45.2", "G45.3", "G45.4", "G45.8", "G45.9",
            "G46.0", "G46.1", "G46.2", "G46.3", "G46.4", "G46.5", "G46.6", "G46.7", "G46.8"
        };

        private List<string> oksDiagnosis = new List<string>()
        {
            "I20.0",
            "I21.0", "I21.1", "I21.2", "I21.3", "I21.4", "I21.9",
            "I22.0", "I22.1", "I22.8", "I22.9",
            "I24.0", "I24.8", "I24.9"
        };

        public VimisInnerDiagnosisForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws InvalidCastException if the form's data object at its path is of another type.
        /// </summary>
        private VIMIS_INNER_DIAGNOSIS VimisInnerDiagnosis
        {
            get { return (VIMIS_INNER_DIAGNOSIS)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Each link box is bound to its path and told to fetch only the id and name attributes
            // of the referenced entry; Connect then ties the control to the form's data handling.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.sipEhrRusMk291qg5ln);
            EhrRusMk291qg5lnVCLibLinkBox.FetchAttributes = new PathsCollection() { EHR_RUS_MK291QG5LN.siaIdEHR, EHR_RUS_MK291QG5LN.siaNameEHR };
            Connect(EhrRusMk291qg5lnVCLibLinkBox);

            DiagnosisDateVCLibDateBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.siaDiagnosisDate);
            Connect(DiagnosisDateVCLibDateBox);

            EhrRusPrk237VCLibLinkBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.sipEhrRusPrk237);
            EhrRusPrk237VCLibLinkBox.FetchAttributes = new PathsCollection() { EHR_RUS_PRK237.siaIdEHR, EHR_RUS_PRK237.siaNameEHR};
            Connect(EhrRusPrk237VCLibLinkBox);

            DiagnosisDescriptionDbcTextBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.siaDiagnosisDescription);
            Connect(DiagnosisDescriptionDbcTextBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection retval = base.GetRequiredAttributes(context);

            // Loads the clarification link with the record, so the buttons can read
            // VimisDiagClarification.
            retval.Add(VIMIS_INNER_DIAGNOSIS.silVimisDiagClarification);

            return retval;
        }

        private void ClarificationButton_Click(object sender, EventArgs e)
        {
            // A clone of the bound diagnosis is taken before the dialog opens, and MergeFrom
            // copies it back only on success.
            VIMIS_INNER_DIAGNOSIS temp = (VIMIS_INNER_DIAGNOSIS)((VIMIS_INNER_DIAGNOSIS)VimisInnerDiagnosis).Clone();
            VIMIS_DIAG_CLARIFICATION diagClarification = null;
            if (VimisInnerDiagnosis.VimisDiagClarification == null)
            {
                temp.VimisDiagClarification = diagClarification;
            }
            else
            {
                diagClarification = VimisInnerDiagnosis.VimisDiagClarification;
            }
            bool successful;
            // The dialog gets null when the diagnosis has no clarification, otherwise the existing
            // clarification object itself; its success flag comes back in successful.
            diagClarification = (VIMIS_DIAG_CLARIFICATION)OpenFormProcess.Run(diagClarification, true, null, this, null, out successful);
            // Cancelling or a null result leaves the bound diagnosis unchanged and the form not
            // dirty.
            if (diagClarification != null && successful)
            {
                VimisInnerDiagnosis.MergeFrom(temp);
                SetDirty();
            }
        }

        private void DeleteClarificationButton_Click(object sender, EventArgs e)
        {
            // With no clarification there is nothing to remove, so no prompt is shown; answering
            // No also leaves the record unchanged.
            if (VimisInnerDiagnosis.VimisDiagClarification != null)
            {
                if (MessageBox.Show("Вы действительно хотите удалить уточнение диагноза?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    VimisInnerDiagnosis.VimisDiagClarification = null;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// mkbCodeLinkBox gets no data path in CustomInitControls, so a chosen code reaches the
        /// record only through this handler.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB ehrRusMKB308 = mkbCodeLinkBox.DataObject as MKB;
            if (ehrRusMKB308 != null)
            {
                // A chosen code overwrites any description typed earlier, and clearing the code
                // sets the description to null.
                VimisInnerDiagnosis.DiagnosisDescription.Value = ehrRusMKB308.Name.Value;
            }
            else
            {
                VimisInnerDiagnosis.DiagnosisDescription.IsNull = true;
            }
            // The description is changed on the data object directly, so the text box must be
            // refreshed to show the new value.
            DiagnosisDescriptionDbcTextBox.RefreshData();
        }
    }
}
