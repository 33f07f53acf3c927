/*
 * Binds the death-certificate document fields to the CDA_SECTION_DEATH_DOCINFO_V5 object at the
 * form's data path, and switches the three preliminary-certificate inputs on or off depending on
 * the linked EHR_RUS_45DUSF0KQ4 entry. CustomInitControls gives each control its data path and
 * connects it. RefreshData and the link box's edit handler both test the linked entry's IdEHR.
 * Only the edit handler also clears the stored preliminary values. Context decides whether the
 * transfer date can be edited or a death-certificate validation context is installed.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;

using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.WinForms.Controls.ModalForms;
using VCLib.Entities;
using VCLib.SDProcessing.Common;

using EHR.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionDeathDocinfoV5Form : AKUZDataForm
    {
        /// <summary>
        /// RefreshData compares Context with this value: in that context the transfer date box is
        /// disabled and ValidationContext is left untouched.
        /// </summary>
        public const string PERINATAL_CONTEXT = "Perinatal";

        /// <summary>
        /// Casts DataObjectAtPath on every access, so an object of another type at that path throws
        /// InvalidCastException.
        /// </summary>
        CDA_SECTION_DEATH_DOCINFO_V5 CdaSectionDeathDocinfoV5
        {
            get { return (CDA_SECTION_DEATH_DOCINFO_V5)DataObjectAtPath; }
        }

        public CdaSectionDeathDocinfoV5Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control's data path, and for the link box its fetch attributes, is set before
        /// Connect is called on that control.
        /// </summary>
        protected override void CustomInitControls()
        {
            DocSeriaDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO.siaDocSeria);
            Connect(DocSeriaDbcTextBox);
            NumberDocumentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO.siaNumberDocument);
            Connect(NumberDocumentDbcTextBox);
            ExecuteDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO.siaExecuteDate);
            Connect(ExecuteDateVCLibDateBox);
            TransferDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO.siaTransferDate);
            Connect(TransferDateVCLibDateBox);
            PreliminaryCertificateSeriaDbcTextBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO_V5.siaPreliminaryCertificateSeria);
            Connect(PreliminaryCertificateSeriaDbcTextBox);
            PreliminaryCertificateNumberDbcTextBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO_V5.siaPreliminaryCertificateNumber);
            Connect(PreliminaryCertificateNumberDbcTextBox);
            PreliminaryCertificateDateVCLibDateBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO_V5.siaPreliminaryCertificateDate);
            Connect(PreliminaryCertificateDateVCLibDateBox);
            // The link box fetches IdEHR and NameEHR of the linked entry; IdEHR is the value
            // RefreshData and the edit handler test.
            PathsCollection fapDeathFetchAttribute = new PathsCollection();
            fapDeathFetchAttribute.Add(EHR_RUS_45DUSF0KQ4.siaIdEHR);
            fapDeathFetchAttribute.Add(EHR_RUS_45DUSF0KQ4.siaNameEHR);
            EhrRus45DUSF0KQ4VCLibLinkBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO_V5.sipEhrRus45DUSF0KQ4);
            EhrRus45DUSF0KQ4VCLibLinkBox.FetchAttributes = fapDeathFetchAttribute;
            Connect(EhrRus45DUSF0KQ4VCLibLinkBox);
            ConsentElectDocDbcCheckBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO_V5.siaConsentElectDoc);
            Connect(ConsentElectDocDbcCheckBox);
        }

        public override void RefreshData()
        {
            // Nothing here re-enables the transfer date box. Outside the perinatal context, a new
            // DeathCertificateContext is created on every refresh.
            if (Context == PERINATAL_CONTEXT)
            {
                TransferDateVCLibDateBox.Enabled = false;
            }
            else
            {
                ValidationContext = new DeathCertificateContext();
            }
            // With no linked entry, the null-conditional yields null, which matches neither 1 nor
            // 2, so the fields are enabled. For example, IdEHR 2 disables them, while IdEHR 3 or
            // an empty link enables them.
            if (CdaSectionDeathDocinfoV5.EhrRus45DUSF0KQ4?.IdEHR.Value == 1 ||
                CdaSectionDeathDocinfoV5.EhrRus45DUSF0KQ4?.IdEHR.Value == 2)
            {
                PreliminaryCertificateNumberDbcTextBox.Enabled = false;
                PreliminaryCertificateSeriaDbcTextBox.Enabled = false;
                PreliminaryCertificateDateVCLibDateBox.Enabled = false;
            }
            else
            {
                PreliminaryCertificateNumberDbcTextBox.Enabled = true;
                PreliminaryCertificateSeriaDbcTextBox.Enabled = true;
                PreliminaryCertificateDateVCLibDateBox.Enabled = true;
            }
            // The enable states are set before the base refresh runs.
            base.RefreshData();
        }

        /// <summary>
        /// Unlike RefreshData, this handler nulls the three stored preliminary values when it
        /// disables their inputs. Choosing another entry afterwards does not restore them. The
        /// closing RefreshData calls make the controls show the nulled values.
        /// </summary>
        private void EhrRus45DUSF0KQ4VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaSectionDeathDocinfoV5.EhrRus45DUSF0KQ4?.IdEHR.Value == 1 ||
                CdaSectionDeathDocinfoV5.EhrRus45DUSF0KQ4?.IdEHR.Value == 2)
            {
                CdaSectionDeathDocinfoV5.PreliminaryCertificateDate.IsNull = true;
                CdaSectionDeathDocinfoV5.PreliminaryCertificateNumber.IsNull = true;
                CdaSectionDeathDocinfoV5.PreliminaryCertificateSeria.IsNull = true;
                PreliminaryCertificateNumberDbcTextBox.Enabled = false;
                PreliminaryCertificateSeriaDbcTextBox.Enabled = false;
                PreliminaryCertificateDateVCLibDateBox.Enabled = false;
            }
            else
            {
                PreliminaryCertificateNumberDbcTextBox.Enabled = true;
                PreliminaryCertificateSeriaDbcTextBox.Enabled = true;
                PreliminaryCertificateDateVCLibDateBox.Enabled = true;
            }
            PreliminaryCertificateNumberDbcTextBox.RefreshData();
            PreliminaryCertificateSeriaDbcTextBox.RefreshData();
            PreliminaryCertificateDateVCLibDateBox.RefreshData();
        }
    }
}
