/*
 * Binds each control to a path in the benefits-direction record and refreshes its values.
 * CustomInitControls gives every control its data path and connects it to the form. RefreshData
 * makes saved records read-only and, on its first run, fills in the benefit when exactly one
 * benefit of a fixed type exists. The two OnSelecting handlers narrow each lookup list by what the
 * record already holds. GetRequiredAttributes adds the entity's own paths to the base set.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    using PriteTra.Expression;
    using AKUZ.Entities;
    using CM = PriteTra.Common;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using VCGui = PriteTra.UI;
    using PriteTra;

    public partial class BskDirectionDataForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of the form's bound object, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.BSK_BENEFITS_DIRECTION_DATA PatientBenefitsDirectionData
        {
            get { return (AKUZ.Entities.BSK_BENEFITS_DIRECTION_DATA)this.DataObjectAtPath; }
        }

        public BskDirectionDataForm()
        {
            InitializeComponent();
        }

        #region CustomInitControls

        protected override void CustomInitControls()
        {
            #region инициализация контролов PatientInfoLabel
            // Walks from this record through its benefits direction to the patient and shows the
            // patient's display name.
            PatientInfoLabel.SetDataPath(
                new Path(PATIENT_BENEFITS_DIRECTION_DATA.sipPatientBenefitsDirection, PATIENT_BENEFITS_DIRECTION.sipPatient, BaseObject.SSDisplayName));
            this.Connect(PatientInfoLabel);
            #endregion

            #region инициализация контрола ChangeType
            ChangeTypeDbcComboBoxTbl.SetDataPath((PATIENT_BENEFITS_DIRECTION_DATA.sichChangeType));
            this.Connect(ChangeTypeDbcComboBoxTbl);
            #endregion

            #region инициализация контрола BenefitViewsDbcComboBoxTbl
            BenefitViewsDbcComboBoxTbl.SetDataPath((PATIENT_BENEFITS_DIRECTION_DATA.sichBenefitViews));
            this.Connect(BenefitViewsDbcComboBoxTbl);
            #endregion

            #region инициализация контролов BenefitLinkBox
            // The list context is set before Connect, and fetch attributes are set after it.
            BenefitsAKUZLinkBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits);

            ((VCGui.LinkBox)BenefitsAKUZLinkBox).ListContext = "Filter UI";
            this.Connect(BenefitsAKUZLinkBox);

            ((VCGui.LinkBox)BenefitsAKUZLinkBox).FetchAttributes = new PathsCollection();
            ((VCGui.LinkBox)BenefitsAKUZLinkBox).FetchAttributes.Add(
                new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
            ((VCGui.LinkBox)BenefitsAKUZLinkBox).FetchAttributes.Add(
                new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));
            #endregion

            #region инициализация контролов PatientBenefitServiceLinkBox

            // Unlike the other controls, this path comes from the BSK-specific entity.
            ServiceLinkBox.SetDataPath(BSK_BENEFITS_DIRECTION_DATA.sipMedicalService);
            this.Connect(ServiceLinkBox);
            #endregion

            #region инициализация контролов MkbLinkBox
            MkbLinkBox.SetDataPath(new Path(PATIENT_BENEFITS_DIRECTION_DATA.siaMkb));
            this.Connect(MkbLinkBox);
            #endregion

            ConcomitantMkbLinkBox.SetDataPath(new Path(BSK_BENEFITS_DIRECTION_DATA.siaConcomitantMkb));
            this.Connect(ConcomitantMkbLinkBox);
            ConcomitantDiseaseDbcTextBox.SetDataPath(new Path(BSK_BENEFITS_DIRECTION_DATA.siaConcomitantDisease));
            this.Connect(ConcomitantDiseaseDbcTextBox);

            #region DiagDateBox
            DiagDateBox.SetDataPath((PATIENT_BENEFITS_DIRECTION_DATA.siaDiagDate));
            this.Connect(DiagDateBox);
            #endregion

            #region инициализация контролов DoctorPostLinkBox
            DoctorPostLinkBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.sipDoctor);
            this.Connect(DoctorPostLinkBox);
            #endregion
        }

        #endregion

        #region RefreshData

        /// <summary>
        /// Keeps the default-benefit lookup to the first refresh, so a benefit the user later
        /// clears is not filled in again.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            // Only a new record stays editable.
            ForceReadOnly = !((PatientBenefitsDirectionData as BaseObject).IsNew);
            if (firstRefresh)
            {
                firstRefresh = false;
                if (PatientBenefitsDirectionData.Benefits == null)
                {
                    var qu = new Query { EntityName = "AKUZ.BENEFITS" };
                    // Two rows are enough to tell a single match from several without loading the
                    // whole table.
                    qu.Top = 2;
                    qu.ReturnAttributes = new PathsCollection();
                    // Reuses the form's required attributes for the benefits path, so the assigned
                    // object carries what the bound controls read.
                    qu.ReturnAttributes.Add(this.GetRequiredAttributes(null).GetCollection(PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits));
                    qu.Condition = new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24207, null));
                    var coll = qu.Run();
                    // Zero or two results leave Benefits null, so the user must choose one.
                    if (coll.Count == 1)
                    {
                        PatientBenefitsDirectionData.Benefits = (AKUZ.Entities.BENEFITS)coll[0];
                        // Marks the form changed, because the value was set by code and not
                        // through a control.
                        SetDirty();
                    }
                }
            }
            // Runs after the default is assigned, so the bound controls show it.
            base.RefreshData();
        }

        #endregion

        #region GetRequiredAttributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection coll = base.GetRequiredAttributes(context);
            PATIENT_BENEFITS_DIRECTION_DATA.FillPC(coll);
            return coll;
        }
        #endregion

        #region  linkBox events
        /// <summary>
        /// Rebuilt on each selection from the current benefit, so MKB choices follow a changed
        /// benefit.
        /// </summary>
        private void MkbLinkBox_OnSelecting(object sender, EventArgs e)
        {
            ((VCGui.LinkBox)MkbLinkBox).HiddenFilter = PATIENT_BENEFITS_DIRECTION_DATA.GetMkbCriteria(PatientBenefitsDirectionData.Benefits);
        }

        /// <summary>
        /// Limits the benefits list to those matching the chosen benefit view.
        /// </summary>
        private void BenefitsAKUZLinkBox_OnSelecting(object sender, EventArgs e)
        {
            ((VCGui.LinkBox)BenefitsAKUZLinkBox).HiddenFilter = 
                PATIENT_BENEFITS_DIRECTION_DATA.GetBenefitCriteria(PatientBenefitsDirectionData.BenefitViews.Value);
        }
        #endregion
    }
}
