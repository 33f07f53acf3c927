/*
 * Binds the header controls (sports organisation, coach name, sport type, sport degree) to fields
 * reached through the examination's additional-info link, and gives the examination event form the
 * same data object and context. CustomInitControls sets each control's data path and then connects
 * it. RefreshData locks all four header controls once the record is no longer new.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities.MMIS.Classifiers;
using VCLib.Entities.MMIS.Common;
using PriteTra.UI.MPForm;

// ReSharper disable CheckNamespace

namespace AKUZ.Client
{
    public partial class SportsExaminationBaseForm: AKUZDataForm
    {
        private bool FillServices;

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the bound object is not an
        /// EXAMINATION_BASE.
        /// </summary>
        private EXAMINATION_BASE SportsExaminationBase { get { return (EXAMINATION_BASE) DataObjectAtPath; } }

        public SportsExaminationBaseForm(bool fillServices = false)
        {
            FillServices = fillServices;
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SportsOrganisationVCLibLinkBox.SetDataPath(new Path(new ILexem[] {
                SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.sipSportsOrganisation }));
            Connect(SportsOrganisationVCLibLinkBox);

            CoachFIODbcTextBox.SetDataPath(new Path(new ILexem[] {
            SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.siaCoachFIO }));
            Connect(CoachFIODbcTextBox);

            SportTypeVCLibLinkBox.SetDataPath(new Path(new ILexem[] {
            SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.sipSportsType }));
            Connect(SportTypeVCLibLinkBox);

            // This path goes one level deeper than the others, through the patient record to the
            // degree choice.
            SportDegreeDbcComboBoxTbl.SetDataPath(new Path(new ILexem[] {
            SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.sipSportsExaminationPatient,
            SPORTS_EXAMINATION_PATIENT.sichSportDegree }));
            Connect(SportDegreeDbcComboBoxTbl);

            // The event form gets the whole examination object and this form's Context rather than
            // a data path.
            ExaminationEventForm.DataObject = SportsExaminationBase;
            ExaminationEventForm.Context = Context;
            Connect(ExaminationEventForm);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // RefreshData only ever sets ForceReadOnly to true, so once a saved record is shown,
            // these controls stay locked on this form instance.
            if (!SportsExaminationBase.IsNew)
            {
                SportsOrganisationVCLibLinkBox.ForceReadOnly = CoachFIODbcTextBox.ForceReadOnly =
                    SportTypeVCLibLinkBox.ForceReadOnly = SportDegreeDbcComboBoxTbl.ForceReadOnly = true;
            }
        }
    }
}
