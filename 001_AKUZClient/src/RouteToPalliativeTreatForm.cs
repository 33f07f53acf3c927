/*
 * A data form that edits a referral to palliative care, bound to a ROUTE_TO_PALLIATIVE_TREAT
 * object. CustomInitControls binds most controls once, while the reason combo box is rebound at
 * runtime by setReason to whichever reason attribute matches the chosen destination. RefreshData
 * reloads the controls, reapplies that binding and sets the accept/refuse buttons from the Agreed
 * value. Editing the diagnosis code copies its name into the diagnosis text, and changing the
 * destination clears all three reason attributes before rebinding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class RouteToPalliativeTreatForm: AKUZDataForm
	{
		private ROUTE_TO_PALLIATIVE_TREAT RouteToPalliativeTreat
		{
			get { return (ROUTE_TO_PALLIATIVE_TREAT)DataObjectAtPath; }
		}

        public RouteToPalliativeTreatForm()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Binds each control to its attribute path; the reason combo box is left unbound here
        /// because its path depends on the destination.
        /// </summary>
        protected override void CustomInitControls()
        {
            PostVCLibLinkBox.SetDataPath( ROUTE_TO_PALLIATIVE_TREAT.sipPost );
            Connect( PostVCLibLinkBox );

            RouteDateVCLibDateBox.SetDataPath( ROUTE_TO_PALLIATIVE_TREAT.siaRouteDate );
            Connect( RouteDateVCLibDateBox );

            PalliativeRouteToDbcComboBoxTbl.SetDataPath( ROUTE_TO_PALLIATIVE_TREAT.sichPalliativeRouteTo );
            Connect( PalliativeRouteToDbcComboBoxTbl );

            MKBCodeLinkBox.SetDataPath( ROUTE_TO_PALLIATIVE_TREAT.siaMKB);
            Connect(MKBCodeLinkBox);

            LpuToVcLibLinkBox.SetDataPath(ROUTE_TO_PALLIATIVE_TREAT.sipLpuMain);
            Connect(LpuToVcLibLinkBox);

            DiagDbcTextBox.SetDataPath( ROUTE_TO_PALLIATIVE_TREAT.siaDiagnosis );
            Connect( DiagDbcTextBox );
        }

        /// <summary>
        /// Adds the three reason attributes and Agreed to the attributes required at DataPath. None
        /// of them has a fixed control binding: only one reason is bound at a time, and Agreed
        /// appears only through the button states.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var _result = base.GetRequiredAttributes(context);
            var _collection = _result.GetCollection(DataPath);

            _collection.Add(ROUTE_TO_PALLIATIVE_TREAT.sichHospisRouteReason);
            _collection.Add(ROUTE_TO_PALLIATIVE_TREAT.sichHospitalRouteReason);
            _collection.Add(ROUTE_TO_PALLIATIVE_TREAT.sichNursingRouteReason);
            _collection.Add(ROUTE_TO_PALLIATIVE_TREAT.siaAgreed);

            return _result;
        }

        public override void RefreshData()
		{
			base.RefreshData();
            // When no destination is set, the base refresh simply runs again in place of
            // setReason.
            if (!RouteToPalliativeTreat.PalliativeRouteTo.IsNull)
            {
                setReason();
            }
            else
            {
                base.RefreshData();
            }
            // The accept/refuse buttons are offered only for destination value 0 and only when
            // PalliativeClientModule.IsHospis is true.
            bool _canDecide = !RouteToPalliativeTreat.PalliativeRouteTo.IsNull && RouteToPalliativeTreat.PalliativeRouteTo.Value == 0 && PalliativeClientModule.IsHospis;
            NotButton.Visible = _canDecide;
            AgreeButton.Visible = _canDecide;
            AgreeButton.Enabled = true;
            NotButton.Enabled = true;
            AgreeButton.Image = null;
            NotButton.Image = null;
            
            // Once a decision exists, both buttons are shown but locked. For example, Agreed =
            // false leaves AgreeButton without an image and gives NotButton the delete1 image.
            if (!RouteToPalliativeTreat.Agreed.IsNull)
            {
                AgreeButton.Visible = true;
                NotButton.Visible = true;

                AgreeButton.Enabled = false;
                NotButton.Enabled = false;

                AgreeButton.Image = (RouteToPalliativeTreat.Agreed.Value) ? Properties.Resources.ok : null;
                NotButton.Image = (!RouteToPalliativeTreat.Agreed.Value) ? Properties.Resources.delete1 : null;
            }
        }

        private void ConfirmMKBCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            var _mkb = MKBCodeLinkBox.DataObject as MKB;

            if (_mkb != null)
            {
                // Copies the name of the chosen MKB entry into the free-text diagnosis; clearing
                // the code clears the diagnosis.
                RouteToPalliativeTreat.Diagnosis.Value = _mkb.Name.Value;
            }
            else
            {
                RouteToPalliativeTreat.Diagnosis.IsNull = true;
            }
            DiagDbcTextBox.RefreshData();
        }

        private void PalliativeRouteToDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            if (!RouteToPalliativeTreat.PalliativeRouteTo.IsNull)
            {
                // All three reasons are cleared so that a reason picked for the previous
                // destination does not stay stored after the destination changes.
                RouteToPalliativeTreat.HospisRouteReason.IsNull = true;
                RouteToPalliativeTreat.NursingRouteReason.IsNull = true;
                RouteToPalliativeTreat.HospitalRouteReason.IsNull = true;
                setReason();
            }
        }

        /// <summary>
        /// Callers check that PalliativeRouteTo is not null first. Value 0 binds the hospice
        /// reason, 1 binds the hospital reason, and both 2 and 3 bind the nursing reason. Each
        /// bound case reconnects the combo and refreshes so it shows the newly bound attribute.
        /// </summary>
        private void setReason()
        {
            PalliativeRouteReasonDbcComboBoxTbl.Enabled = true;
            switch (RouteToPalliativeTreat.PalliativeRouteTo.Value)
            {
                case 0:
                    
                    PalliativeRouteReasonDbcComboBoxTbl.SetDataPath(ROUTE_TO_PALLIATIVE_TREAT.sichHospisRouteReason);
                    Connect(PalliativeRouteReasonDbcComboBoxTbl);
                    base.RefreshData();
                    break;
                case 1:
                    PalliativeRouteReasonDbcComboBoxTbl.SetDataPath(ROUTE_TO_PALLIATIVE_TREAT.sichHospitalRouteReason);
                    Connect(PalliativeRouteReasonDbcComboBoxTbl);
                    base.RefreshData();
                    break;
                case 2:
                    PalliativeRouteReasonDbcComboBoxTbl.SetDataPath(ROUTE_TO_PALLIATIVE_TREAT.sichNursingRouteReason);
                    Connect(PalliativeRouteReasonDbcComboBoxTbl);
                    base.RefreshData();
                    break;
                case 3:
                    PalliativeRouteReasonDbcComboBoxTbl.SetDataPath(ROUTE_TO_PALLIATIVE_TREAT.sichNursingRouteReason);
                    Connect(PalliativeRouteReasonDbcComboBoxTbl);
                    base.RefreshData();
                    break;
                default:
                    // For any other value the combo keeps its previous binding but is disabled.
                    base.RefreshData();
                    PalliativeRouteReasonDbcComboBoxTbl.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Records acceptance and locks both buttons, matching what RefreshData shows for a decided
        /// referral; SetDirty marks the form as changed.
        /// </summary>
        private void AgreeButton_Click(object sender, EventArgs e)
        {
            RouteToPalliativeTreat.Agreed.Value = true;
            AgreeButton.Enabled = false;
            NotButton.Enabled = false;
            AgreeButton.Image = Properties.Resources.ok;
            SetDirty();
        }

        private void NotButton_Click(object sender, EventArgs e)
        {
            // Records a refusal in the same way as acceptance, with Agreed set to false.
            RouteToPalliativeTreat.Agreed.Value = false;
            AgreeButton.Enabled = false;
            NotButton.Enabled = false;
            NotButton.Image = Properties.Resources.delete1;
            SetDirty();
        }

    }
}
