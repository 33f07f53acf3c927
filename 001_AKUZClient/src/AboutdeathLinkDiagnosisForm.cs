/*
 * Edits one death-cause diagnosis record by binding a cause picker, a diagnosis text box, a code
 * link box and a process-start date and time to the record and its nested diagnosis object.
 * CustomInitControls gives each control its data path and connects it. RefreshData may force
 * read-only mode from Context before the base refresh runs. IsValid adds cross-field checks on top
 * of base validation. The edit handlers write into the record directly and then refresh the
 * affected control so it shows the changed data.
 */
using System;

using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using Expression = PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class AboutdeathLinkDiagnosisForm : AKUZDataForm
    {
        public AboutdeathLinkDiagnosisForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the form's bound object, so an object of another type at DataObjectAtPath throws
        /// InvalidCastException on first use.
        /// </summary>
        private ABOUTDEATH_LINK_DIAGNOSIS AboutdeathLinkDiagnosis { get { return (ABOUTDEATH_LINK_DIAGNOSIS)DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
            DeathPurposeDbcComboBoxTbl.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS.sichDeathPurpose);
            Connect(DeathPurposeDbcComboBoxTbl);

            // Two-step path: first the record's nested diagnosis object, then its text field; the
            // code box below uses the same first step.
            DiagnosisDbcTextBox.SetDataPath(new Expression.Path(new Expression.ILexem[] { ABOUTDEATH_LINK_DIAGNOSIS.sipCdaDiagnosis, CDA_DIAGNOSIS.siaDiagnosis }));
            Connect(DiagnosisDbcTextBox);

            MkbLinkBox.SetDataPath(new Expression.Path(new Expression.ILexem[] { ABOUTDEATH_LINK_DIAGNOSIS.sipCdaDiagnosis, CDA_DIAGNOSIS.siaMkb }));
            Connect(MkbLinkBox);

            PatologDateVCLibDateBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS.siaDateProcessStart);
            // Overrides the designer's short-date edit setting after the path is bound; the time
            // box gets the same change.
            PatologDateVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(PatologDateVCLibDateBox);

            TimeVCLibDateBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS.siaTimeProcessStart);
            TimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(TimeVCLibDateBox);
        }
        public override void RefreshData()
        {
            // In the first context only records that are not new become read-only, in the second
            // every record does; other contexts leave ForceReadOnly untouched, and all are set
            // before the base refresh.
            if (Context == "OpenFormIEMK")
            {
                if (AboutdeathLinkDiagnosis.IsNew == false)
                {
                    ForceReadOnly = true;
                }
            }
            else if (Context == "OpenFormIEMKFR")
            {
                ForceReadOnly = true;
            }

            base.RefreshData();
        }

        public override bool IsValid()
        {
            bool isValid = base.IsValid();
            // The extra checks run only when base validation passed; if CauseIsMissing is null,
            // none of them apply.
            if (isValid)
            {
                //причина не установлена
                if (AboutdeathLinkDiagnosis.CauseIsMissing.IsNull == false && AboutdeathLinkDiagnosis.CauseIsMissing.Value)
                {
                    // With the cause flagged missing, cause values 4030 and 4050 each put an error
                    // on the cause box; any other value passes.
                    if (AboutdeathLinkDiagnosis.DeathPurpose.Value == 4030)
                    {
                        errorProvider.SetError(DeathPurposeDbcComboBoxTbl, "Отсутствие причины смерти невозможно");
                        isValid = false;
                    }
                    else if (AboutdeathLinkDiagnosis.DeathPurpose.Value == 4050)
                    {
                        errorProvider.SetError(DeathPurposeDbcComboBoxTbl, "Данная причина смерти необязательна к заполнению");
                        isValid = false;
                    }
                }
                //причина установлена
                else if (AboutdeathLinkDiagnosis.CauseIsMissing.IsNull == false && AboutdeathLinkDiagnosis.CauseIsMissing.Value == false)
                {
                    // With a cause present, at least one of diagnosis text or code must be filled;
                    // if both are empty, both controls get an error.
                    if (AboutdeathLinkDiagnosis.CdaDiagnosis.Diagnosis.IsNull
                        && AboutdeathLinkDiagnosis.CdaDiagnosis.Mkb.IsNull)
                    {
                        errorProvider.SetError(DiagnosisDbcTextBox, "Поле обязательно к заполнению");
                        errorProvider.SetError(MkbLinkBox, "Поле обязательно к заполнению.");
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        //синхронизируем текстбокс с диагнозом из мкб кода
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // No chosen object, or one that is not an MKB, clears the diagnosis text instead of
            // copying a name.
            MKB mkb = MkbLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                AboutdeathLinkDiagnosis.CdaDiagnosis.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                AboutdeathLinkDiagnosis.CdaDiagnosis.Diagnosis.IsNull = true;
            }

            // The text was changed in the data, not through the control, so the box must be
            // refreshed to show it.
            DiagnosisDbcTextBox.RefreshData();
        }
        private void TimeVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(AboutdeathLinkDiagnosis.DateProcessStart, AboutdeathLinkDiagnosis.TimeProcessStart);
        }

        private void DateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // Clearing the date also clears the time, and the time box is refreshed in either
            // case.
            if (AboutdeathLinkDiagnosis.DateProcessStart.IsNull)
            {
                AboutdeathLinkDiagnosis.TimeProcessStart.IsNull = true;
            }
            TimeVCLibDateBox.RefreshData();
        }
    }
}
