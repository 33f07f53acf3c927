/*
 * Prints death certificates from this form and handles several of its other buttons and links, all
 * working on the shared Death object. Print(preview) finds the report template, checks the
 * number-range settings and the chosen print type, and fetches the certificate's print forms. For
 * a preview it fills a throwaway clone with a placeholder number. For a real print it saves
 * pending edits, checks the type sequence, picks or generates a number and checks it against
 * stored forms and the range. It then saves a new print form, merges it into Death and produces
 * the document. The other handlers rank death causes with an external process, keep the birth year
 * in step with the birthday, edit Death through cloned sub-forms and look up the attached clinic
 * from an insurance check.
 */
#region ¬ключени¤ (Uses).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes;
using AKUZ.Entities;
using AKUZ.Processes;

#endregion

namespace AKUZ.Client
{

    public partial class DeathCertificateForm : AKUZDataForm
    {

        #region Cобытия кнопок принт
        #region Печать

        /// <summary>
        /// Both modes share the template lookup, validation and document generation. Only the real
        /// print (preview false) assigns a number, saves a print form and changes Death.
        /// </summary>
        private void Print(bool preview)
        {

            // Stays null when the template configuration returns no rows, which leads to the
            // missing-template message below.
            string reportFilePath = null;

            // Only the first configuration row counts. Its TemplatePath is joined to the folder of
            // the default report file path.
            foreach (VCLib.Entities.REPORTS_CONFIG config in GetTemplateConfigProcess.Run("DeathCertificate"))
            {
                reportFilePath = PriteTra.Report.FileReaderHandler.GetDefaultReportFilePath();
                reportFilePath = Path.Combine(Path.GetDirectoryName(reportFilePath), config.TemplatePath.Value);
                break;
            }

            byte[] reportTemplate;

            // Both range bounds are needed later: the begin value's length sets the number width
            // and both bound a real print. So printing stops here if either is unset, even for a
            // preview.
            if (LocalConfiguration.LpuSettings.DeathCertificateNumberBegin.IsNull || LocalConfiguration.LpuSettings.DeathCertificateNumberEnd.IsNull)
            {
                MessageBox.Show(this, "В настройках МО не указан диапазон номеров свидетельств о смерти!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The print type is read as SelectedIndex + 1 from here on, so the first list entry
            // means type 1. Index -1 means nothing is chosen.
            if (TypeComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Не заполнено поле тип печати!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The whole template is read into memory and later passed as TemplateContent. Any read
            // error is shown and ends the print.
            if (reportFilePath != null)
            {

                try
                {
                    reportTemplate = File.ReadAllBytes(reportFilePath);
                }
                catch (System.Exception exc)
                {
                    MessageBox.Show(this, exc.Message, "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, "В конфигурационном файле не указан шаблон!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Asks for the required attributes of both print-form kinds under
            // PrintDeathCertificateForms, so the Fetch below loads them and the clones made later
            // carry them.
            PriteTra.Expression.PathsCollection printDeathCertificateForms = new PriteTra.Expression.PathsCollection();
            printDeathCertificateForms.GetCollection(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms, PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s })).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_CERTIFICATE_V5", new PriteTra.ValidationContext()));
            printDeathCertificateForms.GetCollection(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms, PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates })).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_SERTIFICATE", new PriteTra.ValidationContext()));

            // Replaces, rather than adds to, the existing FetchAttributes of Death before
            // fetching.
            this.Death.FetchAttributes = printDeathCertificateForms;
            this.Death.Fetch();

            // A failed IsValid ends the print without a message from this method.
            if (!IsValid())
            {
                return;
            }

            // n is the digit width taken from the range begin. A begin of "000100" gives n = 6,
            // used both for preview nines and for zero padding.
            int n = LocalConfiguration.LpuSettings.DeathCertificateNumberBegin.Value.Length;

            bool printReport = true;
            DEATH_CERTIFICATE reportSource;

            // Preview works only on a clone, so Death is unchanged and nothing is saved or
            // numbered.
            if (preview)
            {
                DEATH_CERTIFICATE death = (DEATH_CERTIFICATE)this.Death.Clone();
                PRINT_DEATH_CERTIFICATE_FORM printForm = (PRINT_DEATH_CERTIFICATE_FORM)death.PrintDeathCertificateForms.AddNewChild();
                printForm.IssueDate.Value = this.IssueDateTimePicker.Value.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                // The placeholder number is the series plus n nines. Series "45" with n = 6 gives
                // "45999999", or just "999999" with no series.
                printForm.EvidenceNumber.Value = (LocalConfiguration.LpuSettings.DeathCertificateSeria.IsNull ? "" : LocalConfiguration.LpuSettings.DeathCertificateSeria.Value) + String.Empty.PadLeft(n, '9');
                // DictType is indexed by the type code (SelectedIndex + 1), the same code checked
                // against earlier prints below.
                printForm.EhrRus45DUSF0KQ4 = DictType[TypeComboBox.SelectedIndex + 1];

                if (DuplicateCheckBox.Checked)
                {
                    printForm.Duplicate.Value = true;
                }

                reportSource = death;
            }
            else
            {
                // With PrintQuestion set, unsaved changes are saved without asking, then the user
                // is asked whether to print. Answering No only clears printReport: a number is
                // still assigned and a print form saved, but no document is generated.
                if (MedicalCertificateOfDeathClientModule.PrintQuestion)
                {
                    if (this.Death.IsModified() || this._IsDirty)
                    {
                        if (!DoSave())
                        {
                            return;
                        }
                    }
                    if (MessageBox.Show(this, "Печатать свидетельство?", "Печать свидетельства о смерти", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        printReport = false;
                    }
                }
                else if (this.Death.IsModified() || this._IsDirty)
                {
                    // Without PrintQuestion, unsaved changes must be saved first; declining the
                    // save ends the print.
                    if (MessageBox.Show(this, "Для продолжения необходимо сохранить\n\rСохранить данные?", "Печать свидетельства о смерти", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!DoSave())
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                string newNumber;

                if (printReport)
                {
                    // The type checks run only when a document will be printed and a current print
                    // form exists. Without one, any type is accepted.
                    PRINT_DEATH_CERTIFICATE_FORM printDCFCurrent = this.Death.GetAttribute(MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as PRINT_DEATH_CERTIFICATE_FORM;
                    if (printDCFCurrent != null)
                    {
                        // The previous form's type code, compared with SelectedIndex + 1 in the
                        // same numbering.
                        int bType = (int)printDCFCurrent.GetAttribute(PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType);

                        // Printing the same type as the current print form again is refused.
                        if (bType == TypeComboBox.SelectedIndex + 1)
                        {
                            MessageBox.Show(this, "Выбранный тип свидетельства уже был распечатан. Ошибка!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // After type 1 only type 4 may follow. After type 2 only type 3 or 4 may
                        // follow. Any other previous type allows any choice, for example previous
                        // 2 and chosen index 2 (type 3) passes.
                        switch (bType)
                        {
                            case 1:
                                if (TypeComboBox.SelectedIndex + 1 != 4)
                                {
                                    MessageBox.Show(this, "Неправильно выбран тип свидетельства. Ошибка!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                break;
                            case 2:
                                if (TypeComboBox.SelectedIndex + 1 != 3 && TypeComboBox.SelectedIndex + 1 != 4)
                                {
                                    MessageBox.Show(this, "Неправильно выбран тип свидетельства. Ошибка!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // A number typed by the user overrides generation. It must parse as Int32, so
                // "00123" becomes "123" and gets its zeros back from the padding below.
                if (!String.IsNullOrEmpty(NumberTextBox.Text))
                {
                    int resultNumber;

                    if (!Int32.TryParse(NumberTextBox.Text, out resultNumber))
                    {
                        MessageBox.Show(this, "Некорректно указан номер!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    newNumber = resultNumber.ToString();
                }
                else
                {
                    // If the range begin does not parse, TryParse leaves i at 0 and generation
                    // counts from 0.
                    int i = 0;
                    Int32.TryParse(LocalConfiguration.LpuSettings.DeathCertificateNumberBegin.Value, out i);

                    string key;
                    // The counter key joins the clinic code, the series if set, the range begin
                    // and, with YearUniqueness, the issue year. Each combination gets its own
                    // sequence, and a new range begin starts a new one.
                    if (!LocalConfiguration.LpuSettings.DeathCertificateSeria.IsNull)
                    {
                        if (MedicalCertificateOfDeathClientModule.YearUniqueness)
                        {
                            key = string.Format("{0}/{1}/{2}/{3}", LocalConfiguration.LpuMain.Code.Value, LocalConfiguration.LpuSettings.DeathCertificateSeria.Value, i, IssueDateTimePicker.Value.Date.Year);
                        }
                        else
                        {
                            key = string.Format("{0}/{1}/{2}", LocalConfiguration.LpuMain.Code.Value, LocalConfiguration.LpuSettings.DeathCertificateSeria.Value, i);
                        }
                    }
                    else
                    {
                        if (MedicalCertificateOfDeathClientModule.YearUniqueness)
                        {
                            key = string.Format("{0}/{1}/{2}", LocalConfiguration.LpuMain.Code.Value, i, IssueDateTimePicker.Value.Date.Year);
                        }
                        else
                        {
                            key = string.Format("{0}/{1}", LocalConfiguration.LpuMain.Code.Value, i);
                        }
                    }
                    // The generated value is an offset from the range begin. Begin 100 and a
                    // returned 1 give 100; a returned 3 gives 102.
                    int d = i + GEN_NUMBERS.GenerateNumber("AKUZ.DEATH_CERTIFICATE", key) - 1;
                    newNumber = d.ToString();
                }

                // Pads to the width of the range begin. With n = 6, "102" becomes "000102"; a
                // number longer than n is left as is.
                newNumber = newNumber.PadLeft(n, '0');

                // Checks whether a print form already has the same full number (series plus padded
                // number) under a certificate whose post's division, branch and clinic match this
                // certificate's clinic. With YearUniqueness the issue year must also match. Top =
                // 1 is enough because only existence matters.
                PriteTra.Expression.QueryValue queryNumber = new PriteTra.Expression.QueryValue();
                queryNumber.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
                queryNumber.Top = 1;
                queryNumber.Value = PRINT_DEATH_CERTIFICATE_FORM.siaPrintDeathCertificateFormID;
                PriteTra.Expression.Criteria criteria2 = new PriteTra.Expression.Criteria();
                criteria2.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber), new PriteTra.Expression.ConstOperand((LocalConfiguration.LpuSettings.DeathCertificateSeria.IsNull ? "" : LocalConfiguration.LpuSettings.DeathCertificateSeria.Value) + newNumber)));
                criteria2.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new PriteTra.Expression.BaseObjectOperand(((RESOURCE)Death.Post).Division.Branch.LpuMain)));
                if (MedicalCertificateOfDeathClientModule.YearUniqueness)
                {
                    criteria2.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.DatePart(VCLib.SDProcessing.DatePartEnum.Year, new PriteTra.Expression.Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate)), new PriteTra.Expression.ConstOperand(IssueDateTimePicker.Value.Date.Year)));
                }
                queryNumber.Condition = criteria2;

                // A clash ends the print and asks the user to press print again. Nothing has been
                // saved at this point.
                if (queryNumber.Run().Count > 0)
                {
                    MessageBox.Show(this, "Cвидетельство о смерти с номером(" + newNumber + ") уже существует!Нажмите кнопку ПЕЧАТЬ еще раз.", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (String.IsNullOrEmpty(newNumber))
                {
                    MessageBox.Show(this, "Не удалось проставить номер свидетельства о смерти! Обратитесь к Администратору!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Both range checks compare parsed integers, not strings. With begin "000100" and
                // end "000199", "000200" is refused as past the end and "000050" as below the
                // start.
                if (Int32.Parse(newNumber) > Int32.Parse(LocalConfiguration.LpuSettings.DeathCertificateNumberEnd.Value))
                {
                    MessageBox.Show(this, "Закончился диапазон выписки свидетельств о смерти!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (Int32.Parse(newNumber) < Int32.Parse(LocalConfiguration.LpuSettings.DeathCertificateNumberBegin.Value))
                {
                    MessageBox.Show(this, "Указанный номер не входит в диапазон выписки свидетельств о смерти!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The real print also builds its print form on a clone. The form is saved on its
                // own and the clone is then merged into Death with overwrite, so the form shows
                // the new print form.
                DEATH_CERTIFICATE death2 = (DEATH_CERTIFICATE)this.Death.Clone();
                PRINT_DEATH_CERTIFICATE_FORM printForm2 = (PRINT_DEATH_CERTIFICATE_FORM)death2.PrintDeathCertificateForms.AddNewChild();
                printForm2.IssueDate.Value = this.IssueDateTimePicker.Value.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                printForm2.EvidenceNumber.Value = (LocalConfiguration.LpuSettings.DeathCertificateSeria.IsNull ? "" : LocalConfiguration.LpuSettings.DeathCertificateSeria.Value) + newNumber;
                printForm2.EhrRus45DUSF0KQ4 = DictType[TypeComboBox.SelectedIndex + 1];
                // Unlike the preview, the real form also records the electronic-form flag from its
                // checkbox.
                printForm2.IsElectronicForm.Value = IsElectronicCheckBox.Checked;

                if (DuplicateCheckBox.Checked)
                {
                    printForm2.Duplicate.Value = true;
                }

                // Module settings are copied onto the clone's certificate and reach Death through
                // the merge below.
                death2.NeedDeathInfo.Value = MedicalCertificateOfDeathClientModule.AutomaticCreateDeathInfo;
                death2.CauseOfDeathFromCertOccurence.Value = MedicalCertificateOfDeathClientModule.CauseOfDeathFromCertificateOccurence;

                printForm2.Save();

                this.Death.MergeFrom(death2, MergeOverwriteMode.Overwrite);

                // The report source is taken from the merged Death through GetTheSame, not from
                // the clone.
                reportSource = VCLib.Extensions.BaseObject.BaseObjectExtensions.GetTheSame<DEATH_CERTIFICATE>(this.Death, (PriteTra.Common.Apartment)null);

                BeforeValidate();

                // Refreshes the print list so the saved form appears, then selects it.
                this.PrintListView.RefreshData();
                this.PrintListView.SelectedObject = printForm2;
            }

            // Skipped when the user declined printing. The number and print form from above stay
            // saved.
            if (printReport)
            {
                // The template travels by file name plus the bytes read earlier, and server-side
                // generation is forced. SMART_FETCH is on only for a real print.
                string templateName = Path.GetFileName(reportFilePath);

                VCLib.Common.Process printProcess = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", reportSource);
                printProcess.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
                printProcess.SetParameterValue("TemplateName", templateName);
                printProcess.SetParameterValue("TemplateContent", reportTemplate);
                printProcess.SetParameterValue("NEED_FETCH", true);
                printProcess.SetParameterValue("SMART_FETCH", !preview);

                if (preview)
                {
                    // Preview sets its own output format and an output name made from the template
                    // name with a .pdf extension.
                    printProcess.SetParameterValue("OutputFormat", 1);
                    printProcess.SetParameterValue("OutputName", Path.GetFileNameWithoutExtension(reportFilePath) + ".pdf");
                }

                // The process result is looked up by the process itself. Only the first returned
                // file is opened, and nothing happens if there are none.
                VCLib.Common.Collections.ReportResults results = (VCLib.Common.Collections.ReportResults)printProcess.Run()[printProcess];

                if (results != null && results.Count > 0)
                {
                    Utils.OpenFile(results[0], false);
                }
            }

            // After a real print the typed number and the duplicate flag are cleared so the next
            // print does not reuse them. This happens even when the document was not printed.
            if (!preview)
            {
                this.NumberTextBox.Text = string.Empty;

                if (DuplicateCheckBox.Checked)
                {
                    this.DuplicateCheckBox.Checked = false;
                }
            }
        }

        #endregion

        #endregion

        #region Определение основной причины документ
        /// <summary>
        /// Sends the cause codes of the death occurrences to GetMainDeathCauseProcess and marks
        /// each occurrence's MainReason from the codes it returns. Without the tool setting, only a
        /// message is shown.
        /// </summary>
        private void DeathCauseAutoDetectLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MedicalCertificateOfDeathClientModule.UsingDeathCauseAutoDetectTool)
            {
                // One code per cause slot: CauseOfDeath values 0 to 3 fill mkbA, mkbB, mkbV and
                // mkbG. Other values are ignored, and a later occurrence in the same slot
                // overwrites an earlier one.
                string mkbA = null, mkbB = null, mkbV = null, mkbG = null;
                foreach (BaseObject item in this.Death.DeathOccurences)
                {
                    var occurence = (DEATH_OCCURENCE)item;
                    string mkb = null;
                    // The code comes from EhrRusV2LJ680EAR's CodeEHR, or from EhrRusPn8k8vmpd5's
                    // when the first is missing or empty. An occurrence with neither gives null
                    // for its slot.
                    if (occurence.EhrRusV2LJ680EAR != null && !occurence.EhrRusV2LJ680EAR.CodeEHR.IsEmpty)
                    {
                        mkb = occurence.EhrRusV2LJ680EAR.CodeEHR.Value;
                    }
                    if (string.IsNullOrEmpty(mkb))
                    {
                        if (occurence.EhrRusPn8k8vmpd5 != null && !occurence.EhrRusPn8k8vmpd5.CodeEHR.IsEmpty)
                        {
                            mkb = occurence.EhrRusPn8k8vmpd5.CodeEHR.Value;
                        }
                    }
                    switch (occurence.CauseOfDeath.Value)
                    {
                        case 0:
                            mkbA = mkb;
                            break;
                        case 1:
                            mkbB = mkb;
                            break;
                        case 2:
                            mkbV = mkb;
                            break;
                        case 3:
                            mkbG = mkb;
                            break;
                    }
                    // Stops scanning once all four slots hold codes, so later occurrences cannot
                    // overwrite them.
                    if (!string.IsNullOrEmpty(mkbA) && !string.IsNullOrEmpty(mkbB)
                        && !string.IsNullOrEmpty(mkbV) && !string.IsNullOrEmpty(mkbG))
                    {
                        break;
                    }
                }

                // Empty slots are passed as null values under their keys.
                var parameters = new Dictionary<string, string>
                {
                    {"mkb_a", mkbA},
                    {"mkb_b", mkbB},
                    {"mkb_v", mkbV},
                    {"mkb_g", mkbG}
                };

                var proc = new VCLib.Common.Process("GetMainDeathCauseProcess", parameters);
                var mkbList = proc.Run()[proc] as List<string>;
                // A result that is not a List<string> leaves every occurrence as it was, shows no
                // message and does not mark the form dirty.
                if (mkbList != null)
                {
                    foreach (BaseObject item in this.Death.DeathOccurences)
                    {
                        var occurence = (DEATH_OCCURENCE)item;

                        string mkb = null;
                        // Gets each occurrence's code by the same rule as the first pass, so it
                        // can be matched against the returned list.
                        if (occurence.EhrRusV2LJ680EAR != null && !occurence.EhrRusV2LJ680EAR.CodeEHR.IsEmpty)
                        {
                            mkb = occurence.EhrRusV2LJ680EAR.CodeEHR.Value;
                        }
                        if (string.IsNullOrEmpty(mkb))
                        {
                            if (occurence.EhrRusPn8k8vmpd5 != null && !occurence.EhrRusPn8k8vmpd5.CodeEHR.IsEmpty)
                            {
                                mkb = occurence.EhrRusPn8k8vmpd5.CodeEHR.Value;
                            }
                        }

                        bool found = false;
                        // An occurrence is main when its code is in the returned list, or when its
                        // CauseOfDeath is 3. The slot-3 rule only applies while the list has
                        // entries, so an empty list sets every occurrence to false.
                        foreach ( string code in mkbList )
                        {
                            if ( string.Equals(mkb, code) || occurence.CauseOfDeath.Value == 3)
                            {
                                occurence.MainReason.Value = true;
                                found = true;
                                break;
                            }
                        }
                        if ( !found )
                        {
                            occurence.MainReason.Value = false;
                        }
                    }

                    // Refreshes the causes list and marks the form dirty so the new MainReason
                    // flags get saved.
                    this.DeathCausesDbcListView.RefreshData();
                    this.SetDirty();
                    return;
                }

            }
            else
            {
                MessageBox.Show("Не настроен каталог программы для определения основной причины смерти.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region VCLibDateBox_OnEdited
        private void MomsBirthdateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            // Only refreshes the mother's age label, which shows a value derived from the edited
            // birthdate.
            this.MomsAgeDbcLabel.RefreshData();
        }
        /// <summary>
        /// Keeps the birth year box in step with the birthday. With a birthday set, the year is
        /// taken from it and the box is locked. With the birthday cleared, the box is unlocked and
        /// the stored year is kept for manual editing.
        /// </summary>
        private void BirthdayVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            if (Death.Birthday.IsNull)
            {
                this.YearAKUZNumBox.ForceReadOnly = false;
                this.YearAKUZNumBox.RefreshData();
            }
            else
            {
                // A birthday in 1950 sets BirthYear to 1950. This handler does not call SetDirty.
                this.YearAKUZNumBox.ForceReadOnly = true;
                (Death as MEDICAL_DEATH_CERTIFICATE).BirthYear.Value = Death.Birthday.Value.Year;
                this.YearAKUZNumBox.RefreshData();
            }

        }
        #endregion

        #region Обработка события кнопки DocRecip
        /// <summary>
        /// Edits the recipient document details on a clone, so cancelling the sub-form leaves Death
        /// untouched. A non-null result is merged back with overwrite, marked dirty and
        /// redisplayed.
        /// </summary>
        private void EditDocumentButton_Click ( object sender, EventArgs e )
        {
            MEDICAL_DEATH_CERTIFICATE death = (MEDICAL_DEATH_CERTIFICATE)((BaseObject)this.Death).Clone() as MEDICAL_DEATH_CERTIFICATE;
            death = PriteTra.Processes.UI.OpenFormProcess.Run(death, true, "deathDocumentRecipient", this) as MEDICAL_DEATH_CERTIFICATE;
            if (death != null)
            {
                this.Death.MergeFrom(death, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }


        #endregion

        #region Событие кнопки MoAttach

        /// <summary>
        /// Проверка прикрепления к МО.
        /// </summary>
        private void CheckMoAttachmentLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            // Adds the name, birthday and SNILS paths to the existing FetchAttributes, unlike
            // Print, which replaces them, and refetches so the lookup uses stored values.
            PriteTra.Expression.PathsCollection collection = new PriteTra.Expression.PathsCollection();
            collection.Add(new PriteTra.Expression.Path(MEDICAL_DEATH_CERTIFICATE.siaLastName));
            collection.Add(new PriteTra.Expression.Path(MEDICAL_DEATH_CERTIFICATE.siaFirstName));
            collection.Add(new PriteTra.Expression.Path(MEDICAL_DEATH_CERTIFICATE.siaFatherName));
            collection.Add(new PriteTra.Expression.Path(MEDICAL_DEATH_CERTIFICATE.siaBirthday));
            collection.Add(new PriteTra.Expression.Path(MEDICAL_DEATH_CERTIFICATE.siaSNILS));
            PriteTra.Expression.PathsCollection path = collection;
            Death.FetchAttributes.Add(path);
            Death.Fetch();

            // Missing name parts and SNILS are sent as empty strings. The birthday value is read
            // directly, and the lookup date is the current date from LocalConfiguration.
            var lastName = Death.LastName.IsEmpty ? string.Empty : Death.LastName.Value;
            var firstName = Death.FirstName.IsEmpty ? string.Empty : Death.FirstName.Value;
            var middleName = Death.FatherName.IsEmpty ? string.Empty : Death.FatherName.Value;
            var birthday = Death.Birthday.Value;
            var doseDate = LocalConfiguration.GetDateTime().Date;
            
            var response = ImportPatientPolisysProcess.Run(
                lastName: lastName,
                firstName: firstName,
                middleName: middleName,
                birthDay: birthday,
                doseDate: doseDate,
                snils: Death.SNILS == null || Death.SNILS.IsEmpty ? string.Empty : Death.SNILS.Value);

            // A string response is shown to the user unchanged as the check result, and the clinic
            // is not changed.
            if ( response is string )
            {
                var message = new System.Text.StringBuilder("Результаты проверки:");
                message.AppendLine();
                if ( response != null )
                {
                    message.AppendLine(response as string);
                }
                else
                {
                    message.AppendLine("Данные застрахованного лица не найдены");
                }
                MessageBox.Show(this, (string)response, "Поиск данных застрахованного лица", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // For a Hashtable list, only the first entry is used, because every branch inside the
            // loop returns. An empty list or any other response type ends the handler silently.
            var list = response as List<Hashtable>;
            if (list != null && list.Count > 0)
            {
                foreach ( Hashtable hash in list )
                {
                    var lpuCode = hash["LpuCode"] as string;
                    if ( lpuCode != null && !string.IsNullOrEmpty(lpuCode) )
                    {
                        // Only the first six characters of the returned code are matched against
                        // clinic codes. Codes of fewer than six characters are rejected as invalid.
                        if ( lpuCode.Length >= 6 )
                        {
                            var lpuCodeCriterion = new PriteTra.Expression.Criterion(LPU_MAIN.siaLpuCode, new PriteTra.Expression.ConstOperand(lpuCode.Substring(0, 6)));
                            var query = new PriteTra.Expression.Query("AKUZ.LPU_MAIN", lpuCodeCriterion);
                            query.ReturnAttributes.Add(LPU_MAIN.siaName);
                            // Only the first matching clinic is used. It becomes MoRegistration,
                            // its link box is refreshed and the form is marked dirty. No match
                            // shows the code that was received.
                            var res = query.Run() as PriteTra.Common.QueryResult;
                            if ( res.Count > 0 )
                            {
                                Death.MoRegistration = (LPU_MAIN)res[0];
                                MoRegistrationVCLibLinkBox.RefreshData(); 
                                this.SetDirty();
                                return;
                            }
                            else
                            {
                                MessageBox.Show("Не найдена МО. В результате проверки прикрепления в ТФОМС получен код: " + lpuCode);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("В результате проверки прикрепления в ТФОМС получен некорректный код МО: " + lpuCode);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("В результате проверки прикрепления в ТФОМС не найден код МО");
                        return;
                    }
                }
            }
        }
        #endregion

        #region Обработка события кнопки MedicalPatientDocIdType
        /// <summary>
        /// Same clone, edit and merge pattern as the recipient document button, but with the
        /// PatientDocument form. A null result leaves Death unchanged.
        /// </summary>
        private void PatientDocButton_Click ( object sender, EventArgs args )
        {
                MEDICAL_DEATH_CERTIFICATE medicalReleation = (MEDICAL_DEATH_CERTIFICATE)((BaseObject)this.Death).Clone();
                medicalReleation = (MEDICAL_DEATH_CERTIFICATE)PriteTra.Processes.UI.OpenFormProcess.Run((BaseObject)medicalReleation, true, "PatientDocument", (IWin32Window)this, (PriteTra.Expression.Path)null) ;
                if (medicalReleation != null)
                {
                    this.Death.MergeFrom((PriteTra.Common.BaseObject)medicalReleation, PriteTra.Common.MergeOverwriteMode.Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
        }

        #endregion

        #region Обработка события кнопки Найти
        private void FindRecipientButton_Click ( object sender, EventArgs e )
        {
            // Leaves the recipient search to SearchCard.
            SearchCard();
        }
        #endregion
    }
}
