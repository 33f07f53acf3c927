/*
 * Binds the entity fields of a CDA_DGN_DSIPANDPMO record to the diagnosis and
 * dispensary-observation controls laid out by the designer. CustomInitControls gives each control
 * an attribute path and then calls Connect. The diagnosis date and the dispensary-observation date
 * each drive two boxes. Editing the MKB code copies the chosen code's name into the description
 * field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Interface;
using PriteTra;
using PriteTra.Filter;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using FIAS.Entities.FIASDB;
using Entity = PriteTra.Common.BaseObject;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class CdaDgnDsipandpmoForm : AKUZDataForm
    {
        public CdaDgnDsipandpmoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hard cast throws if the bound data object is of another type.
        /// </summary>
        private AKUZ.Entities.CDA_DGN_DSIPANDPMO CdaDgnDsipandpmo { get { return (AKUZ.Entities.CDA_DGN_DSIPANDPMO)DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaMkbCode);
            Connect(MkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaMkbDesc);
            Connect(MkbDescDbcTextBox);

            DiagnosisDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaDiagnosisDate);
            Connect(DiagnosisDateVCLibDateBox);
            // Shares siaDiagnosisDate with the box above, so one stored value appears twice; the
            // designer sets this box to HH:mm with no button, so it shows the time.
            DiagnosisTimeDateBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaDiagnosisDate);
            Connect(DiagnosisTimeDateBox);

            EhrRusPrk237VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.sipEhrRusPrk237);
            Connect(EhrRusPrk237VcLibLinkBox);

            DispensaryObservationDateVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaDispensaryObservationDate);
            Connect(DispensaryObservationDateVcLibDateBox);
            // Same pairing as for the diagnosis date: the date box and this HH:mm box edit one
            // attribute.
            DispensaryObservationTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaDispensaryObservationDate);
            Connect(DispensaryObservationTimeVcLibDateBox);

            IsObservationEstablishedDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaIsObservationEstablished);
            Connect(IsObservationEstablishedDbcCheckBox);

            PostVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.sipPost);
            Connect(PostVcLibLinkBox);

            IsNewDiseaseDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaIsNewDisease);
            Connect(IsNewDiseaseDbcCheckBox);

            IsNewObservationDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.siaIsNewObservation);
            Connect(IsNewObservationDbcCheckBox);
 
            EhrRusStm365VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DGN_DSIPANDPMO.sipEhrRusStm365);
            Connect(EhrRusStm365VcLibLinkBox);

        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The `as` cast yields null when no object is selected, which falls into the else
            // branch and clears the description.
            Entity ent = ((DbcLinkBox2)MkbCodeLinkBox).DataObject as Entity;
            if (ent is EHR_RUS_MKB308)
            {
                // For example, picking an EHR_RUS_MKB308 entry copies its NameEHR text into
                // MkbDesc, replacing any typed description.
                CdaDgnDsipandpmo.MkbDesc.Value = ((EHR_RUS_MKB308)ent).NameEHR.Value;
            }
            else
            {
                ((ObjectField_)CdaDgnDsipandpmo.MkbDesc).IsNull = true;
            }
            // MkbDesc was changed on the entity, not through the text box, so without this refresh
            // the box would keep showing the old text.
            MkbDescDbcTextBox.RefreshData();
        }

    }
}
