/*
 * Edits the examination rows held by a CDA_MSE_REFERRAL_SECTION_PROC and shows them in a sortable
 * list view, whose add and delete links are wired in CustomInitControls. Three link handlers fill
 * rows from existing data: medical examinations of the referral's patient, diagnostics results
 * picked from a filtered list, and a prefill that starts from services picked in the
 * EHR_RUS_NPIJ31VJU7 dictionary. Each handler first fetches the referral attributes it reads, then
 * builds criteria and opens a modal multi-select list. It turns the selection into rows and calls
 * SetDirty. Service objects are cached by code in servicesList, and that cache must be filled
 * before diagnostics results become rows; rows linked to an EMDR message also add a
 * CARD_NOTE_ASSOCIATION to the referral's card note, which the delete handler removes again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using EHR.Entities;
using AKUZ.Processes;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Pickers;

namespace AKUZ.Client
{
	/// <summary>
	/// Works on the object at DataObjectAtPath, cast to CDA_MSE_REFERRAL_SECTION_PROC by the
	/// CdaMseReferralSectionProc property; every handler reads and writes the section through it.
	/// </summary>
	public class CdaMseReferralSectionProcForm : AKUZDataForm
	{
		#region Сonstants
		
		/// <summary>
		/// Service codes compared with CodeEHR in the prefill handler. A row created there for one
		/// of these codes takes its date and result from the referral's vital-parameter section,
		/// weight for the first and length for the second, when that section exists.
		/// </summary>
		private const string WEIGHT_NPIJ31VJU7_CODE = "A02.01.001";
		private const string HEIGHT_NPIJ31VJU7_CODE = "A02.03.005";
		
		#endregion Сonstants
		
		#region Fields

		/// <summary>
		/// Статический фильтр
		/// </summary>
		private Criteria staticRefinementFilter;

		/// <summary>
		/// Направление сортировки
		/// </summary>
		private bool sortingDirection;

		#endregion Fields

		#region Controls

		private System.ComponentModel.IContainer components;
		private LinkLabel DeleteResearchLinkLabel;
		private LinkLabel AddResearchLinkLabel;
		private LinkLabel SelectExistsResearchLinkLabel;
		private Label CdaMseReferralProcResinstrsLabel;
		/// <summary>
		/// Bound in CustomInitControls to the section's resinstr collection. Its four columns, in
		/// the order date, code, name, results, match the first four attributes given there and the
		/// column indexes tested in ColumnClick.
		/// </summary>
		private DbcListView CdaMseReferralProcResinstrsDbcListView;
		private ColumnHeader DateColumnHeader;
		private ColumnHeader ServiceCodeColumnHeader;
		private ColumnHeader ServiceNameColumnHeader;
		private ColumnHeader ResultsColumnHeader;
		private LinkLabel SelectExistExaminationLinkLabel;
		private LinkLabel PrefillByDecreeLinkLabel;

		#endregion Controls

		#region Properties

		/// <summary> 
		/// Получение текущего объекта
		/// </summary> 
		private CDA_MSE_REFERRAL_SECTION_PROC CdaMseReferralSectionProc => (CDA_MSE_REFERRAL_SECTION_PROC)DataObjectAtPath;

		#endregion Properties

		#region Variables

		/// <summary>
		/// Lets RefreshData apply the read-only link state once, on the first refresh only; later
		/// refreshes leave the links as they are.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Последний щелчок по столбцу
		/// </summary>
		private int lastClickedColumn = -1;
		/// <summary>
		/// Словарь услуг чтобы не перекидывать их с сервера лишний раз
		/// </summary>
		private Dictionary<string, EHR_RUS_NPIJ31VJU7> servicesList = new Dictionary<string, EHR_RUS_NPIJ31VJU7>();

		#endregion Variables

		public CdaMseReferralSectionProcForm()
		{
			// Creates and lays out the controls and attaches the link and list-view event
			// handlers; data binding happens later, in CustomInitControls.
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация
		/// </summary>
		protected override void CustomInitControls()
		{
			//Присоединение источников данных
			CdaMseReferralProcResinstrsDbcListView.SetDataPath(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResinstrs));

			// Attribute paths for the list view: date, the linked service's code and name through
			// sipEhrRusNpij31vju7, results, and the card-note association reference; the first
			// four feed the columns in order.
			var lists = new LexemList();
			lists.Add(CDA_MSE_REFERRAL_PROC_RESINSTR.siaDate);
			lists.Add(new Path(
			CDA_MSE_REFERRAL_PROC_RESINSTR.sipEhrRusNpij31vju7,
			EHR_RUS_NPIJ31VJU7.siaCodeEHR));
			lists.Add(new Path(
				CDA_MSE_REFERRAL_PROC_RESINSTR.sipEhrRusNpij31vju7,
				EHR_RUS_NPIJ31VJU7.siaNameEHR));
			lists.Add(CDA_MSE_REFERRAL_PROC_RESINSTR.siaResults);
			lists.Add(CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation);
			CdaMseReferralProcResinstrsDbcListView.Attributes = lists;

			// The add and delete links act through the list view; deleting raises OnDel, handled
			// below, which also drops the row's card-note association.
			CdaMseReferralProcResinstrsDbcListView.SetAddButton(AddResearchLinkLabel);
			CdaMseReferralProcResinstrsDbcListView.SetDelButton(DeleteResearchLinkLabel);
			Connect(CdaMseReferralProcResinstrsDbcListView);
		}
		/// <summary>
		/// Добавляет обязательные для загрузки атрибуты
		/// </summary>
		/// <param name="context">Контекст владельца</param>
		/// <returns>Состав загружаемых атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The association reference of each row is requested together with the section, so the
			// delete handler can read item.CardNoteAssociation.
			var lexems = base.GetRequiredAttributes(context);
			lexems.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResinstrs, CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation));
			return lexems;
		}

		/// <summary>
		/// Получение заголовка закладки
		/// </summary>
		public override string Caption => "Медицинские обследования";


		/// <summary>
		/// Обновление данных на форме
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			if (firstRefresh)
			{
				// Only the three fill links are disabled on a read-only form; the add and delete
				// links belong to the list view and are not touched here.
				if (ForceReadOnly)
				{
					SelectExistsResearchLinkLabel.Enabled = false;
					SelectExistExaminationLinkLabel.Enabled = false;
					PrefillByDecreeLinkLabel.Enabled = false;
				}

				firstRefresh = false;
			}
		}

		/// <summary>
		/// Выбрать осмотр
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectExistExaminationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Loads the referral's patient, which the hidden filter below reads, and the MISID of
			// each existing row before the loop reads them.
			var fetchAttr = new PathsCollection();
			fetchAttr.Add(new Path(AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
				AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient));

			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResinstrs,
								   CDA_MSE_REFERRAL_PROC_RESINSTR.siaMISID));
			CdaMseReferralSectionProc.FetchAttributes = fetchAttr;
			CdaMseReferralSectionProc.Fetch(false);
			// Collects the record ids of examinations already copied into the section; rows with a
			// null MISID are skipped. The list feeds the criterion on MedicalRecordID below.
			var medExamIds = new LexemList();

			foreach (CDA_MSE_REFERRAL_PROC_RESINSTR item in CdaMseReferralSectionProc.CdaMseReferralProcResinstrs)
			{
				if (!item.MISID.IsNull)
				{
					medExamIds.Add(new ConstOperand(item.MISID.Value));
				}
			}

			// Modal list of MEDICAL_EXAMINATION with the filter bar shown and the list state not
			// saved.
			var paramsForm = new StandardListFormParameters();
			paramsForm.Entity = MEDICAL_EXAMINATION._Entity;
			paramsForm.SaveListState = false;
			paramsForm.ShowFilterBar = true;
			paramsForm.Context = "CdaMseReferralContext";


			// Attributes read later by FillResearchesFromMedExam: the text sections, diagnosis,
			// examination HTML, EMDR messages and document type of the card notes, and the post's
			// organisation oid.
			fetchAttr = new PathsCollection();
			fetchAttr.Add(MEDICAL_EXAMINATION.siaExaminationDate);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaComplaint);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaRecomendations);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaPatientAnamnesis);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaStatusLocale);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaMkb);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaDiagnosis);
			fetchAttr.Add(MEDICAL_RECORD.sipRecordType);
			fetchAttr.Add(MEDICAL_EXAMINATION.siaExamination);
			fetchAttr.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sicEmdrMessages,
				EMDR_MESSAGE.sichWhereToSend));
			fetchAttr.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes,
							   CARD_NOTE.sicEmdrMessages,
							   EMDR_MESSAGE.siaEmdrID));
			fetchAttr.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.siaDescr));
			fetchAttr.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes,
							   CARD_NOTE.sipEmdrDocType,
							   EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
							   EHR_RUS_S2DLJAP3QT.siaNameEHR));
			fetchAttr.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sipEmdrDocType,
				EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
				EHR_RUS_S2DLJAP3QT.siaIdEHR));
			fetchAttr.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sipEmdrDocType,
				EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
				EHR_RUS_S2DLJAP3QT.siaTYPE));
			fetchAttr.Add(new Path(MEDICAL_RECORD.sipPost,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipLpuMain,
				LPU_MAIN.sipEhrRusMdr308,
				EHR_RUS_MDR308.siaoid));

			paramsForm.FetchAttributes = fetchAttr;
			// Hidden filter: records of the referral's patient, AND the OR group below, AND the
			// criterion on MedicalRecordID against the collected ids.
			var criteria = new Criteria();
			criteria.Add(new Criterion(
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient),
				new BaseObjectOperand(
				CdaMseReferralSectionProc.CdaMseReferral.CardNote.AmbulanceCard.Patient)));
			// The OR group admits a record if its card's LPU settings Preferences, masked with &
			// by the given choice value, equals that value, or if its card LPU id equals the
			// CURRENT_LPU_MAIN parameter.
			var or = new Criteria(ConditionType.Or);
			var f = or;
			f.Add(new Criterion(
				new MathOperator
				{
					Sign = "&",
					Operand1 = new Path(
						AMBULANCE_CARD_RECORD.sipAmbulanceCard,
						AMBULANCE_CARD.sipCardLpu,
						LPU_MAIN.silLpuSettings,
						LPU_SETTINGS.sichPreferences),
					Operand2 = new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences")
				},
				new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences"),
				true));
			or.Add(new Criterion(
							new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
							AMBULANCE_CARD.sipCardLpu,
							LPU_MAIN.siaLpuID
			),
							new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
			criteria.Add(or);
			criteria.Add(new Criterion(
							MEDICAL_EXAMINATION.siaMedicalRecordID,
							medExamIds,
							CriterionOperator.In,
							true));
			paramsForm.HiddenFilterLexem = criteria;
			// Preferred filter, which the user can change: examination date on or after the date
			// one year before today's local date.
			var criteriaSort = new DateAdd(
				DatePartEnum.Year,
								 new ConstOperand(-1),
				new ConstOperand(LocalConfiguration.GetDateTime().Date));
			paramsForm.PreferedFilterLexem = new Criterion(
				MEDICAL_EXAMINATION.siaExaminationDate,
				criteriaSort,
				CriterionOperator.GreaterOrEqual);

			// Each selected examination becomes one row. The list view is refreshed and the form
			// marked dirty only when something was picked.
			QueryResult result = OpenListProcess.OpenListModalMultiSelect(paramsForm);
			if (result.Count > 0)
			{
				foreach (MEDICAL_EXAMINATION item in result)
				{
					FillResearchesFromMedExam(item);
				}
				CdaMseReferralProcResinstrsDbcListView.RefreshData();

				SetDirty();
			}
		}
		/// <summary>
		/// Заполнение обследований из выбранных резульатов диагностики
		/// </summary>
		/// <param name="qr">Выбранные результаты</param>
		private void FillResearchesFromDiagResultsQr(QueryResult qr)
		{
			// Builds one row per diagnostics result and appends it to the section. The service is
			// looked up in servicesList by the research's code, so FillResearchesDictionary or the
			// prefill handler must have cached it first; on a miss the row has no service and
			// SignOfObligation stays unset.
			foreach (DIAGNOSTICS_RESULTS item in qr)
			{
				var result = new StringBuilder();
				// The row is created in the section's apartment and joins the collection only at
				// the end of the loop body, after all its fields are set.
				CDA_MSE_REFERRAL_PROC_RESINSTR cda = (CDA_MSE_REFERRAL_PROC_RESINSTR)CdaMseReferralSectionProc.Apartment.GetInstance(CDA_MSE_REFERRAL_PROC_RESINSTR._Entity, true);
				cda.Date.Value = item.PostingDate.Value;
				EHR_RUS_NPIJ31VJU7 service;
				if (item.Research.EhrRus5p7qt9v2nb != null
					&& servicesList.TryGetValue(item.Research.EhrRus5p7qt9v2nb.CodeEHR.Value, out service))
				{
					cda.EhrRusNpij31vju7 = service;
				}
				// Analysis indicators come first, under a header line, one line each: name, ': ',
				// value, measurement and normative text separated by spaces, with a blank line
				// after the block.
				if (item.AnalysisDiagnosticResultLink != null && item.AnalysisDiagnosticResultLink.Analysis != null)
				{
					result.Append("-----показатели-----");
					result.AppendLine();
					// Sorting by RootSort fixes the order of the indicator lines.
					item.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList(
							   new Path(ANALYSIS.siaRootSort)));

					foreach (ANALYSIS analysis in item.AnalysisDiagnosticResultLink.Analysis.RootChildren)
					{
						// A checkbox prints Да only when its value is set and true, so a null
						// prints Нет. A choice prints the dictionary entry's name, or nothing when
						// there is no entry. Clinical and Komplex types are left out, and every
						// other type prints its raw Value.
						if (analysis.ValueType.Value == (int)AnalysistValueType.Checkbox)
						{
							result.Append(analysis.Name.Value);
							result.Append(": ");
							result.Append(
								analysis.CheckBoxValue.IsNull == false &&
								analysis.CheckBoxValue.Value == true
									? "Да"
									: "Нет");
							result.Append(" ");
							result.Append(analysis.Measurement.Value);
							result.Append(" ");
							result.Append(analysis.NormativText.Value).AppendLine();
						}
						else if (analysis.ValueType.Value == (int)AnalysistValueType.Choice)
						{
							result.Append(analysis.Name.Value);
							result.Append(": ");
							result.Append(analysis.AnalysisDictionary?.Name.Value);
							result.Append(" ");
							result.Append(analysis.Measurement.Value);
							result.Append(" ");
							result.Append(analysis.NormativText.Value).AppendLine();
						}
						else if (analysis.ValueType.Value != (int)AnalysistValueType.Clinical 
						         && analysis.ValueType.Value != (int)AnalysistValueType.Komplex)
						{
							result.Append(analysis.Name.Value);
							result.Append(": ");
							result.Append(analysis.Value.Value);
							result.Append(" ");
							result.Append(analysis.Measurement.Value);
							result.Append(" ");
							result.Append(analysis.NormativText.Value).AppendLine();
						}
					}
					result.AppendLine();
				}

				// When present, the HTML result replaces the description and decision: it is
				// unpacked, converted to plain text and written under its heading. Otherwise
				// Результат and Заключение are added, each only when not empty.
				if (!item.HtmlResult.IsNull)
				{
					var unPackStrings = new UnPackString(new ConstOperand(item.HtmlResult.Value));
					string htmlForRendering = unPackStrings.Evaluate(null, null) as string;
					result.Append("Результаты и заключение:").AppendLine();
					result.Append(HTMLToPlainText.GetPlainText(htmlForRendering)).AppendLine();
				}
				else
				{
					if (!item.ResultDescription.IsEmpty)
					{
						result.Append("Результат:");
						result.Append(item.ResultDescription.Value);
						result.AppendLine();
					}

					if (!item.Decision.IsEmpty)
					{
						result.Append("Заключение:");
						result.Append(item.Decision.Value);
					}
				}

				// Results stays unset when nothing was collected, for example with no analysis
				// link, no HTML and an empty description and decision.
				if (result.Length > 0)
				{
					cda.Results.Value = result.ToString();
				}

				// MISID records the source record, the same field the examination handler reads
				// from existing rows. GetTheSame brings the record type into the row's apartment
				// before it is assigned.
				cda.MISID.Value = item.MedicalRecordID.Value;
				cda.MISType = item.RecordType.GetTheSame(cda.Apartment);

				// The organisation oid is copied only when the post's LPU has an EhrRusMdr308
				// entry with a non-empty oid.
				if (item.Post.Division.Branch.LpuMain.EhrRusMdr308 != null && !item.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.IsEmpty)
				{
					cda.MOOID.Value = item.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
				}

				cda.ResearchType.Value = (short)ResearchType.Instrumental;


				// The obligation sign comes from the cached service's BASIC_ADDITIONAL, which
				// FillResearchesDictionary loads for this purpose.
				if (cda.EhrRusNpij31vju7 != null)
				{
					cda.SignOfObligation.Value =
						cda.EhrRusNpij31vju7.BASIC_ADDITIONAL.Value;
				}


				// Finds the first card note whose document type name contains the substring
				// 'исследовани', and within it the first message addressed to Remd with a
				// non-empty EmdrID. The outer break stops the search at the first match.
				EMDR_MESSAGE emdrMessage = null;
				foreach (var cardNote in item.CardNotes)
				{
					if (cardNote.EmdrDocType != null
						&& cardNote.EmdrDocType.EhrRusS2DLJAP3QT != null && cardNote.EmdrDocType.EhrRusS2DLJAP3QT.NameEHR.Value.Contains("исследовани"))
					{
						foreach (EMDR_MESSAGE currMessage in cardNote.EmdrMessages)
						{
							if (currMessage.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Remd
								&& !currMessage.EmdrID.IsEmpty)
							{
								emdrMessage = currMessage;
								break;
							}
						}
					}

					if (emdrMessage != null)
					{
						break;
					}
				}

				// A match links the row to that document: a new association of type Imaging is
				// added to the referral's own card note, named after the source note's description
				// and targeting its EmdrID and card note.
				if (emdrMessage != null)
				{
					cda.CardNoteAssociation = (CARD_NOTE_ASSOCIATION)
						CdaMseReferralSectionProc.CdaMseReferral.CardNote.CardNoteAssociations.AddNewChild();
					cda.CardNoteAssociation.AssociationType.Value = (short)CardNoteAssociationType.Imaging;
					cda.CardNoteAssociation.Name.Value = emdrMessage.CardNote.Descr.Value;
					cda.CardNoteAssociation.Target.Value = emdrMessage.EmdrID.Value;
					cda.CardNoteAssociation.TargetCardNote = emdrMessage.CardNote;
				}
				// Appends the finished row; the caller refreshes the list view afterwards.
				CdaMseReferralSectionProc.CdaMseReferralProcResinstrs.Add(cda);
			}
		}

		/// <summary>
		/// Заполнение обследований из выбранного осмотра
		/// </summary>
		/// <param name="exam">Мед. осмотр</param>
		private void FillResearchesFromMedExam(MEDICAL_EXAMINATION exam)
		{
			// Adds the row straight to the section's collection. No service is set on it, so it
			// takes no part in the code checks of the prefill handler or the refinement filter.
			CDA_MSE_REFERRAL_PROC_RESINSTR resinstr =
				(CDA_MSE_REFERRAL_PROC_RESINSTR)
				CdaMseReferralSectionProc.CdaMseReferralProcResinstrs.AddNewChild();
			resinstr.Date.Value = exam.ExaminationDate.Value;
			resinstr.MISID.Value = exam.MedicalRecordID.Value;
			resinstr.MISType = exam.RecordType.
				GetTheSame(resinstr.Apartment);

			if (exam.Post.Division.Branch.LpuMain.EhrRusMdr308 != null && !exam.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.IsEmpty)
			{
				resinstr.MOOID.Value = exam.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value;
			}
			var result = new StringBuilder();
			// When the examination HTML exists, it alone forms the text under Осмотр. Otherwise
			// each non-empty section is written as heading, value and a blank line, in the fixed
			// order complaints, disease history, life history, objective status, local status,
			// recommendations.
			if (!exam.Examination.IsEmpty)
			{
				var unPackStrings = new UnPackString(new ConstOperand(exam.Examination.Value));
				string htmlForRendering = unPackStrings.Evaluate(null, null) as string;
				result.Append("Осмотр:").AppendLine();
				result.Append(HTMLToPlainText.GetPlainText(htmlForRendering)).AppendLine();
			}
			else
			{
				if (!exam.Complaint.IsEmpty)
				{
					result.Append("Жалобы:").AppendLine();
					result.Append(exam.Complaint.Value).AppendLine().AppendLine();
				}
				if (!exam.AnamnesisMorbi.IsEmpty)
				{
					result.Append("Анамнез заболевания:").AppendLine();
					result.Append(exam.AnamnesisMorbi.Value).AppendLine().AppendLine();
				}
				if (!exam.PatientAnamnesis.IsEmpty)
				{
					result.Append("Анамнез жизни:").AppendLine();
					result.Append(exam.PatientAnamnesis.Value).AppendLine().AppendLine();
				}
				if (!exam.ObjectiveStatus.IsEmpty)
				{
					result.Append("Объективный статус:").AppendLine();
					result.Append(exam.ObjectiveStatus.Value).AppendLine().AppendLine();
				}
				if (!exam.StatusLocale.IsEmpty)
				{
					result.Append("Локальный статус:").AppendLine();
					result.Append(exam.StatusLocale.Value).AppendLine().AppendLine();
				}
				if (!exam.Recomendations.IsEmpty)
				{
					result.Append("Назначения/Рекомендации:").AppendLine();
					result.Append(exam.Recomendations.Value).AppendLine().AppendLine();
				}
			}

			// In both cases the diagnosis is added when the MKB code is present, written as code,
			// a space, then the diagnosis text.
			if (!exam.Mkb.IsEmpty)
			{
				result.Append("Диагноз:").AppendLine();
				result.Append(exam.Mkb.Value + " " + exam.Diagnosis.Value).AppendLine().AppendLine();
			}

			EMDR_MESSAGE emdrMessage = null;
			// Same search as for diagnostics results, except that the document type name must
			// contain 'Протокол консультации'.
			foreach (CARD_NOTE carnote in exam.CardNotes)
			{
				if (carnote.EmdrDocType != null
					&& carnote.EmdrDocType.EhrRusS2DLJAP3QT != null
					&& carnote.EmdrDocType.EhrRusS2DLJAP3QT.NameEHR.Value.Contains("Протокол консультации"))
				{
					foreach (EMDR_MESSAGE currMessage in carnote.EmdrMessages)
					{
						if (currMessage.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Remd
							&& !currMessage.EmdrID.IsEmpty)
						{
							emdrMessage = currMessage;
							break;
						}
					}
				}
				if (emdrMessage != null)
				{
					break;
				}
			}

			if (emdrMessage != null)
			{

				resinstr.CardNoteAssociation = (CARD_NOTE_ASSOCIATION)CdaMseReferralSectionProc.CdaMseReferral.CardNote.CardNoteAssociations.AddNewChild();
				resinstr.CardNoteAssociation.AssociationType.Value = (short)CardNoteAssociationType.Imaging;
				resinstr.CardNoteAssociation.Name.Value = emdrMessage.CardNote.Descr.Value;
				resinstr.CardNoteAssociation.Target.Value = emdrMessage.EmdrID.Value;
				resinstr.CardNoteAssociation.TargetCardNote = emdrMessage.CardNote;

			}

			// Here Results is always set, to an empty string when nothing was collected, unlike in
			// the diagnostics path.
			resinstr.Results.Value = result.ToString();
			resinstr.ResearchType.Value = (short)ResearchType.LabAndNormal;
		}

		/// <summary>
		/// Выбрать исследование (для списка результатов диагностики)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectExistsResearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Loads the patient, birth time, issue date and diagnosis codes of the referral, which
			// GetMainFilter and the refinement filter read.
			var fetchAttr = new PathsCollection();
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
				AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.siaBirthTime));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
				CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
								   new StepAs("AKUZ.CDA_MSE_REFERRAL"),
								   CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
								   CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
								   CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaMkbCode));
			CdaMseReferralSectionProc.FetchAttributes = fetchAttr;
			CdaMseReferralSectionProc.Fetch(false);
			var paramsForm = new StandardListFormParameters();
			paramsForm.Entity = DIAGNOSTICS_RESULTS._Entity;
			paramsForm.Context = "CdaMseReferralContext";
			paramsForm.SaveListState = false;
			// The hidden filter limits the list to the patient and to services known to the
			// dictionary. The refinement filter is only the preferred, user-editable part, and it
			// is built once per form.
			paramsForm.FetchAttributes = GetFetchAttrForDiagnosticsResult();
			paramsForm.HiddenFilterLexem = GetMainFilter();
			FillStaticRefinementFilter();
			paramsForm.PreferedFilterLexem = staticRefinementFilter;
			QueryResult result = OpenListProcess.OpenListModalMultiSelect(paramsForm);

			if (result.Count > 0)
			{
				var codesServices = new List<string>();
				foreach (DIAGNOSTICS_RESULTS item in result)
				{
					codesServices.Add(item.Research.EhrRus5p7qt9v2nb.CodeEHR.Value);
				}

				// The cache must be filled before the rows are built, because
				// FillResearchesFromDiagResultsQr looks services up in servicesList; the order of
				// these two calls matters.
				FillResearchesDictionary(codesServices);
				FillResearchesFromDiagResultsQr(result);
				CdaMseReferralProcResinstrsDbcListView.RefreshData();

				SetDirty();
			}
		}

		/// <summary>
		/// Получает фильтр по дате выдачи направления и рождения пациента
		/// </summary>
		/// <returns>Фильтр</returns>
		private Criteria GetRefinementFilter()
		{
			Criteria criteria;
			// The return value is ignored. When fields are missing, the warning is shown and
			// criteria comes back empty, so only the join, date and code terms below remain.
			TryGetCriteriaForResearchMSEDict(out criteria);
			var SSDisplayNamesCriteria = new Criteria();
			// The EXISTS subquery on the service dictionary joins by code to the outer diagnostics
			// result (OwnerQueryLevel = 1 points the path at the enclosing query). A result passes
			// only if a dictionary service with its code meets the diagnosis and age terms.
			var criterionExistNpij31 = new CriterionExists();
			criterionExistNpij31.EntityName = EHR_RUS_NPIJ31VJU7._Entity;
			criteria.Add(new Criterion(new Path(EHR_RUS_NPIJ31VJU7.siaCodeEHR),
							new Path(DIAGNOSTICS_RESULTS.sipResearch,
							MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb,
							EHR_RUS_5P7QT9V2NB.siaCodeEHR){OwnerQueryLevel = 1}));
			criterionExistNpij31.Condition = criteria;
			SSDisplayNamesCriteria.Add(criterionExistNpij31);
			// Posting date on or after the date one year before today's local date.
			var criteriaSort = new DateAdd(
				DatePartEnum.Year,
				new ConstOperand(-1),
				new ConstOperand(LocalConfiguration.GetDateTime().Date));
			SSDisplayNamesCriteria.Add(new Criterion(
				AMBULANCE_CARD_RECORD.siaPostingDate,
				criteriaSort,
				CriterionOperator.GreaterOrEqual));
			// When the section already has rows, a code criterion over the codes of rows that have
			// a service is added, with the extra flag set; rows without a service contribute
			// nothing.
			if (CdaMseReferralSectionProc.CdaMseReferralProcResinstrs.Count > 0)
			{
				LexemList lexems = new LexemList();
				foreach (CDA_MSE_REFERRAL_PROC_RESINSTR item in CdaMseReferralSectionProc.CdaMseReferralProcResinstrs)
				{
					if (item.EhrRusNpij31vju7 != null)
					{
						lexems.Add(new ConstOperand(item.EhrRusNpij31vju7.CodeEHR.Value));
					}
				}
				SSDisplayNamesCriteria.Add(new Criterion(
					new Path(DIAGNOSTICS_RESULTS.sipResearch,
					MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb,
					EHR_RUS_5P7QT9V2NB.siaCodeEHR),
					lexems,
					CriterionOperator.In,
					true));
			}
			return SSDisplayNamesCriteria;
		}

		/// <summary>
		/// Пытается получить основные фильтры для списков диагностики и для открытия словаря СС
		/// </summary>
		private bool TryGetCriteriaForResearchMSEDict(out Criteria cr)
		{
			// cr starts empty and stays empty whenever the method returns false.
			cr = new Criteria();

			var messageError = new StringBuilder();
			List<string> diagnosis;
			DateTime? birthDate;
			DateTime? issueDate;
			GetFieldsForRefinementFilter(out diagnosis, out birthDate, out issueDate);
			// Any missing input produces one warning that lists each missing item on its own line;
			// the warning is shown and the method returns false.
			if (diagnosis.Count == 0 || !birthDate.HasValue || !issueDate.HasValue)
			{
				messageError.Append("Для построения корректного фильтра на списке результатов диагностики необходимо заполнить следующие данные:");
				messageError.AppendLine();
				if (diagnosis.Count == 0)
				{
					messageError.Append(" - Секция \"Диагнозы\"");
					messageError.AppendLine();
				}

				if (!birthDate.HasValue)
				{
					messageError.Append(" - Дата рождения пациента");
					messageError.AppendLine();
				}

				if (!issueDate.HasValue)
				{
					messageError.Append(" - \"Дата выдачи направления\" в секции \"Направление\"");
				}
			}
			if (messageError.Length > 0)
			{
				MessageBox.Show(
					messageError.ToString(),
					"Направление на МСЭ",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return false;
			}
			// Diagnosis term: the dictionary EhrRusID must be among the ids that
			// CdaMseReferralGetResearchesByMkbProcess.Run returns for the diagnosis codes.
			if (diagnosis.Count > 0)
			{
				cr.Add(
				new Criterion(
					EHR_RUS_NPIJ31VJU7.siaEhrRusID,
					CdaMseReferralGetResearchesByMkbProcess.Run(diagnosis),
					CriterionOperator.In));
			}
			if (birthDate.HasValue && issueDate.HasValue)
			{
				// The value returned for the Year part between birth date and issue date picks the
				// dictionary SECTION: 18 or more selects Adult, less selects Child. Both dates are
				// present here, since the early return covers their absence.
				if (U.GetDateTimeDiff(DatePartEnum.Year, birthDate.Value, issueDate.Value) >= 18)
				{
					cr.Add(
					new Criterion(
						EHR_RUS_NPIJ31VJU7.siaSECTION,
						new ConstOperand((int)AgeGroup.Adult)
						));
				}
				else
				{
					cr.Add(
					new Criterion(
						EHR_RUS_NPIJ31VJU7.siaSECTION,
						new ConstOperand((int)AgeGroup.Child)
					));
				}
			}
			return true;
		}

		/// <summary>
		/// Получает основной фильтр
		/// </summary>
		/// <returns></returns>
		private Criteria GetMainFilter()
		{
			// Criteria shared by the diagnostics list and the prefill query: the referral's
			// patient, the same LPU OR group as the examination handler, and an EXISTS requiring a
			// dictionary service whose code equals the result's research service code. The
			// referral's patient must be loaded before this call.
			var cr = new Criteria();
			cr.Add(new Criterion(
				new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient),
				new BaseObjectOperand(
				CdaMseReferralSectionProc.CdaMseReferral.CardNote.AmbulanceCard.Patient)));

			var or = new Criteria(ConditionType.Or);
			or.Add(new Criterion(
				new MathOperator
				{
					Sign = "&",
					Operand1 = new Path(
						AMBULANCE_CARD_RECORD.sipAmbulanceCard,
						AMBULANCE_CARD.sipCardLpu,
						LPU_MAIN.silLpuSettings,
						LPU_SETTINGS.sichPreferences),
					Operand2 = new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences")
				},
				new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences"),
				true));
			or.Add(new Criterion(
							new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
							AMBULANCE_CARD.sipCardLpu,
							LPU_MAIN.siaLpuID
			),
							new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
			cr.Add(or);
			var criterionExistNpij31 = new CriterionExists();
			criterionExistNpij31.EntityName = EHR_RUS_NPIJ31VJU7._Entity;
			var criteria = new Criteria();
			criteria.Add(new Criterion(new Path(EHR_RUS_NPIJ31VJU7.siaCodeEHR),
							new Path(DIAGNOSTICS_RESULTS.sipResearch,
									 MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb,
									 EHR_RUS_5P7QT9V2NB.siaCodeEHR)
							{
								OwnerQueryLevel = 1
							}
							));
			criterionExistNpij31.Condition = criteria;
			cr.Add(criterionExistNpij31);
			return cr;
		}

		/// <summary>
		/// Предзаполнить по приказу
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrefillByDecreeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Loads the referral fields read below: patient, birth time, issue date, diagnosis
			// codes, and the vital-parameter weight and length with their dates.
			var fetchAttr = new PathsCollection();
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				AKUZ.Entities.CDA_MSE_REFERRAL.sipCardNote,
				AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.siaBirthTime));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
				CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
							   new StepAs("AKUZ.CDA_MSE_REFERRAL"),
							   CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
							   CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
							   CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaMkbCode));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
							   new StepAs("AKUZ.CDA_MSE_REFERRAL"),
							   CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam,
							   CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyWeightMeasurDate));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
							   new StepAs("AKUZ.CDA_MSE_REFERRAL"),
							   CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam,
							   CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyWeightValue));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
							   new StepAs("AKUZ.CDA_MSE_REFERRAL"),
							   CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam,
							   CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyLengthMeasurDate));
			fetchAttr.Add(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
							   new StepAs("AKUZ.CDA_MSE_REFERRAL"),
							   CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam,
							   CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyLengthValue));
			CdaMseReferralSectionProc.FetchAttributes = fetchAttr;
			CdaMseReferralSectionProc.Fetch(false);
			Criteria cr;
			// Without diagnoses, birth date and issue date the dictionary filter can't be built;
			// the warning has already been shown and nothing changes.
			if (!TryGetCriteriaForResearchMSEDict(out cr))
			{
				return;
			}
			// codesServices starts with the codes of existing rows, each once. It grows as rows
			// are added, so no code gets a second row in this run.
			var codesServices = new List<string>();
			var exceptedIds = new LexemList();
			// vitalParams is null when the referral has no vital-parameter section; the weight and
			// height rows are then created empty.
			CDA_MSE_REFERRAL_SECTION_VITALPARAM vitalParams = CdaMseReferralSectionProc.CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam) as CDA_MSE_REFERRAL_SECTION_VITALPARAM;
			foreach (CDA_MSE_REFERRAL_PROC_RESINSTR item in CdaMseReferralSectionProc.CdaMseReferralProcResinstrs)
			{
				if (item.EhrRusNpij31vju7 != null && !codesServices.Contains(item.EhrRusNpij31vju7.CodeEHR.Value))
				{
					codesServices.Add(item.EhrRusNpij31vju7.CodeEHR.Value);
					exceptedIds.Add(new ConstOperand(item.EhrRusNpij31vju7.CodeEHR.Value));
				}
			}
			// A code criterion on the dictionary, built from the existing codes with the extra
			// flag set, is added only when such codes exist.
			if (exceptedIds.Count > 0)
			{
				cr.Add(
				new Criterion(
					EHR_RUS_NPIJ31VJU7.siaCodeEHR,
					exceptedIds,
					CriterionOperator.In,
					true
					));
			}
			var paramsForm = new StandardListFormParameters();
			paramsForm.Entity = EHR_RUS_NPIJ31VJU7._Entity;
			paramsForm.SaveListState = false;
			paramsForm.ShowFilterBar = true;
			paramsForm.HiddenFilterLexem = cr;
			paramsForm.FetchAttributes = new PathsCollection { EHR_RUS_NPIJ31VJU7.siaCodeEHR };
			// Picked services are cached so that FillResearchesFromDiagResultsQr finds them, and
			// their codes are gathered for the query below.
			QueryResult result = OpenListProcess.OpenListModalMultiSelect(paramsForm);
			var lx = new LexemList();
			if (result.Count > 0)
			{
				foreach (EHR_RUS_NPIJ31VJU7 ehrService in result)
				{
					if (!servicesList.ContainsKey(ehrService.CodeEHR.Value))
					{
						servicesList.Add(ehrService.CodeEHR.Value, ehrService);
					}
					lx.Add(new ConstOperand(ehrService.CodeEHR.Value));
				}
			}
			QueryResult researchesQr = new QueryResult();
			Criteria criteria = GetMainFilter();
			Criterion criterion = new Criterion(new Path(
					DIAGNOSTICS_RESULTS.sipResearch,
					MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb,
					EHR_RUS_5P7QT9V2NB.siaCodeEHR), lx, CriterionOperator.In);
			criteria.Add(criterion);
			// Queries the patient's diagnostics results for the picked codes, using the same
			// attributes as the diagnostics list, then sorts them by posting date with the flag
			// true.
			Query query = new Query
			{
				EntityName = DIAGNOSTICS_RESULTS._Entity,
				Condition = criteria,
				ReturnAttributes = GetFetchAttrForDiagnosticsResult()
			};
			QueryResult result1 = query.Run();
			result1.Sort(
				new LexemList(DIAGNOSTICS_RESULTS.siaPostingDate), new bool[] { true });
			// Keeps only the first result per service code in sorted order and skips codes already
			// in the section. For example, two results for one picked code give one row.
			foreach (DIAGNOSTICS_RESULTS item in result1)
			{
				if (!codesServices.Contains(item.Research.EhrRus5p7qt9v2nb.CodeEHR.Value))
				{
					researchesQr.Add(item);
					codesServices.Add(item.Research.EhrRus5p7qt9v2nb.CodeEHR.Value);
				}
			}

			if (researchesQr.Count > 0)
			{
				FillResearchesFromDiagResultsQr(researchesQr);
			}


			// Picked services that still have no row get one with the service, the Instrumental
			// type and the obligation sign. The two vital codes also take their date and value
			// from the vital section.
			foreach (EHR_RUS_NPIJ31VJU7 ehrService in result)
			{
				if (!codesServices.Contains(ehrService.CodeEHR.Value))
				{
					CDA_MSE_REFERRAL_PROC_RESINSTR resinstr = (CDA_MSE_REFERRAL_PROC_RESINSTR)
						CdaMseReferralSectionProc.Apartment.GetInstance(
							CDA_MSE_REFERRAL_PROC_RESINSTR._Entity, true);

					if (vitalParams != null && ehrService.CodeEHR.Value == WEIGHT_NPIJ31VJU7_CODE)
					{
						resinstr.Date.Value = vitalParams.BodyWeightMeasurDate.Value;
						resinstr.Results.Value = vitalParams.BodyWeightValue.Value.ToString();
					}
					else if (vitalParams != null && ehrService.CodeEHR.Value == HEIGHT_NPIJ31VJU7_CODE)
					{
						resinstr.Date.Value = vitalParams.BodyLengthMeasurDate.Value;
						resinstr.Results.Value = vitalParams.BodyLengthValue.Value.ToString();
					}

					resinstr.EhrRusNpij31vju7 = ehrService;
					resinstr.ResearchType.Value = (short)ResearchType.Instrumental;
					resinstr.SignOfObligation.Value = ehrService.BASIC_ADDITIONAL.Value;
					CdaMseReferralSectionProc.CdaMseReferralProcResinstrs.Add(resinstr);
					codesServices.Add(ehrService.CodeEHR.Value);
				}
			}
			// The list is refreshed and the form marked dirty even when nothing was picked.
			CdaMseReferralProcResinstrsDbcListView.RefreshData();
			SetDirty();
		}

		/// <summary>
		/// Набивает словарь для сервисов их кодами
		/// </summary>
		/// <param name="codesServices">Коды сервисов</param>
		private void FillResearchesDictionary(List<string> codesServices)
		{
			// Queries only the codes missing from the cache; when every code is cached, no query
			// runs.
			var exceptCodesLexems = new LexemList();
			foreach (string code in codesServices)
			{
				if (!servicesList.ContainsKey(code))
				{
					exceptCodesLexems.Add(new ConstOperand(code));
				}
			}
			if (exceptCodesLexems.Count > 0)
			{
				var cr = new Criteria();
				cr.Add(
					new Criterion(
						EHR_RUS_NPIJ31VJU7.siaCodeEHR,
						exceptCodesLexems,
					CriterionOperator.In
						)
					);
				var lexems = new PathsCollection();
				lexems.Add(PriteTra.Common.BaseObject.SSDisplayName);
				lexems.Add(EHR_RUS_NPIJ31VJU7.siaCodeEHR);
				lexems.Add(EHR_RUS_NPIJ31VJU7.siaBASIC_ADDITIONAL);

				// Loads the services with display name, code and BASIC_ADDITIONAL. The ContainsKey
				// check keeps the first object per code.
				QueryResult qr = GetEhrProcess.GetEhrs(CDA_MSE_REFERRAL_PROC_RESINSTR.
					_Entity,
					"EhrRusNpij31vju7",
					cr,
					lexems,
					-1);
				foreach (BaseObject item in qr)
				{
					var service = (EHR_RUS_NPIJ31VJU7)item;
					if (!servicesList.ContainsKey(service.CodeEHR.Value))
					{
						servicesList.Add(service.CodeEHR.Value, service);
					}
				}
			}
		}

		/// <summary>
		/// Получить набор полей для фильтра
		/// </summary>
		/// <param name="diagnosis">Диагнозы секции диагнозы</param>
		/// <param name="birthDate">Дата рождения</param>
		/// <param name="issueDate">Дата выдачи направления</param>
		private void GetFieldsForRefinementFilter(
			out List<string> diagnosis,
			out DateTime? birthDate,
			out DateTime? issueDate)
		{
			// Reads the diagnosis section through the referral, and the diagnosis list stays empty
			// when the section is absent. Nothing is fetched here, so the caller must have loaded
			// these attributes.
			CDA_MSE_REFERRAL_SECTION_DGN secDgn =
				CdaMseReferralSectionProc.GetAttribute(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn)) as
				CDA_MSE_REFERRAL_SECTION_DGN;
			diagnosis = new List<string>();
			if (secDgn != null)
			{
				foreach (BaseObject item in secDgn.CdaMseReferralDgnDiagnosiss)
				{
					var dgnDiag = (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)item;
					diagnosis.Add(dgnDiag.MkbCode.Value);
				}
			}
			// The 'as DateTime?' casts give null when the attribute is not a DateTime value, and
			// TryGetCriteriaForResearchMSEDict reports that as missing.
			birthDate = CdaMseReferralSectionProc.GetAttribute(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.siaBirthTime)) as DateTime?;
			issueDate = CdaMseReferralSectionProc.GetAttribute(new Path(CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"),
				CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
				CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate)) as DateTime?;

		}

		/// <summary>
		/// Инициализирует статический фильтр
		/// </summary>
		private void FillStaticRefinementFilter()
		{
			// Built only on the first call. Later calls reuse the same filter, so later changes to
			// diagnoses, dates or rows don't reach it while the form lives.
			if (staticRefinementFilter == null)
			{
				staticRefinementFilter = GetRefinementFilter();
			}
		}

		/// <summary>
		/// Возвращает набор атрибутов для списка диагностики
		/// </summary>
		/// <returns>Набор атрибутов</returns>
		private PathsCollection GetFetchAttrForDiagnosticsResult()
		{
			// Attributes of DIAGNOSTICS_RESULTS loaded for the diagnostics list and the prefill
			// query and read by FillResearchesFromDiagResultsQr: result texts, HTML, posting date,
			// the post and its organisation oid, the research service code, analysis children, and
			// EMDR data of the card notes.
			PathsCollection fetchAttr = new PathsCollection();
			fetchAttr.Add(DIAGNOSTICS_RESULTS.siaResultDescription);
			fetchAttr.Add(DIAGNOSTICS_RESULTS.siaDecision);
			fetchAttr.Add(DIAGNOSTICS_RESULTS.siaPostingDate);
			fetchAttr.Add(DIAGNOSTICS_RESULTS.sipRecordType);
			fetchAttr.Add(DIAGNOSTICS_RESULTS.siaHtmlResult);

			fetchAttr.Add(new Path(
				MEDICAL_RECORD.sipPost,
				PriteTra.Common.BaseObject.SSDisplayName));

			fetchAttr.Add(new Path(
				MEDICAL_RECORD.sipPost,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipLpuMain,
				LPU_MAIN.sipEhrRusMdr308,
				EHR_RUS_MDR308.siaoid));

			fetchAttr.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.siaName));
			fetchAttr.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb,
				EHR_RUS_5P7QT9V2NB.siaCodeEHR));
			fetchAttr.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				RESEARCH.sipEhrRusRe5497lfe4,
				EHR_RUS_RE5497LFE4.siaNameEHR));

			// Each analysis child attribute needed to format an indicator line, plus RootSort for
			// ordering.
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
				ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
				ANALYSIS.sicRootChildren,
				AKUZ.Entities.ANALYSIS.siaResultString));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
							   ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
							   ANALYSIS.sicRootChildren,
							   AKUZ.Entities.ANALYSIS.siaTreeLevel));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
							   ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
							   ANALYSIS.sicRootChildren,
							   AKUZ.Entities.ANALYSIS.siaName));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
							   ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
							   ANALYSIS.sicRootChildren,
							   AKUZ.Entities.ANALYSIS.siaValue));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
							   ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
							   ANALYSIS.sicRootChildren,
							   AKUZ.Entities.ANALYSIS.siaMeasurement));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
							   ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
							   ANALYSIS.sicRootChildren,
							   AKUZ.Entities.ANALYSIS.siaNormativText));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
							   ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
							   ANALYSIS.sicRootChildren,
							   AKUZ.Entities.ANALYSIS.siaRootSort));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silCdaInstrumentalResearchDocument,
				CDA_INSTRUMENTAL_RESEARCH_DOCUMENT.sipCardNote,
				CARD_NOTE.sicEmdrMessages,
				EMDR_MESSAGE.siaEmdrID));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silCdaInstrumentalResearchDocument,
				CDA_INSTRUMENTAL_RESEARCH_DOCUMENT.sipCardNote,
				CARD_NOTE.sicEmdrMessages,
				EMDR_MESSAGE.sichWhereToSend));
			fetchAttr.Add(new Path(DIAGNOSTICS_RESULTS.silCdaInstrumentalResearchDocument,
				CDA_INSTRUMENTAL_RESEARCH_DOCUMENT.sipCardNote,
				CARD_NOTE.sicEmdrMessages,
				EMDR_MESSAGE.sichRegistrationState));
			fetchAttr.Add(new Path(
				AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sicEmdrMessages,
				EMDR_MESSAGE.sichWhereToSend));
			fetchAttr.Add(new Path(
				AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sicEmdrMessages,
				EMDR_MESSAGE.siaEmdrID));
			fetchAttr.Add(new Path(
				AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.siaDescr));
			fetchAttr.Add(new Path(
				AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sipEmdrDocType,
				EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
				EHR_RUS_S2DLJAP3QT.siaNameEHR));
			fetchAttr.Add(new Path(
				AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sipEmdrDocType,
				EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
				EHR_RUS_S2DLJAP3QT.siaIdEHR));
			fetchAttr.Add(new Path(
				AMBULANCE_CARD_RECORD.sicCardNotes,
				CARD_NOTE.sipEmdrDocType,
				EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
				EHR_RUS_S2DLJAP3QT.siaTYPE));
			return fetchAttr;
		}

		/// <summary>
		/// Удалить
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CdaMseReferralProcResinstrsDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// Runs when a row is deleted. The association the row added to the referral's card
			// note is removed as well, so it doesn't stay behind.
			CDA_MSE_REFERRAL_PROC_RESINSTR item =
				(CDA_MSE_REFERRAL_PROC_RESINSTR)CdaMseReferralProcResinstrsDbcListView.SelectedObject;
			if (item.CardNoteAssociation != null)
			{
				CdaMseReferralSectionProc.CdaMseReferral.CardNote.CardNoteAssociations.Remove(item.CardNoteAssociation);
			}

			e.Handled = false;
		}

		/// <summary>
		/// Обрабтка клика по колонкам
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CdaMseReferralProcResinstrsDbcListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			VCLibListViewComparer sorter = null;
			// A click on a new column clears the arrow on the previous column and starts
			// ascending; a repeated click on the same column flips the direction. For example,
			// clicks on Дата, Дата, Код sort ascending, then descending, then ascending by code.
			if (e.Column != lastClickedColumn)
			{
				// сброс у предыдущей колонки
				if (lastClickedColumn != -1)
				{
					SetSortArrow(
						CdaMseReferralProcResinstrsDbcListView.Columns[lastClickedColumn],
						SortOrder.None);
				}

				sortingDirection = false;
				lastClickedColumn = e.Column;
			}
			else
			{
				// меняется направление сортировки
				sortingDirection = !sortingDirection;
			}

			// sortingDirection true means descending. Ascending shows ' ▼' and descending shows '
			// ▲'.
			bool descending = sortingDirection;
			SetSortArrow(CdaMseReferralProcResinstrsDbcListView.Columns[e.Column],
						 descending ? SortOrder.Descending : SortOrder.Ascending);

			// Each column sorts by the attribute it shows; the two service columns sort through
			// the linked service's code or name.
			if (e.Column == DateColumnHeader.Index)
			{
				sorter = new VCLibListViewComparer(
					new OrderBy(
							 CDA_MSE_REFERRAL_PROC_RESINSTR.siaDate,
							 descending));
			}
			else if (e.Column == ServiceCodeColumnHeader.Index)
			{
				sorter = new VCLibListViewComparer(
					new OrderBy(
						new Path(
							CDA_MSE_REFERRAL_PROC_RESINSTR.sipEhrRusNpij31vju7,
							EHR_RUS_NPIJ31VJU7.siaCodeEHR),
						descending));
			}
			else if (e.Column == ServiceNameColumnHeader.Index)
			{
				sorter = new VCLibListViewComparer(
					new OrderBy(
						new Path(
							CDA_MSE_REFERRAL_PROC_RESINSTR.sipEhrRusNpij31vju7,
							EHR_RUS_NPIJ31VJU7.siaNameEHR),
						descending));
			}
			else if (e.Column == ResultsColumnHeader.Index)
			{
				sorter = new VCLibListViewComparer(new OrderBy(
								 CDA_MSE_REFERRAL_PROC_RESINSTR.siaResults,
								 descending));
			}

			// The comparer is kept as the list view's sorter and Sort applies it at once.
			CdaMseReferralProcResinstrsDbcListView.ListViewItemSorter = sorter;
			CdaMseReferralProcResinstrsDbcListView.Sort();
		}

		/// <summary>
		/// Установить значок сортировки на колонку
		/// </summary>
		/// <param name="head">ColumnHeader</param>
		/// <param name="order">Порядок сортировки</param>
		private void SetSortArrow(ColumnHeader head, SortOrder order)
		{
			// Strips an existing two-character arrow before adding the new one, so repeated clicks
			// don't stack arrows; for example, 'Код ▼' becomes 'Код'. SortOrder.None leaves the
			// plain text.
			if (head.Text.EndsWith(" ▼") || head.Text.EndsWith(" ▲"))
			{
				head.Text = head.Text.Substring(0, head.Text.Length - 2);
			}

			switch (order)
			{
				case SortOrder.Ascending:
					head.Text += " ▼";
					break;
				case SortOrder.Descending:
					head.Text += " ▲";
					break;
			}
		}

		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing">Освобождать управляемые ресурсы</param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only when managed resources are being released
			// and it exists; the base class is disposed either way.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Инициализация элементов управления
		/// </summary>
		private void InitializeComponent()
		{
			DeleteResearchLinkLabel = new LinkLabel();
			AddResearchLinkLabel = new LinkLabel();
			SelectExistsResearchLinkLabel = new LinkLabel();
			CdaMseReferralProcResinstrsLabel = new Label();
			CdaMseReferralProcResinstrsDbcListView = new DbcListView();
			DateColumnHeader = new ColumnHeader();
			ServiceCodeColumnHeader = new ColumnHeader();
			ServiceNameColumnHeader = new ColumnHeader();
			ResultsColumnHeader = new ColumnHeader();
			SelectExistExaminationLinkLabel = new LinkLabel();
			PrefillByDecreeLinkLabel = new LinkLabel();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// DeleteResearchLinkLabel
			// 
			DeleteResearchLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			DeleteResearchLinkLabel.AutoSize = true;
			DeleteResearchLinkLabel.Location = new System.Drawing.Point(629, 9);
			DeleteResearchLinkLabel.Name = "DeleteResearchLinkLabel";
			DeleteResearchLinkLabel.Size = new System.Drawing.Size(73, 13);
			DeleteResearchLinkLabel.TabIndex = 10;
			DeleteResearchLinkLabel.TabStop = true;
			DeleteResearchLinkLabel.Text = "Удалить (del)";
			// 
			// AddResearchLinkLabel
			// 
			AddResearchLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			AddResearchLinkLabel.AutoSize = true;
			AddResearchLinkLabel.Location = new System.Drawing.Point(552, 9);
			AddResearchLinkLabel.Name = "AddResearchLinkLabel";
			AddResearchLinkLabel.Size = new System.Drawing.Size(71, 13);
			AddResearchLinkLabel.TabIndex = 9;
			AddResearchLinkLabel.TabStop = true;
			AddResearchLinkLabel.Text = "Создать (ins)";
			// 
			// SelectExistsResearchLinkLabel
			// 
			SelectExistsResearchLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			SelectExistsResearchLinkLabel.AutoSize = true;
			SelectExistsResearchLinkLabel.Location = new System.Drawing.Point(401, 9);
			SelectExistsResearchLinkLabel.Name = "SelectExistsResearchLinkLabel";
			SelectExistsResearchLinkLabel.Size = new System.Drawing.Size(126, 13);
			SelectExistsResearchLinkLabel.TabIndex = 8;
			SelectExistsResearchLinkLabel.TabStop = true;
			SelectExistsResearchLinkLabel.Text = "Выбрать исследование";
			SelectExistsResearchLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(SelectExistsResearchLinkLabel_LinkClicked);
			// 
			// CdaMseReferralProcResinstrsLabel
			// 
			CdaMseReferralProcResinstrsLabel.AutoSize = true;
			CdaMseReferralProcResinstrsLabel.Location = new System.Drawing.Point(6, 9);
			CdaMseReferralProcResinstrsLabel.Name = "CdaMseReferralProcResinstrsLabel";
			CdaMseReferralProcResinstrsLabel.Size = new System.Drawing.Size(84, 13);
			CdaMseReferralProcResinstrsLabel.TabIndex = 11;
			CdaMseReferralProcResinstrsLabel.Text = "Обследования:";
			// 
			// CdaMseReferralProcResinstrsDbcListView
			// 
			CdaMseReferralProcResinstrsDbcListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			CdaMseReferralProcResinstrsDbcListView.Columns.AddRange(new ColumnHeader[]
			{
				DateColumnHeader,
				ServiceCodeColumnHeader,
				ServiceNameColumnHeader,
				ResultsColumnHeader
			});
			CdaMseReferralProcResinstrsDbcListView.FullRowSelect = true;
			CdaMseReferralProcResinstrsDbcListView.GridLines = true;
			CdaMseReferralProcResinstrsDbcListView.HeaderImages = null;
			CdaMseReferralProcResinstrsDbcListView.HideSelection = false;
			CdaMseReferralProcResinstrsDbcListView.Location = new System.Drawing.Point(9, 28);
			CdaMseReferralProcResinstrsDbcListView.MultiSelect = false;
			CdaMseReferralProcResinstrsDbcListView.Name = "CdaMseReferralProcResinstrsDbcListView";
			CdaMseReferralProcResinstrsDbcListView.OwnerDraw = true;
			CdaMseReferralProcResinstrsDbcListView.SelectedObject = null;
			CdaMseReferralProcResinstrsDbcListView.ShowItemToolTips = true;
			CdaMseReferralProcResinstrsDbcListView.Size = new System.Drawing.Size(693, 413);
			CdaMseReferralProcResinstrsDbcListView.StyleType = null;
			CdaMseReferralProcResinstrsDbcListView.TabIndex = 12;
			CdaMseReferralProcResinstrsDbcListView.UseCompatibleStateImageBehavior = false;
			CdaMseReferralProcResinstrsDbcListView.View = View.Details;
			CdaMseReferralProcResinstrsDbcListView.ViewFilter = null;
			CdaMseReferralProcResinstrsDbcListView.OnDel += new DbcListViewCancelEventHandler(CdaMseReferralProcResinstrsDbcListView_OnDel);
			CdaMseReferralProcResinstrsDbcListView.ColumnClick += new ColumnClickEventHandler(CdaMseReferralProcResinstrsDbcListView_ColumnClick);
			// 
			// DateColumnHeader
			// 
			DateColumnHeader.Text = "Дата";
			DateColumnHeader.Width = 119;
			// 
			// ServiceCodeColumnHeader
			// 
			ServiceCodeColumnHeader.Text = "Код";
			ServiceCodeColumnHeader.Width = 129;
			// 
			// ServiceNameColumnHeader
			// 
			ServiceNameColumnHeader.Text = "Наименование";
			ServiceNameColumnHeader.Width = 171;
			// 
			// ResultsColumnHeader
			// 
			ResultsColumnHeader.Text = "Результат";
			ResultsColumnHeader.Width = 246;
			// 
			// SelectExistExaminationLinkLabel
			// 
			SelectExistExaminationLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			SelectExistExaminationLinkLabel.AutoSize = true;
			SelectExistExaminationLinkLabel.Location = new System.Drawing.Point(304, 9);
			SelectExistExaminationLinkLabel.Name = "SelectExistExaminationLinkLabel";
			SelectExistExaminationLinkLabel.Size = new System.Drawing.Size(91, 13);
			SelectExistExaminationLinkLabel.TabIndex = 8;
			SelectExistExaminationLinkLabel.TabStop = true;
			SelectExistExaminationLinkLabel.Text = "Выбрать осмотр";
			SelectExistExaminationLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(SelectExistExaminationLinkLabel_LinkClicked);
			// 
			// PrefillByDecreeLinkLabel
			// 
			PrefillByDecreeLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			PrefillByDecreeLinkLabel.AutoSize = true;
			PrefillByDecreeLinkLabel.Location = new System.Drawing.Point(137, 9);
			PrefillByDecreeLinkLabel.Name = "PrefillByDecreeLinkLabel";
			PrefillByDecreeLinkLabel.Size = new System.Drawing.Size(145, 13);
			PrefillByDecreeLinkLabel.TabIndex = 8;
			PrefillByDecreeLinkLabel.TabStop = true;
			PrefillByDecreeLinkLabel.Text = "Предзаполнить по приказу";
			PrefillByDecreeLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(PrefillByDecreeLinkLabel_LinkClicked);
			// 
			// CdaMseReferralSectionProcForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(CdaMseReferralProcResinstrsDbcListView);
			Controls.Add(CdaMseReferralProcResinstrsLabel);
			Controls.Add(DeleteResearchLinkLabel);
			Controls.Add(AddResearchLinkLabel);
			Controls.Add(PrefillByDecreeLinkLabel);
			Controls.Add(SelectExistExaminationLinkLabel);
			Controls.Add(SelectExistsResearchLinkLabel);
			FetchMode = FetchMode.None;
			MinimumSize = new System.Drawing.Size(710, 448);
			Name = "CdaMseReferralSectionProcForm";
			Size = new System.Drawing.Size(710, 448);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
