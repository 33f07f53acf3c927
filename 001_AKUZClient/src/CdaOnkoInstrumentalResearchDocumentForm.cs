/*
 * Edits an oncology instrumental research document made of five sections, each with an add button
 * and a delete button that all go to OnObjectEdition. That handler reads which section is meant
 * from the button's name: adding edits a clone of the document in a section form and merges the
 * clone back only when the form returns a result, while deleting asks for confirmation and clears
 * the section's path on the live document. Before the document is created,
 * ValidationBeforeCreation checks the five sections. GetRequiredAttributes lists the five section
 * paths together with the base set.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма документа "CdaOnkoInstrumentalResearchDocument".
	/// </summary>
	public partial class CdaOnkoInstrumentalResearchDocumentForm : CDAGreenBaseForm

	{
		/// <summary>
		/// The cast assumes the object bound to the form is this document type; any other type
		/// throws InvalidCastException.
		/// </summary>
		private CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CdaOnkoInstrumentalResearch
		{
			get { return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)DataObjectAtPath; }
		}
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaOnkoInstrumentalResearchDocumentForm()
		{
			InitializeComponent();            
		}
		#region override
		protected override void CustomInitControls()
		{
			// Each add button is paired with the delete button of the same number, the digit that
			// OnObjectEdition reads from both names; the pairing happens before
			// base.CustomInitControls runs.
			SetConnectedControls(button1Add, button1Delete);
			SetConnectedControls(button2Add, button2Delete);
			SetConnectedControls(button3Add, button3Delete);
			SetConnectedControls(button4Add, button4Delete);
			SetConnectedControls(button5Add, button5Delete);
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			try
			{
				base.RefreshData();
			}
			catch (Exception ex)
			{
				// A failure in the base refresh does not propagate; its message and stack trace
				// are shown in the form's browser text instead.
				SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
			}
		}

		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			SectionValidation(
				CdaOnkoInstrumentalResearch.CdaSectionInstrumentalResearchDocinfo,
				"Для формирования документа необходимо заполнить секцию общих сведений о документе.",
				"Для формирования документа необходимо заполнить незаполенные поля в секции сведений о документе.");
			SectionValidation(CdaOnkoInstrumentalResearch.CdaSectionResinfoResearch,
				"Для формирования документа необходимо заполнить секцию заключения.",
				"Для формирования документа необходимо заполнить незаполенные поля в секции заключения.");
			// The services and additional-data sections pass null instead of a missing-section
			// message; the services check also gets its own validation context.
			SectionValidation(CdaOnkoInstrumentalResearch.CdaSectionServices, null, "Для формирования документа необходимо заполнить незаполенные поля в секции заключения врача-специалиста.", new InstrumentalResearchServiceValidationContext());
			SectionValidation(CdaOnkoInstrumentalResearch.CdaOnkoSectionInformation, null, "Для формирования документа необходимо заполнить незаполенные поля в секции информации о дополнительных данных протокола инструментального исследования.", null);
			SectionValidation(CdaOnkoInstrumentalResearch.VimisSectionMedicalCard,
				"Для формирования документа необходимо заполнить секцию данных о медицинских картах пациента.",
				"Для формирования документа необходимо заполнить незаполенные поля в секции информации о дополнительных данных протокола инструментального исследования.");
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = new PathsCollection();
			result.Add(CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaSectionInstrumentalResearchDocinfo);
			result.Add(CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaSectionResinfoResearch);
			result.Add(CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaSectionServices);
			result.Add(CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaOnkoSectionInformation);
			result.Add(CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silVimisSectionMedicalCard);
			// The base's required paths are appended after the five section paths.
			result.Add(base.GetRequiredAttributes(context));
			return result;
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject result = null;
			if (sender is GlassButton)
			{
				// Character 6 of the name is the section digit, e.g. "button3Add" and
				// "button3Delete" both give "3".
				string numberButton = ((GlassButton)sender).Name.Substring(6, 1);
				// Edits go to a clone, so the document changes only if the section form returns a
				// non-null result.
				CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT buffer = CdaOnkoInstrumentalResearch.Clone() as CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT;

				// Only the add names are 10 characters long ("button1Add"); delete names such as
				// "button1Delete" have 13 and take the else branch.
				if (((GlassButton)sender).Name.Length == 10)
				{
					switch (numberButton)
					{
						case "1":
							// A missing section is created on the clone with the document's
							// Apartment, so the form always has an object to edit.
							if (buffer.CdaSectionInstrumentalResearchDocinfo == null)
							{
								buffer.CdaSectionInstrumentalResearchDocinfo = CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.GetInstance(true, buffer.Apartment);
							}
							result = OpenFormProcess.Run(buffer.CdaSectionInstrumentalResearchDocinfo, true, null, this) as CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO;
							break;
						case "2":
							if (buffer.CdaSectionResinfoResearch == null)
							{
								buffer.CdaSectionResinfoResearch = CDA_SECTION_RESINFO_RESEARCH.GetInstance(true, buffer.Apartment);
							}
							result = OpenFormProcess.Run(buffer.CdaSectionResinfoResearch, true, null, this) as CDA_SECTION_RESINFO_RESEARCH;
							break;
						case "3":
							if (buffer.CdaSectionServices == null)
							{
								buffer.CdaSectionServices = CDA_SECTION_SERVICES.GetInstance(true, buffer.Apartment);
							}
							// Unlike the other sections, the services form is opened with the
							// "needInstrumentalServices" argument.
							result = OpenFormProcess.Run(buffer.CdaSectionServices, true, "needInstrumentalServices", this) as CDA_SECTION_SERVICES;
							break;
						case "4":
							if (buffer.CdaOnkoSectionInformation == null)
							{
								buffer.CdaOnkoSectionInformation = CDA_ONKO_SECTION_INFORMATION.GetInstance(true, buffer.Apartment);
							}
							result = OpenFormProcess.Run(buffer.CdaOnkoSectionInformation, true, null, this) as CDA_ONKO_SECTION_INFORMATION;
							break;
						case "5":
							if (buffer.VimisSectionMedicalCard == null)
							{
								buffer.VimisSectionMedicalCard = VIMIS_SECTION_MEDICAL_CARD.GetInstance(true, buffer.Apartment);
							}
							result = OpenFormProcess.Run(buffer.VimisSectionMedicalCard, true, null, this) as VIMIS_SECTION_MEDICAL_CARD;
							break;
					}
					if (result != null)
					{
						// Overwrite mode copies the clone's section, new or edited, over the live
						// document.
						CdaOnkoInstrumentalResearch.MergeFrom(buffer, MergeOverwriteMode.Overwrite);
						OnSectionEditionButtonChange(TypeOfAction.Addition, ((GlassButton)sender));
					}
				}
				else
				{
					// Deletion first looks up the section's display name and its attribute path
					// for the chosen digit.
					string sectionName = string.Empty;
					Step st = null;
					switch (numberButton)
					{
						case "1":
							{
								sectionName = "Секция общих сведений о документе инструментального исследования";
								result = buffer.CdaSectionInstrumentalResearchDocinfo;
								st = CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaSectionInstrumentalResearchDocinfo;
								break;
							}
						case "2":
							{
								sectionName = "Секция заключения протокола инструментального исследования";
								result = buffer.CdaSectionResinfoResearch;
								st = CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaSectionResinfoResearch;
								break;
							}
						case "3":
							{
								sectionName = "Медицинские услуги";
								result = buffer.CdaSectionServices;
								st = CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaSectionServices;
								break;
							}
						case "4":
							{
								sectionName = "Дополнительные данные протокола инструментального исследования";
								result = buffer.CdaOnkoSectionInformation;
								st = CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silCdaOnkoSectionInformation;
								break;
							}
						case "5":
							{
								sectionName = "Данные о медицинских картах пациента";
								result = buffer.VimisSectionMedicalCard;
								st = CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT.silVimisSectionMedicalCard;
								break;
							}
					}

					// The prompt appears only when the section exists; cancelling resets result to
					// null, so no edit event is raised.
					if (result != null)
					{
						if (MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							// Clearing goes through the attribute path on the live document, not
							// the clone.
							CdaOnkoInstrumentalResearch.SetAttribute(st, null);
							OnSectionEditionButtonChange(TypeOfAction.Deletion, ((GlassButton)sender));
						}
						else
							result = null;
					}

				}

			}
			else
				if (sender is VCLibLinkBox)
					e = new OnEditedEventArgs();
			// Any non-null result, whether an edited section or one deleted after confirmation, is passed
			// on to the base handler as an edit.
			if (result != null)
				e = new OnEditedEventArgs();
			// The base handler runs for every sender, with the event args replaced only for link
			// boxes or a non-null result.
			base.OnObjectEdition(sender, e);
		}

		private void DbcTextBox_OnEdited(object sender, EventArgs e)
		{
			// Forwards an edit straight to the base handler, skipping this override's section
			// logic.
			base.OnObjectEdition(sender, new OnEditedEventArgs());
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// Releases the component container filled by InitializeComponent before the base
			// disposal.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
