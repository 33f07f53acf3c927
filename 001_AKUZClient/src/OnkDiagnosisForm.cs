/*
 * Binds the oncology diagnosis editor's controls to attributes of the ONK_DIAGNOSIS object at the
 * form's data path, and keeps related fields in step when the user edits them. CustomInitControls
 * gives each control its attribute path and connects it to the form. GetRequiredAttributes asks
 * for two extra attributes that RefreshData reads to build the informational label. The OnEdited
 * handlers write values from the chosen lookup objects straight into the diagnosis and then
 * refresh the affected controls. The stage lookup is filtered by the diagnosis's own criteria each
 * time a selection begins.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Collections;
using PriteTra.UI.Forms;
using AKUZ.Entities;
using VCLib.Expressions;
using AKUZ.Common;
using VCLib.Common;
using Recipe.Common;
using EHR.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма онкологического диагноза.
    /// </summary>
    public partial class OnkDiagnosisForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Возвращает текущий онкологический диагноз.
        /// </summary>
        ONK_DIAGNOSIS OnkDiagnosis
        {
            // The `as` cast yields null when the bound object is not an ONK_DIAGNOSIS, and every
            // member below that dereferences OnkDiagnosis would then throw.
            get { return DataObjectAtPath as ONK_DIAGNOSIS; }
        }

        #endregion

        /// <summary>
        /// Конструктор.
        /// </summary>
        public OnkDiagnosisForm()
            : base()
        {
           
            // Creates the control fields that CustomInitControls dereferences, so those fields are
            // non-null only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализаия контролов на форме для хранимого объекта.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control follows the same two steps: SetDataPath names the ONK_DIAGNOSIS
            // attribute it edits, and Connect registers it with the form.
            DiagnosisDateVCLibDateBox.SetDataPath(ONK_DIAGNOSIS.siaDiagnosisDate);
            this.Connect(DiagnosisDateVCLibDateBox);

            TumorNumberAKUZNumBox.SetDataPath(ONK_DIAGNOSIS.siaTumorNumber);
            this.Connect(TumorNumberAKUZNumBox);

            TumorTypeVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipTumorType);
            this.Connect(TumorTypeVCLibLinkBox);

            IsGeneralTumorDbcCheckBox.SetDataPath(ONK_DIAGNOSIS.siaIsGeneralTumor);
            this.Connect(IsGeneralTumorDbcCheckBox);

            MKBDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaMkb);
            // Asks for the MKB name to be fetched along with the code, because
            // MkbOsnLinkBox_OnEdited reads mkbOsn.Name.
            MKBDbcTextBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MKBDbcTextBox);

            DiagDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaDiagnosis);
            this.Connect(DiagDbcTextBox);

            LesionSideVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipLesionSide);
            this.Connect(LesionSideVCLibLinkBox);

            MorphologyTumorTypeVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipMorphologyTumorType);
            this.Connect(MorphologyTumorTypeVCLibLinkBox);

            TumorProcessStageVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipTNMSG);
            // Tumor, Nodus and Metastasis are fetched with the stage object because
            // TumorProcessStageVCLibLinkBox_OnEdited copies them into the diagnosis. CodeEHR is
            // fetched as well.
            TumorProcessStageVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(EHR_RUS_LSBF6MFTCS.siaTumor));
            TumorProcessStageVCLibLinkBox.FetchAttributes.Add(new Path(EHR_RUS_LSBF6MFTCS.siaNodus));
            TumorProcessStageVCLibLinkBox.FetchAttributes.Add(new Path(EHR_RUS_LSBF6MFTCS.siaMetastasis));
            TumorProcessStageVCLibLinkBox.FetchAttributes.Add(new Path(EHR_RUS_LSBF6MFTCS.siaCodeEHR));
            this.Connect(TumorProcessStageVCLibLinkBox);

            TumorStageVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipTumorProcessStage);
            this.Connect(TumorStageVCLibLinkBox);

            MetastasisLocalizationVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipMetastasisLocalization);
            this.Connect(MetastasisLocalizationVCLibLinkBox);

            DiagnosisConfMethodsVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipDiagnosisConfMethods);
            this.Connect(DiagnosisConfMethodsVCLibLinkBox);

            TumorDetectionConditionVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipTumorDetectionCondition);
            this.Connect(TumorDetectionConditionVCLibLinkBox);

            LateDiagnosticsCausesVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipLateDiagnosticsCauses);
            this.Connect(LateDiagnosticsCausesVCLibLinkBox);

            AutopsyResultDbcComboBoxTbl.SetDataPath(ONK_DIAGNOSIS.sichAutopsyResult);
            this.Connect(AutopsyResultDbcComboBoxTbl);

            TumorDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaTumor);
            this.Connect(TumorDbcTextBox);

            NodusDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaNodus);
            this.Connect(NodusDbcTextBox);

            MetastasisDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaMetastasis);
            this.Connect(MetastasisDbcTextBox);

            AnatomicLocalizationVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipAnatomicLocalization);
            this.Connect(AnatomicLocalizationVCLibLinkBox);

            PatientClinicalGroupVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipPatientClinicalGroup);
            this.Connect(PatientClinicalGroupVCLibLinkBox);

            ChronicMyeloidLeukemiaPhasesVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipChronicMyeloidLeukemiaPhases);
            this.Connect(ChronicMyeloidLeukemiaPhasesVCLibLinkBox);

            BlastCrisisFormsVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipBlastCrisisForms);
            this.Connect(BlastCrisisFormsVCLibLinkBox);

            MedicalInformationSourceVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipMedicalInformationSource);
            this.Connect(MedicalInformationSourceVCLibLinkBox);

            TumorTopographyMKBDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaTumorTopographyMKB);
            MKBDbcTextBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(TumorTopographyMKBDbcTextBox);

            TumorTopographyDiagDbcTextBox.SetDataPath(ONK_DIAGNOSIS.siaTumorTopographyDiag);
            this.Connect(TumorTopographyDiagDbcTextBox);

            NosologyTypeVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipNosologyType);
            this.Connect(NosologyTypeVCLibLinkBox);

            DiagnosisValidationDegreeVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipDiagnosisValidationDegree);
            this.Connect(DiagnosisValidationDegreeVCLibLinkBox);

            DiseaseNatureVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipDiseaseNature);
            this.Connect(DiseaseNatureVCLibLinkBox);

            MorphologyCodesVCLibLinkBox.SetDataPath(ONK_DIAGNOSIS.sipMorphologyCodes);
            this.Connect(MorphologyCodesVCLibLinkBox);
        }

        /// <summary>
        /// Возвращает требуемые для отображения атрибуты. 
        /// </summary>
        /// <param name="context">Контекст определения требуемых атрибутов</param>
        /// <returns>Перечень требуемых атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set of attributes and adds to the sub-collection that belongs
            // to this form's DataPath.
            PathsCollection result = base.GetRequiredAttributes(context);
            PathsCollection part = result.GetCollection(DataPath);
            // LastEditUser and DiagnosisLocationType are both read in RefreshData, so they must be
            // loaded before the label is built.
            part.Add(ONK_DIAGNOSIS.sipLastEditUser);
            part.Add(ONK_DIAGNOSIS.sichDiagnosisLocationType);
            return result;
        }

        public override void RefreshData()
        {
           // The && operators bind tighter than ||, so the label is set when either (the diagnosis
           // is saved, the form is forced read-only, a current post exists and it equals the
           // diagnosis post) or (the last editor is unset or differs from the current user, and
           // the location type is not 3). Otherwise InfoLabel is reset to its initial text of
           // two spaces.
           if (!OnkDiagnosis.IsNew && ForceReadOnly
                && LocalConfiguration.CurrentPost != null
                && BaseObject.Equals(OnkDiagnosis.Post, LocalConfiguration.CurrentPost)
                || (OnkDiagnosis.LastEditUser == null
                || !BaseObject.Equals(OnkDiagnosis.LastEditUser, LocalConfiguration.CurrentUser))
                && OnkDiagnosis.DiagnosisLocationType.Value != 3)
            {
                // The location type is formatted with ToString(null, null). Two trailing spaces
                // keep the same padding as the blank text in the else branch.
                InfoLabel.Text = "Диагноз проставлен в " + OnkDiagnosis.DiagnosisLocationType.ToString(null, null) + "  ";
            }
            else
            {
                InfoLabel.Text = "  ";
            }

            // The label is set before the base refresh, so it is already current when the bound
            // controls reload.
            base.RefreshData();
        }

        private void MkbOsnLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A null result covers both an empty selection and an object that is not an MKB. In
            // either case the diagnosis text is cleared instead of copied.
            MKB mkbOsn = MKBDbcTextBox.DataObject as MKB;
            if (mkbOsn != null)
            {
                OnkDiagnosis.Diagnosis.Value = mkbOsn.Name.Value;
            }
            else
            {
                OnkDiagnosis.Diagnosis.IsNull = true;
            }

            // The value was written to the model directly, so the text box has to reload it before
            // the new description appears.
            DiagDbcTextBox.RefreshData();
            return;
        }

        private void MkbTopographyLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Follows the same pattern as the main code handler, using EHR_RUS_M9JU40C9NC: the
            // chosen topography's NameEHR fills TumorTopographyDiag, and a null selection clears
            // it.
            EHR_RUS_M9JU40C9NC tumorTopography = TumorTopographyMKBDbcTextBox.DataObject as EHR_RUS_M9JU40C9NC;
            if (tumorTopography != null)
            {
                OnkDiagnosis.TumorTopographyDiag.Value = tumorTopography.NameEHR.Value;
            }
            else
            {
                OnkDiagnosis.TumorTopographyDiag.IsNull = true;
            }

            // Reloads the topography description box so it shows the value just written to the
            // model.
            TumorTopographyDiagDbcTextBox.RefreshData();
            return;
        }

        private void TNMTextBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is rebuilt on every selection, so the list of stages reflects the
            // diagnosis state at that moment rather than at load time.
            TumorProcessStageVCLibLinkBox.HiddenFilter = OnkDiagnosis.OnkDiagnosisStageCriteria();
            return;
        }

        private void TumorProcessStageVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // When the stage is cleared, TNMSG is null and the existing Tumor, Nodus and
            // Metastasis values are left untouched.
            if (OnkDiagnosis.TNMSG != null)
            {
                EHR_RUS_LSBF6MFTCS stage = OnkDiagnosis.TNMSG;

                // Metastasis and Tumor are always overwritten, but Nodus is copied only when the
                // stage has one. For example, a stage with Tumor T2, an empty Nodus and Metastasis
                // M0 sets Tumor to T2 and Metastasis to M0, and keeps whatever Nodus was already
                // entered.
                OnkDiagnosis.Metastasis.Value = stage.Metastasis.Value;
                OnkDiagnosis.Tumor.Value = stage.Tumor.Value;
                if (!stage.Nodus.IsEmpty)
                {
                    OnkDiagnosis.Nodus.Value = stage.Nodus.Value;
                }
                // The three boxes reload from the model, since the values were assigned to it
                // directly.
                MetastasisDbcTextBox.RefreshData();
                TumorDbcTextBox.RefreshData();
                NodusDbcTextBox.RefreshData();
            }
            return;
        }
    }
}
