/*
 * Finds a patient from the text typed in the search box and copies that patient's name, SNILS and
 * identity document into the death certificate's recipient fields. SearchCard turns the text into
 * one query condition, runs the query, and opens a modal list when more than one patient matches.
 * The static helpers deal with card notes. They validate card notes, find EMDR templates that have
 * no card note yet for an object, create card notes from those templates through a process, and
 * load the card notes linked to the certificate's print forms into the object's apartment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using System.Text;
using PriteTra.Common.UI;
using System.Text.RegularExpressions;
using VCLib.Common;

namespace AKUZ.Client
{
	public partial class DeathCertificateForm : AKUZDataForm
	{

		private void SearchCard()
		{
			if (string.IsNullOrEmpty(SearchTextBox.Text))
				return;
			this.searchText = SearchTextBox.Text;
			// Both cases of ё are replaced by е, and the text is split into tokens on spaces; runs
			// of spaces give no empty tokens.
			string[] split = Regex.Replace(this.searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (split.Length == 0)
				return;

			Query q = new Query(PATIENT._Entity);
			q.ReturnAttributes = new PathsCollection();
			q.ReturnAttributes.Add(new Path(PATIENT.siaFIO));
			q.ReturnAttributes.Add(new Path(PATIENT.siaLastName));
			q.ReturnAttributes.Add(new Path(PATIENT.siaFirstName));
			q.ReturnAttributes.Add(new Path(PATIENT.siaFatherName));
			q.ReturnAttributes.Add(new Path(PATIENT.siaDocIssueDate));
            q.ReturnAttributes.Add(new Path(PATIENT.siaDocIssueOrg));
            q.ReturnAttributes.Add(new Path(PATIENT.siaDocSeries));
            q.ReturnAttributes.Add(new Path(PATIENT.siaDocIssueOrgNumber));
            q.ReturnAttributes.Add(new Path(PATIENT.siaDocNumber));
			q.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
			
			Criteria c = new Criteria();
			// SNILS is tested first, on the whole text with dashes and spaces removed, so "123 456
			// 789 01" is a SNILS search even though it splits into four tokens.
			string snum = searchText.Replace("-", "").Replace(" ", "");
			if (snum.Length == 11 && System.Text.RegularExpressions.Regex.IsMatch(snum, @"^\d+$"))
			{
				// Inserts run right to left so earlier indices stay valid: "12345678901" becomes
				// "123456789 01", then "123456-789 01", then "123-456-789 01".
				c.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(snum.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
			}
			else
				if (split.Length == 1)
				{
					// A single token with a leading + or - and at least one more character is a
					// policy number; it matches patients who have any policy with that number.
					if (split[0].Length > 1 && (split[0][0] == '+' || split[0][0] == '-'))
					{
						CriterionChildExists existsPolicy = new CriterionChildExists(POLICY._Entity,
							new Path(PATIENT.sicPolicys),
							new Criterion(POLICY.siaNumber, new ConstOperand(split[0].Substring(1)))
							);
					
						c.Add(existsPolicy);
					}
					else
					{
						DateTime birthDate;
						// The date is parsed in the current culture, and years before 1900 are
						// rejected, so such text falls through to the card number or name search.
						if (DateTime.TryParse(split[0], out birthDate) && birthDate.Year >= 1900)
						{
							c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(birthDate)));
						}
                        else if (Regex.IsMatch(searchText, @"[0-9]") &&
                            TryGetSearchFilterByNumber(searchText.Trim(), out var lexem))
                        {
                            // Any digit in the text makes this a card number search, matched
                            // through the patient's ambulance cards. The base
                            // TryGetSearchFilterByNumber always returns true, so without an
                            // override the name prefix search below is reached only for text with
                            // no digits.
                            var subCriteria = new Criteria();
                            subCriteria.Add(lexem);

                            CriterionChildExists existsAmbulanceCard = new CriterionChildExists(AMBULANCE_CARD._Entity,
                            new Path(PATIENT.sicAmbulanceCards),
                         
                            subCriteria);
                            c.Add(existsAmbulanceCard);

                        }
                        else
						{
							// A single plain token is a prefix match on the full name.
							c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(split[0] + "%"), CriterionOperator.Like));
						}
					}
				}
				else if (split[0][0] == '+' || split[0][0] == '-')
				{
					// Series and number sit in one Criteria inside the child-exists, so a single
					// policy must match both; the first token loses its sign prefix to become the
					// series.
					Criteria cpolicy = new Criteria();
					cpolicy.Add(new Criterion(POLICY.siaSerial, new ConstOperand(split[0].Substring(1))));
					cpolicy.Add(new Criterion(POLICY.siaNumber, new ConstOperand(split[1])));

					CriterionChildExists existsPolicy = new CriterionChildExists(POLICY._Entity,
						new Path(PATIENT.sicPolicys),
						cpolicy
						);
					c.Add(existsPolicy);
				}
				else
				{
                    int num;
                    // "Name number" means a surname prefix plus a birth year or date; "Ivanov
                    // 1980" needs FIO like "Ivanov%" and a birthday from 1 January 1980 up to, but
                    // not including, 1 January 1981.
                    if (int.TryParse(split[1], out num))
                    {
						c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(split[0] + "%"), CriterionOperator.Like));
						SetBirthdateCriteria(num, split[1], c);
                    }
                    else
                    {
						// Otherwise the tokens are last, first and middle name. A numeric third
						// token is taken as the birth year or date in place of a middle name; a
						// fourth token is read only when the third was a name.
						string ln = split[0];
						String fn = split.Length > 1 ? split[1]: String.Empty;
						string mn = String.Empty;
						if (split.Length > 2)
						{
							if (int.TryParse(split[2], out num))
							{
								SetBirthdateCriteria(num, split[2], c);
							}
							else
							{
								mn = split[2];
								if (split.Length > 3 && int.TryParse(split[3], out num))
								{
									SetBirthdateCriteria(num, split[3], c);
								}
							}
						}

                        // Each name part becomes a prefix, with non-breaking spaces between parts:
                        // "Ivanov Iv" gives "Ivanov%", a non-breaking space, "Iv%", a non-breaking
                        // space, then "%".
                        var newSearchParam = String.Format("{1}%{0}{2}%{0}{3}%", '\u00A0',
                            ln, fn, mn);

						c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(newSearchParam), CriterionOperator.Like));
					}
				
				}
			
			q.Condition = c;
			// Two rows are enough to tell one match from several; the list form runs the full
			// condition again through PreferedFilterLexem.
			q.Top = 2;
			PATIENT patient = null;
			// The grey box and wait cursor mark a search in progress; DoEvents lets them repaint
			// before the query blocks the UI thread.
			SearchTextBox.BackColor = System.Drawing.Color.Gray;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				Application.DoEvents();
				QueryResult result = q.Run();
				// No rows leaves patient null, and the box turns red in the finally block.
				if (result.Count == 1)
				{
					patient = result[0] as PATIENT;
				}
				else if (result.Count > 1)
				{
					StandardListFormParameters param = new StandardListFormParameters();
					param.Entity = q.EntityName;
					param.Context = CAPTION;
					param.FetchAttributes = q.ReturnAttributes;
					param.PreferedFilterLexem = q.Condition;
					param.MultiSelect = false;
					param.SaveListState = false;

					// The list is modal and single-select; cancelling it gives null.
					patient = OpenListProcess.OpenListModal(param) as PATIENT;
				}

				if (patient != null)
				{
					Death.RecipientsLastName.Value = patient.LastName.Value;
					Death.RecipientsFirstName.Value = patient.FirstName.Value;
					Death.RecipientsFatherName.Value = patient.FatherName.Value;
					// SNILS is copied only when the patient has one, and document series and
					// number only as a pair, so a half-filled document does not overwrite the
					// recipient's data.
					if (patient.SNILS != null && !patient.SNILS.Snils.IsNull)
					{
						Death.RecipientSnils.Value = patient.SNILS.Snils.Value;
					}
                    if (!patient.DocSeries.IsNull && !patient.DocNumber.IsNull)
                    {
                        Death.RecipientsDocumentSeria.Value = patient.DocSeries.Value;
                        Death.RecipientsDocumentNumber.Value = patient.DocNumber.Value;

                    }
                    if (!patient.DocIssueDate.IsNull)
                        Death.RecipientDocumentDate.Value = patient.DocIssueDate.Value;

                    if (!patient.DocIssueOrg.IsNull && !patient.DocIssueOrgNumber.IsNull)
                        Death.RecipientsDocumentData.Value = patient.DocIssueOrg.Value + " " + patient.DocIssueOrgNumber.Value;
                    // The bound controls are refreshed so they show the values just written to
                    // Death.
                    RecipientDbcTextBox.RefreshData();
					LastNameTextBox.RefreshData();
					FirstNameTextBox.RefreshData();
					FatherNameTextBox.RefreshData();
					SnilsMaskedTextBox.RefreshData();
					RecipientDocumentDbcTextBox.RefreshData();
				}

			}
			finally
			{
				this.Cursor = Cursors.Default;
				// This runs even when the query throws, so the box ends green only when a patient
				// was chosen, and red otherwise.
				this.SearchTextBox.BackColor = patient != null ? Color.LightGreen : Color.Red;
			}

		}

		private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter starts the search; other keys do nothing here.
			if (e.KeyCode == Keys.Return)
			{
				SearchCard();
			}
		}

        /// <summary>
        /// When cards are shown with the plain "{0}" format, leading zeros are trimmed, so "00123"
        /// searches for card "123". Derived forms can override this to build another filter or
        /// return false.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');

			lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber),
				new ConstOperand(searchText));
			return true;
		}

		private static void SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            // 0–99 or a year from 1901 to the current year selects the whole calendar year; the
            // invariant culture's calendar decides the century of a two-digit year. Any other
            // number, 1900 included, must be an exact day-month-year string.
            if (number >= 0 && number <= 99 || number > 1900 && number <= DateTime.Today.Year)
            {
                DateTime start = DateTime.Parse("01-01-" + number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                DateTime end = DateTime.Parse("01-01-" + (start.Year + 1).ToString(), System.Globalization.CultureInfo.InvariantCulture);
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(start), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
            }
            else
            {
                DateTime date;
                // "15031980" matches ddMMyyyy and gives 15 March 1980. Strings matching neither
                // format add no criterion, so the search runs without a birth date filter.
                if (DateTime.TryParseExact(snum, new string[] { "ddMMyy", "ddMMyyyy" }, null, System.Globalization.DateTimeStyles.None, out date))
                {
                    c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date)));
                }
            }
		}
		
		/// <summary>
		/// An empty list returns an empty builder and leaves the dictionary unchanged.
		/// </summary>
		internal static StringBuilder CardNotesValidate(
			List<CARD_NOTE> lc, Dictionary<Guid, CARD_NOTE> notValidCardNotes)
		{
			StringBuilder errorMessages = new StringBuilder();
			foreach (var item in lc)
			{
				// Each note's messages are appended, so the result holds every note's errors,
				// while every invalid note goes into the dictionary. Add
				// throws if two notes share a MedicalRecordID.
				StringBuilder itemMessages = ValidateBaseObject(item);
				errorMessages.Append(itemMessages);
				if (itemMessages.Length > 0)
				{
					notValidCardNotes.Add(item.MedicalRecordID.Value, item);
				}
			}
			return errorMessages;
		}

		internal static List<EMDR_TEMPLATE> FindTemplatesForDeathCertificateCardNote(
			BaseObject bo, string context, Path childPath)
		{
			List<EMDR_TEMPLATE> templatesForCreate = new List<EMDR_TEMPLATE>();
			// Templates are looked up by the index of the object's entity description, and the
			// process receives a clone of bo, not bo itself.
			List<int> conversionFromEntity = new List<int> { bo.Description.Index };
			List<EMDR_TEMPLATE> listTemplates = SearchTemplateForCdaDeathCertificate(
				conversionFromEntity, context, bo.Clone());
			if (listTemplates.Count > 0)
			{
				foreach (var templ in listTemplates)
				{
					// A template is kept only when no live card note of this object already uses
					// it.
					if (!ExistCdaDocumentWithCardNoteWithCurrentTemplate(templ, bo, childPath))
					{
						templatesForCreate.Add(templ);
					}
				}
			}
			return templatesForCreate;
		}

		internal static List<CARD_NOTE> GenerateCdaDeathCertificate(
			List<EMDR_TEMPLATE> templatesForCreate, BaseObject bo, IForm form)
		{
			List<CARD_NOTE> templatesResultCardNote = new List<CARD_NOTE>();
			foreach (var emdrTemplate in templatesForCreate)
			{
				// Templates without AutoCreating are skipped; the card note is named from
				// FileDescription, or from Name when that is null.
				if (emdrTemplate.AutoCreating.Value)
				{
					string name = emdrTemplate.FileDescription.Value ?? emdrTemplate.Name.Value;
					var process = new Process("CreateCardNoteAsyncProcess");
					process.SetParameterValue("ObjectFromConvert", bo);
					process.SetParameterValue("Owner", form);
					process.SetParameterValue("EMDRTemplate", emdrTemplate);
					// OpenForms is false, so notes are created without opening their forms; runs
					// that return no card note are left out of the result.
					process.SetParameterValue("OpenForms", false);
					process.SetParameterValue("CardNoteName", name);
					CARD_NOTE cardNote = process.Run()[process] as CARD_NOTE;
					if (cardNote != null)
					{
						templatesResultCardNote.Add(cardNote);
					}
				}
			}
			return templatesResultCardNote;
		}

		internal static bool ExistCdaDocumentWithCardNoteWithCurrentTemplate(
			EMDR_TEMPLATE checkingTemplate, BaseObject bo, Path childPath)
		{
			ChildList cardNotes = bo.GetAttribute(childPath)
				as ChildList;
			foreach (CARD_NOTE item in cardNotes)
			{
				// A note counts only when it belongs to this exact object, compared by primary key
				// as a string, is not deleted, and uses an equal template.
				if (item.EmdrBaseObjectID.Value.Equals(bo.PrimaryKeyAsString) &&
					!item.Deleted.Value && item.EmdrTemplate != null &&
					item.EmdrTemplate.EqualsTo(checkingTemplate))
				{
					return true;
				}
			}
			return false;
		}

		internal static List<EMDR_TEMPLATE> SearchTemplateForCdaDeathCertificate(
			List<int> conversionFromEntity, string context, BaseObject conversionFromObject)
		{
			Process process = new Process("GetEMDRTemplatesRequiringCreatingProcess");
			// SendOnServer is false, so the process runs on the client. A result that is not a
			// template list comes back as null.
			process.SendOnServer = false;
			process.SetParameterValue("ConvertionFromEntity", conversionFromEntity);
			process.SetParameterValue("context", context);
			process.SetParameterValue("ConvertionFromObject", conversionFromObject);
			return process.Run()[process] as List<EMDR_TEMPLATE>;
		}
		internal static StringBuilder ValidateBaseObject(BaseObject bo)
		{
			StringBuilder errorMessages = new StringBuilder();
			var err = bo.Validate();
			if (err.Count > 0)
			{
				errorMessages = new StringBuilder();
				// Every message of every validation entry goes on its own line; a valid object
				// gives an empty builder.
				foreach (var e in err)
					foreach (var item in e.Value)
					{
						errorMessages.AppendLine(item.Value);
					}
			}
			return errorMessages;
		}
		public static void FillPrintDeathCardNotes(BaseObject bo, AKUZDataForm form)
		{
			// Card notes are selected when their base object is a print form of this certificate.
			// The print form ID is cast to string and compared with the note's EmdrBaseObjectID,
			// and OwnerQueryLevel 1 points that path at the outer CARD_NOTE row.
			Query q = new Query("AKUZ.CARD_NOTE");
			Criteria criteria = new Criteria(ConditionType.And);
			criteria.Add(new Criterion(new Path(CARD_NOTE.siaEmdrBaseObjectName),
						new ConstOperand("AKUZ.PRINT_DEATH_CERTIFICATE_FORM")));
			CriterionExists criterionPrintDeathCertificateForm = new CriterionExists();
			criterionPrintDeathCertificateForm.EntityName = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
			Criteria existsCriteria = new Criteria();
			existsCriteria.Add(new Criterion(
				new Cast(new LexemList{new Path(PRINT_DEATH_CERTIFICATE_FORM.siaPrintDeathCertificateFormID),
								new ConstOperand("String")}),
				new Path(CARD_NOTE.siaEmdrBaseObjectID) { OwnerQueryLevel = 1 }));
			existsCriteria.Add(new Criterion(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate),
				new BaseObjectOperand(bo, null)));
			criterionPrintDeathCertificateForm.Condition = existsCriteria;
			criteria.Add(criterionPrintDeathCertificateForm);
			q.ReturnAttributes = new PathsCollection()
			{ new Path(CARD_NOTE.siaEmdrBaseObjectID),
			new Path(CARD_NOTE.siaEmdrBaseObjectName),
			new Path(new StepAs("AKUZ.CN_CDA_DEATH_CERTIFICATE_V5"), CN_CDA_DEATH_CERTIFICATE_V5.silCdaDocument),
			new Path(new StepAs("AKUZ.CN_CDA_DEATH_SERTIFICATE"), CN_CDA_DEATH_SERTIFICATE.silCdaDocument),
			new Path(CARD_NOTE.siaDeleted),
			new Path(CARD_NOTE.sipEmdrTemplate),
			form.GetRequiredAttributes().GetCollection(new Path(MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
				PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes)) };
			q.Condition = criteria;
			QueryResult cardNoteqr = q.Run();//выполняем запрос
			MEDICAL_DEATH_CERTIFICATE death = bo as MEDICAL_DEATH_CERTIFICATE;
			QueryResult cda = null;
			// V5 CDA records are also fetched for all of the certificate's print forms, along with
			// their card notes and the attributes the form needs.
			if (death != null && death.PrintDeathCertificateForms.Count > 0)
			{
				LexemList list = new LexemList();
				foreach (var f in death.PrintDeathCertificateForms)
				{
					list.Add(new BaseObjectOperand(f));
				}
				Query qc = new Query(CDA_DEATH_CERTIFICATE_V5._Entity);
				qc.Condition = new Criterion(new Path(CDA_DEATH_CERTIFICATE_V5.sipPrintDeathCertificateForm),
					list, CriterionOperator.In);
				qc.ReturnAttributes = new PathsCollection()
				{
					new Path(CDA_DEATH_CERTIFICATE_V5.sipPrintDeathCertificateForm),
					new Path(CDA_DEATH_CERTIFICATE_V5.sipCardNote,
						CARD_NOTE.siaDeleted),
					new Path(CDA_DEATH_CERTIFICATE_V5.sipCardNote,
						CARD_NOTE.sipEmdrTemplate)
				};
				qc.ReturnAttributes.GetCollection(CDA_DEATH_CERTIFICATE_V5.sipCardNote).Add(
					form.GetRequiredAttributes().GetCollection(new Path(
					MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
					PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes)));
				cda = qc.Run();
			}

			foreach (CARD_NOTE cn in cardNoteqr)
			{
				// Both result sets are merged into bo's apartment in overwrite mode, so the
				// fetched values replace copies already loaded there.
				bo.Apartment.Add(cn, PriteTra.Common.MergeOverwriteMode.Overwrite);
			}
			if(cda != null)
            {
				foreach (CDA_DEATH_CERTIFICATE_V5 cdaDC in cda)
				{
					bo.Apartment.Add(cdaDC.CardNote, PriteTra.Common.MergeOverwriteMode.Overwrite);
				}
			}
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
