/*
 * Extends the perinatal death certificate form with data loading, validation, card-note editing,
 * culling of print records, address editing and certificate printing. GetRequiredAttributes widens
 * what is fetched with the certificate, and the handlers edit the in-memory certificate and mark
 * the form dirty. NotValidCreatedCardNotes, keyed by medical record ID, is shared by the card-note
 * handler, culling and the validation routine in DeathCertificateForm. Print checks settings,
 * template and type, then either prints from a throwaway clone for preview or saves, allocates a
 * serial number, checks it for uniqueness and range, saves a new print record, merges it back and
 * generates the document on the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Davos.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Common.Fields;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;
using PriteTra.Davos.Collections;
using PriteTra.Report;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	/// <summary>
	/// Свидетельство о перинатальной смерти
	/// </summary>
	public partial class PerinatalDeathCertificateForm : AKUZDataForm
	{
	    /// <summary>
		/// Получает необходимые аттрибуты для просмотра и редактирования данных
		/// </summary> 
		/// <param name="context">Контекст, в котором выполняется проверка</param>
		/// <returns>Список путей коллекций необходимых атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            // The base paths come first and the form's own paths are appended, so the certificate
            // is fetched with every attribute these handlers read.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            // Loads the main LPU behind the certificate's post; Print walks the same chain through
            // Post, Division and Branch to limit the number-uniqueness query to one LPU.
            pathsCollection.Add(new Path(
					AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipPost,
					AKUZ.Entities.RESOURCE.sipDivision,
					AKUZ.Entities.DIVISION.sipBranch,
		   AKUZ.Entities.BRANCH.sipLpuMain));
            // The culled flag and evidence type of each print record are read by the culling
            // handler and by Print's check against the current print.
            pathsCollection.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.siaCulled));
            pathsCollection.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType));
            // The perinatal flag on each CDA record hanging off each print record.
            pathsCollection.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.siaIsPerinatal));
            // The name attribute of the record each print record points to through
            // EhrRus45DUSF0KQ4; Print sets that reference from DictType.
            pathsCollection.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sipEhrRus45DUSF0KQ4,
                EHR.Entities.EHR_RUS_45DUSF0KQ4.siaNameEHR));
            // The patient of the ambulance card the certificate belongs to.
            pathsCollection.Add(new Path(
	                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard,
	                AKUZ.Entities.AMBULANCE_CARD.sipPatient));
			pathsCollection.Add(new Path(AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE.sipChildRegistration));
            // For both CDA collections, the card note's EmdrBaseObjectID is fetched with the
            // record.
            pathsCollection.Add(new Path(
                  AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                  AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                  AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipCardNote,
                  AKUZ.Entities.CARD_NOTE.siaEmdrBaseObjectID));
            pathsCollection.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s,
                AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipCardNote,
                AKUZ.Entities.CARD_NOTE.siaEmdrBaseObjectID));
		    return pathsCollection;
		}

        /// <summary>
		/// Обеспечивает выполнения действий перед проверкой формы на корректность
		/// </summary>
		/// <returns></returns>
		protected override bool BeforeValidate()
		{
            // If base validation fails, the shared death-certificate check is skipped and the form
            // stays invalid.
            if (!base.BeforeValidate())
            {
                return false;
            }
            // Passes the certificate, the form, the invalid card-note dictionary and the list
            // view, so the shared routine works on this form's state.
            return DeathCertificateForm.CustomBeforeValidate(PerinatalDeathCertificate, this, NotValidCreatedCardNotes, CardNotesListView);
		}

	    /// <summary>
		/// Обработчик события ItemActivate списка попаданий
		/// </summary>
        private void CardNotesListView21_ItemActivate(object sender, EventArgs e)
		{
            // The as cast yields null when nothing is selected or the selection is not a
            // CARD_NOTE, and the handler then does nothing.
            var cardNote = CardNotesListView.SelectedObject as CARD_NOTE;
			if (cardNote == null)
			{
				return;
			}
			// The note is edited as a clone, so cancelling the form leaves the certificate
			// unchanged; a null result means nothing is merged.
			var newCardNote = OpenFormProcess.Run(cardNote.Clone(), true, "AsyncSendingContext",
				this, null) as CARD_NOTE;
			if (newCardNote == null)
			{
				return;
			}
			// Overwrite mode replaces the apartment's copy of the note with the edited one, and
			// the form is then marked dirty.
			PerinatalDeathCertificate.Apartment.Add(newCardNote, MergeOverwriteMode.Overwrite);
			SetDirty();
            CardNotesListView.RefreshData();
			// Only a note already tracked as invalid has its entry replaced with the edited copy;
			// untracked notes are not added.
			if (NotValidCreatedCardNotes.ContainsKey(newCardNote.MedicalRecordID.Value))
			{
				NotValidCreatedCardNotes[newCardNote.MedicalRecordID.Value] = newCardNote;
			}
		}

        /// <summary>
        /// Toggles the culled state of the selected print record. Restoring a culled record needs
        /// the CancelReject permission. Culling a record is allowed only when it is the
        /// certificate's current print record, or when there is none.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
	    {
            // With no selected print record the menu item does nothing.
            if (PrintListView.SelectedObject != null)
            {
                PRINT_DEATH_CERTIFICATE_FORM printDeathCertificateForm = (PRINT_DEATH_CERTIFICATE_FORM)PrintListView.SelectedObject;
                // определяем, есть ли разрешение на отмену отбраковки
                if (!MedicalCertificateOfDeathClientModule.CancelReject && printDeathCertificateForm.Culled.Value)
                {
                    MessageBox.Show("Отмена отбраковки запрещена. Обратитесь к администратору!", "Отмена отбраковки", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
				// проверяем, будет ли печатная форма последней после выполнения действия
				if (!printDeathCertificateForm.Culled.Value)
				{
					// A null current print record puts no limit on which record may be culled.
					var currentPrint = PerinatalDeathCertificate.GetAttribute(MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as PRINT_DEATH_CERTIFICATE_FORM;
					if (currentPrint != null && !BaseObject.Equals(currentPrint, printDeathCertificateForm))
					{
						MessageBox.Show("Выбрана не последняя действующая запись печати!", "Отмена отбраковки", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
                // When culling, each card note of the record has the record's CDA collections
                // cleared, its ID dropped from NotValidCreatedCardNotes so validation no longer
                // tracks it, and its deathRemoved flag set.
                if (!printDeathCertificateForm.Culled.Value)
                {
                    foreach (CARD_NOTE cardNote in (ChildList)printDeathCertificateForm.GetAttribute(new Path(PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes)))
                    {
						if (printDeathCertificateForm.CdaDeathCertificateV5s.Count > 0)
                        {
                          printDeathCertificateForm.CdaDeathCertificateV5s.RemoveAll();  
                        }
						if (printDeathCertificateForm.CdaDeathSertificates.Count > 0)
                        {
							printDeathCertificateForm.CdaDeathSertificates.RemoveAll();
                        }
                        NotValidCreatedCardNotes.Remove(cardNote.MedicalRecordID.Value);
						cardNote.deathRemoved = true;
                    }
					// The record is taken again from the certificate's apartment, and the print
					// card notes are refilled from the data object.
					printDeathCertificateForm = (PRINT_DEATH_CERTIFICATE_FORM)PerinatalDeathCertificate.Apartment[printDeathCertificateForm];
                    DeathCertificateForm.FillPrintDeathCardNotes(DataObjectAtPath, this);
    				printDeathCertificateForm = (PRINT_DEATH_CERTIFICATE_FORM)PerinatalDeathCertificate.Apartment[printDeathCertificateForm];
                    DeathCertificateForm.FillPrintDeathCardNotes(DataObjectAtPath, this);
                }
                // расбраковываем или браикуем
                printDeathCertificateForm.Culled.Value = !printDeathCertificateForm.Culled.Value;
                // After the flag is inverted, the card-note list, the dirty flag and the form are
                // refreshed so the new state is shown and saved later.
                CardNotesListView.RefreshData();
                SetDirty();
                RefreshData();
            }
	    }

        /// <summary>
         /// Обработчик события Click кнопки PrintButton
         /// </summary>
         /// <param name="sender">Объект-отправитель</param>
         /// <param name="e">Параметры прицепленного события</param>
         private void PrintButton_Click(object sender, EventArgs e)
         {
	         // Passes false, so this button takes the path that saves and numbers the print; true
	         // produces only an unsaved preview.
	         Print(false);
         }

	    /// <summary>
	    /// Prints the certificate or, when preview is true, a throwaway preview. Each failed check
	    /// shows a message and returns before any save.
	    /// </summary>
	    private void Print(bool preview)
        {
            // The template path is built from the first configuration entry only; the break stops
            // the loop there. With no entry, path stays null and is reported as a missing
            // template.
            String path = null;
			foreach (VCLib.Entities.REPORTS_CONFIG reportsConfig in GetTemplateConfigProcess.Run("PerinatalDeathCertificate"))
            {
                path = FileReaderHandler.GetDefaultReportFilePath();
                // Keeps the directory of the default report path and swaps in the configured
                // template path, so templates sit beside the default report file.
                path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), reportsConfig.TemplatePath.Value);
                break;
            }
			// Printing is refused when either range bound is missing.
			if (LocalConfiguration.LpuSettings.PerinatalDeathCertificateNumberBegin.IsNull
				|| LocalConfiguration.LpuSettings.PerinatalDeathCertificateNumberEnd.IsNull)
			{
				MessageBox.Show(this, "В настройках МО не указан диапазон номеров свидетельств о смерти!",
                    "Печать свидетельства о смерти.", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;
			}
			// Index -1 means no print type is chosen. The code later uses SelectedIndex + 1 both
			// as the DictType key and as the evidence type code, so index 0 is type 1.
			if (TypeComboBox.SelectedIndex == (-1))
			{
				MessageBox.Show(this, "Не заполнено поле тип печати!", "Печать свидетельства о смерти.",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
            byte[] temlpateFile;
            if (path != null)
            {
                try
                {
                    // Any read error is shown to the user and printing stops before data is
                    // fetched or saved.
                    temlpateFile = File.ReadAllBytes(path);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, exception.Message, "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, "В конфигурационном файле не указан шаблон!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
			// Adds, for both CDA collections of every print record, the attributes their entity
			// types require in a validation context, so IsValid can check those records after the
			// fetch.
			var attribuesAdding = new PathsCollection();
			attribuesAdding.GetCollection(new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms, AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s)).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_CERTIFICATE_V5", new ValidationContext()));
            attribuesAdding.GetCollection(new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms, AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates)).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_SERTIFICATE", new ValidationContext()));

			PerinatalDeathCertificate.FetchAttributes = attribuesAdding;
			PerinatalDeathCertificate.Fetch(false);
			if (!IsValid())
			{
				return;
			}
			// The length of the range start sets the width of the serial; a start of "000100"
			// gives i = 6.
			Int32 i = LocalConfiguration.LpuSettings.PerinatalDeathCertificateNumberBegin.Value.Length;
			Boolean createNew = true;
			PERINATAL_DEATH_CERTIFICATE printedCertificate = null;
			if (preview)
			{
				// Preview works only on a clone with a new print record that is never saved, so
				// the certificate and the number counter stay untouched.
				var clonePerinatalDeathCertificate = (PERINATAL_DEATH_CERTIFICATE)PerinatalDeathCertificate.Clone();
				var printDeathCertificateFormClone = (PRINT_DEATH_CERTIFICATE_FORM)clonePerinatalDeathCertificate.PrintDeathCertificateForms.AddNewChild();
				printDeathCertificateFormClone.IssueDate.Value = IssueDateTimePicker.Value.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
				// The preview number is the series followed by i nines; series "AB" with i = 6
				// gives "AB999999".
				printDeathCertificateFormClone.EvidenceNumber.Value = (LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.IsNull ? "" : LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.Value) + "".PadLeft(i, '9');
			    printDeathCertificateFormClone.EhrRus45DUSF0KQ4 = DictType[TypeComboBox.SelectedIndex + 1];
                if (DuplicateCheckBox.Checked)
                {
                    printDeathCertificateFormClone.Duplicate.Value = true;
                }
			    printedCertificate = clonePerinatalDeathCertificate;
			}
			else
			{
				// With PrintQuestion on, unsaved changes are saved without asking and then the
				// user is asked whether to print. Answering No still allocates the number and
				// saves the print record below; it skips only the type checks and the document
				// generation.
				if (MedicalCertificateOfDeathClientModule.PrintQuestion)
				{
					if (PerinatalDeathCertificate.IsModified(true) || _IsDirty)
					{
						if (!DoSave())
						{
							return;
						}
					}
					Boolean yesOrNo = MessageBox.Show(this, "Печатать свидетельство?",
						"Печать свидетельства о смерти", MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) != DialogResult.No;
					if (!yesOrNo)
					{
						createNew = false;
					}
				}
				else
				{
					// With PrintQuestion off, unsaved changes must be confirmed and saved;
					// declining or a failed save stops printing.
					if (PerinatalDeathCertificate.IsModified(true) || _IsDirty)
					{
						if (MessageBox.Show(this, "Для продолжения необходимо сохранить\n\rСохранить данные?",
								"Печать свидетельства о смерти", MessageBoxButtons.YesNo,
								MessageBoxIcon.Question) == DialogResult.Yes)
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
				}
				if (createNew)
				{
                    // The new type is checked against the current print record: the same type is
                    // refused. After type 1 only type 4 is allowed, after type 2 only 3 or 4, and
                    // other existing types add no limit. With a current type 2 and selected index
                    // 2, type 3 passes.
                    var printDeathCertificateForms = PerinatalDeathCertificate.GetAttribute(MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as PRINT_DEATH_CERTIFICATE_FORM;
				    if (printDeathCertificateForms != null)
				    {
				        var evidenceType = (Int32) printDeathCertificateForms.GetAttribute(PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType);
				        if (evidenceType == TypeComboBox.SelectedIndex +1)
				        {
				            MessageBox.Show(this, "Выбранный тип свидетельства уже был распечатан.Ошибка!", "Печать свидетельства о смерти.",
				                MessageBoxButtons.OK, MessageBoxIcon.Information);
				            return ;
				        }
				        switch (evidenceType)
				        {
								case 1:
									if (TypeComboBox.SelectedIndex + 1 != 4)
								{
									MessageBox.Show(this, "Не правильно выбран тип свидетельства.Ошибка!", "Печать свидетельства о смерти.",
										MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}
				                break;
								case 2:
								if (TypeComboBox.SelectedIndex + 1 != 3 && TypeComboBox.SelectedIndex + 1 != 4)
								{
									MessageBox.Show(this, "Не правильно выбран тип свидетельства.Ошибка!", "Печать свидетельства о смерти.",
										MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}
				                break;
                        	}
				    }
				}
				String evidenceSerialNumber;
				// A typed number goes through Int32 and back to text, which drops leading zeros
				// before padding; "0042" becomes "42", then "000042" when i is 6.
				if (!String.IsNullOrEmpty(NumberTextBox.Text))
				{
					Int32 numberPrint;
					if (!Int32.TryParse(NumberTextBox.Text, out numberPrint))
					{
						MessageBox.Show(this, "Некорректно указан номер!", "Печать свидетельства о смерти.",
						 MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					evidenceSerialNumber = numberPrint.ToString();
				}
				else
				{
					// An unparsable range start leaves initialNumber at 0.
					Int32 initialNumber;
					Int32.TryParse(LocalConfiguration.LpuSettings.PerinatalDeathCertificateNumberBegin.Value, out initialNumber);
					String generatorName;
					// The generator name joins the LPU code, the series if set, the start number
					// and, with YearUniqueness, the issue year. Each such combination therefore
					// keeps its own counter.
					if (!LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.IsNull)
                    {
						generatorName = MedicalCertificateOfDeathClientModule.YearUniqueness ? 
							String.Format("{0}/{1}/{2}/{3}", LocalConfiguration.LpuMain.Code.Value, LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.Value, initialNumber, IssueDateTimePicker.Value.Date.Year) 
							: String.Format("{0}/{1}/{2}", LocalConfiguration.LpuMain.Code.Value, LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.Value, initialNumber);
                    }
					else
                    {
						generatorName = MedicalCertificateOfDeathClientModule.YearUniqueness ? 
							String.Format("{0}/{1}/{2}", LocalConfiguration.LpuMain.Code.Value, initialNumber, IssueDateTimePicker.Value.Date.Year) 
							: String.Format("{0}/{1}", LocalConfiguration.LpuMain.Code.Value, initialNumber);
                    }
					// The generated value is offset from the range start: with a start of 100 and
					// a generated 3, the serial is 102.
					evidenceSerialNumber = (initialNumber + GEN_NUMBERS.GenerateNumber("AKUZ.PERINATAL_DEATH_CERTIFICATE", generatorName, null) - 1).ToString();
				}
				// Pads to the width of the range start: "102" with i = 6 becomes "000102".
				evidenceSerialNumber = evidenceSerialNumber.PadLeft(i, '0');
				// проверяем номер на уникальность
				var query = new QueryValue();
                query.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
				query.Top = 1;
				query.Value = PRINT_DEATH_CERTIFICATE_FORM.siaPrintDeathCertificateFormID;
				var criteria = new Criteria();
				criteria.Add(new Criterion(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber), new ConstOperand((LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.IsNull ? "" : LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.Value) + evidenceSerialNumber)));
                criteria.Add(new Criterion(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(((RESOURCE)PerinatalDeathCertificate.Post).Division.Branch.LpuMain)));
				if (MedicalCertificateOfDeathClientModule.YearUniqueness)
				{
					criteria.Add(new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate)), new ConstOperand(IssueDateTimePicker.Value.Date.Year)));
				}
				query.Condition = criteria;
				// A clash aborts the print; pressing Print again draws the next generated number.
				if (query.Run().Count > 0)
				{
                    MessageBox.Show(this, "Cвидетельство о смерти с номером(" + evidenceSerialNumber + ") уже существует!Нажмите кнопку ПЕЧАТЬ еще раз.", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (String.IsNullOrEmpty(evidenceSerialNumber))
				{
					MessageBox.Show(this, "Не удалось проставить номер свидетельства о смерти! Обратитесь к Администратору!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// The range checks parse the serial and both bounds as Int32.
				if (Int32.Parse(evidenceSerialNumber) > Int32.Parse(LocalConfiguration.LpuSettings.PerinatalDeathCertificateNumberEnd.Value))
				{
					MessageBox.Show(this, "Закончился диапазон выписки свидетельств о смерти!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
				}
				// This check matters mostly for typed numbers, since a generated serial starts at
				// the range start.
				if (Int32.Parse(evidenceSerialNumber) < Int32.Parse(LocalConfiguration.LpuSettings.PerinatalDeathCertificateNumberBegin.Value))
				{
					MessageBox.Show(this, "Указанный номер не входит в диапазон выписки свидетельств о смерти!", "Печать свидетельства о смерти.", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// The new print record is added to a clone and saved on its own. The clone is then
				// merged back with overwrite, so the form's certificate holds the saved record,
				// and printedCertificate is taken from it.
				var clonePerinatalDeathCertificate = (PERINATAL_DEATH_CERTIFICATE)PerinatalDeathCertificate.Clone();
                var printDeathCertificateFormClone = (PRINT_DEATH_CERTIFICATE_FORM)clonePerinatalDeathCertificate.PrintDeathCertificateForms.AddNewChild();
                printDeathCertificateFormClone.IssueDate.Value = IssueDateTimePicker.Value.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                printDeathCertificateFormClone.EvidenceNumber.Value = (LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.IsNull ? "" : LocalConfiguration.LpuSettings.PerinatalDeathCertificateSeria.Value) + evidenceSerialNumber;
			    printDeathCertificateFormClone.EhrRus45DUSF0KQ4 = DictType[TypeComboBox.SelectedIndex + 1];
				// The electronic-form flag is set only on a real print, not on the preview record.
				printDeathCertificateFormClone.IsElectronicForm.Value = IsElectronicCheckBox.Checked;
                if (DuplicateCheckBox.Checked)
                {
                    printDeathCertificateFormClone.Duplicate.Value = true;
                }
                printDeathCertificateFormClone.Save();
				PerinatalDeathCertificate.MergeFrom(clonePerinatalDeathCertificate, MergeOverwriteMode.Overwrite);
				printedCertificate = PerinatalDeathCertificate.GetTheSame<PERINATAL_DEATH_CERTIFICATE>();
				BeforeValidate();
				PrintListView.RefreshData();
				// Selects the new record so the list shows what was just printed.
				PrintListView.SelectedObject = printDeathCertificateFormClone;
			}
            // The document is built from the template bytes by the CREATE_DOCUMENT_FROM_MEMORY
            // process with server-side generation forced. SMART_FETCH is on only for a real print.
            if (createNew)
			{
				String templateFileName = System.IO.Path.GetFileName(path);
				Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", printedCertificate);
				process.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
				process.SetParameterValue("TemplateName", templateFileName);
				process.SetParameterValue("TemplateContent", temlpateFile);
				process.SetParameterValue("NEED_FETCH", true);
				process.SetParameterValue("SMART_FETCH", !preview);
                if (preview)
                {
					// Preview sets OutputFormat to 1 and names the output after the template with
					// a .pdf extension.
					process.SetParameterValue("OutputFormat", 1);
					process.SetParameterValue("OutputName", (System.IO.Path.GetFileNameWithoutExtension(path) + ".pdf"));
                }
				// The process result is looked up by the process itself, and only the first report
				// is opened.
				ReportResults reportResultses = (ReportResults)process.Run()[process];
				if (reportResultses != null && reportResultses.Count > 0)
				{
					Utils.OpenFile(reportResultses[0], false);
				}
			}
			// Preview leaves the inputs alone. A real print clears the typed number so the next
			// print draws a generated one, and clears the duplicate flag.
			if (preview)
			{
				return;
			}
			NumberTextBox.Text = String.Empty;
			if (DuplicateCheckBox.Checked)
            {
				DuplicateCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Обработчик события Click кнопки AddressLegalEditButton
        /// </summary>
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Параметры прицепленного события</param>
        private void AddressLegalEditButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The address is edited on a clone of the certificate. A missing address gets a
                // new PATIENT_ADDRESS instance on the clone only, so cancelling leaves the
                // certificate unchanged.
                PERINATAL_DEATH_CERTIFICATE clone = (PERINATAL_DEATH_CERTIFICATE)PerinatalDeathCertificate.Clone();
                if (clone.Address == null)
                {
                    clone.Address = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                }
                // The clone is merged back only when the form returns a BaseObject; otherwise it
                // is dropped. Errors go to ExceptionHandler.Catch.
                if (OpenFormProcess.Run(clone.Address, true, null, this, new Path(MEDICAL_DEATH_CERTIFICATE.sipAddress)) is BaseObject)
                {
                    PerinatalDeathCertificate.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    AdressDbcTextBox.RefreshData();
                    DistrictDbcComboBoxTbl.RefreshData();
                }
            }
            catch (Exception exception)
            {
                PriteTra.Client.ExceptionHandler.Catch(exception);
            }
        }
        /// <summary>
        /// Takes the date part from the birthday field and the time of day from the stored
        /// Birthday, and writes the result back only when a stored value exists.
        /// </summary>
        private void BirthdayTimeDateBox_OnEdited(object sender, EventArgs e)
        {
            // A year of 1 is the DateTime default, meaning the field has not been set yet; in that
            // case it is filled from the stored Birthday instead.
            if (birthday.Year != 1)
            {
                if (!PerinatalDeathCertificate.Birthday.IsNull)
                {
                    birthday = birthday.Date.Add(PerinatalDeathCertificate.Birthday.Value.TimeOfDay);
                    PerinatalDeathCertificate.Birthday.Value = birthday;
                }
            }
            else
            {
                birthday = PerinatalDeathCertificate.Birthday.Value;
            }
            BirthdayVCLibDateBox.RefreshData();
        }
	}
}
