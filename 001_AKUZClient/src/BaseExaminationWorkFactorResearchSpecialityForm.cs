/*
 * Edit form for one BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY record, read from
 * DataObjectAtPath. CustomInitControls binds two link boxes and a check box to entity paths.
 * GetRequiredAttributes adds the ResearchOrSpeciality path, which RefreshData reads to force the
 * speciality box read-only when it equals 1, before the base refresh runs.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.Reporting.ViewModels;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Messages;
using PriteTra.UI.Common.Reporting;
using PriteTra.UI.Reporting.Jasper;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для редактирования объекта BaseExaminationWorkFactorResearchSpeciality.
    /// </summary>
    public partial class BaseExaminationWorkFactorResearchSpecialityForm : AKUZDataForm
    {
        #region -- Properties

        private BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY BaseExaminationWorkFactorResearchSpeciality
        {
            // The direct cast throws if the bound object is of another type; a null object yields
            // null.
            get { return (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>     
        public BaseExaminationWorkFactorResearchSpecialityForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its entity path first and is then passed to Connect; the same pair
            // repeats for the other two controls.
            this.ResearchVCLibLinkBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch);
            this.Connect(this.ResearchVCLibLinkBox);

            this.SpecialityVCLibLinkBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipSpeciality);
            this.Connect(this.SpecialityVCLibLinkBox);

            this.IsNeedOnPreliminaryCheckBox.SetDataPath(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsNeedOnPreliminary);
            this.Connect(this.IsNeedOnPreliminaryCheckBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Keeps the base set and appends one more path.
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichResearchOrSpeciality);

            return result;
        }

        public override void RefreshData()
        {
            // Only the value 1 sets the flag, and nothing here clears it.
            if (BaseExaminationWorkFactorResearchSpeciality.ResearchOrSpeciality.Value == 1)
            {
                this.SpecialityVCLibLinkBox.ForceReadOnly = true;
            }

            // The flag is set before this call, so it is already in place when the base refresh
            // runs.
            base.RefreshData();
        }
    }
}
