/*
 * Backs the editing form for a CDA_ONKO_INPATIENT_TREATMENT document, which is built from nineteen
 * optional sections, each shown as a label with an Add and a Delete button. The Add/Delete pairs
 * are linked when the controls are initialised, and clicks from the buttons wired to
 * OnObjectEdition are sent there. OnObjectEdition reads the two-digit section number from the
 * button's name, edits a clone of the document in the section's own form, and merges the clone
 * back only when that form returns an object. Deletions ask for confirmation and then clear the
 * section attribute on the live document. Before the document is created, ValidationBeforeCreation
 * checks the sections one by one, and GetRequiredAttributes lists every section path together with
 * the base form's paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Описывает форму работы с объектом класса AKUZ.Entities.CDA_ONKO_INPATIENT_TREATMENT
	/// </summary>
	public partial class CdaOnkoInpatientTreatmentForm : CDAGreenBaseForm
	{
		#region .Properties

		/// <summary>
		/// Typed view of the object the base form is bound to; the cast throws InvalidCastException
		/// if DataObjectAtPath holds any other type.
		/// </summary>
		private CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)DataObjectAtPath; }
		}

		#endregion

		#region .Constructors

		public CdaOnkoInpatientTreatmentForm()
		{
			InitializeComponent();
		}

		#endregion

		#region .Override methods

		/// <summary>
		/// Each SetConnectedControls call pairs a section's Add button with its Delete button; the
		/// designer creates every Delete button disabled.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.SetConnectedControls(button01Add, button01Delete);
			this.SetConnectedControls(button02Add, button02Delete);
			this.SetConnectedControls(button03Add, button03Delete);
			this.SetConnectedControls(button04Add, button04Delete);
			this.SetConnectedControls(button05Add, button05Delete);
			this.SetConnectedControls(button06Add, button06Delete);
			this.SetConnectedControls(button07Add, button07Delete);
			this.SetConnectedControls(button08Add, button08Delete);
			this.SetConnectedControls(button09Add, button09Delete);
			this.SetConnectedControls(button10Add, button10Delete);
			this.SetConnectedControls(button11Add, button11Delete);
			this.SetConnectedControls(button12Add, button12Delete);
			this.SetConnectedControls(button13Add, button13Delete);
			this.SetConnectedControls(button14Add, button14Delete);
			this.SetConnectedControls(button15Add, button15Delete);
			this.SetConnectedControls(button16Add, button16Delete);
			this.SetConnectedControls(button17Add, button17Delete);
			this.SetConnectedControls(button18Add, button18Delete);
			this.SetConnectedControls(button19Add, button19Delete);
			// The base initialisation runs only after all nineteen pairs are registered.
			base.CustomInitControls();
		}


		/// <summary>
		/// Any exception from the base refresh is caught and shown in the form's browser area
		/// rather than being rethrown, so the form stays open with the error text displayed.
		/// </summary>
		public override void RefreshData()
		{
			try
			{
				base.RefreshData();
			}
			catch (Exception ex)
			{
				// The message includes both the exception message and its stack trace.
				SetTextToWebBrowser(
					string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}",
					ex.Message, ex.StackTrace));
			}
		}

		/// <summary>
		/// Sections are checked in a fixed order after the base validation; sections 13, 15, 16 and
		/// 18 (procedures, services, daily examination, reference documents) are not checked here
		/// at all.
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// Where the second message is null, as for this section, only the "unfilled fields"
			// message is supplied; diagnosis, admission state, discharge state, surgery,
			// recommendations, patient movements and medical cards also pass a "fill in this
			// section" message.
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionHosp, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Общие данные о госпитализации\"",null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionDgn, "Для формирования документа необходимо заполнить секцию \"Диагноз\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагноз\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionSocanam, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Анамнез\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionStateadm, "Для формирования документа необходимо заполнить секцию \"Состояние при поступлении\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Состояние при поступлении\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionStatedis, "Для формирования документа необходимо заполнить секцию \"Состояние при выписке\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Состояние при выписке\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionScores, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Объективизированная оценка состояния больного\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaSectionAll, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Патологические реакции\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaSectionVitalparam, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Витальные параметры\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionProc, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагностические исследования и консультации\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaSectionImm, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Вакцинация и иммунизация\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionSum, null, "Для формирования документа необходимо заполнить незаполенные поля в секции \"Проведённое лечение\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaOnkoSectionSur, "Для формирования документа необходимо заполнить секцию \"Хирургические вмешательства\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Хирургические вмешательства\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.CdaSectionRegime, "Для формирования документа необходимо заполнить секцию \"Рекомендации\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Рекомендации\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.VimisSectionEpicrisisDepartments, "Для формирования документа необходимо заполнить секцию \"Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации\"", null);
			SectionValidation(CdaOnkoInpatientTreatment.VimisSectionMedicalCard, "Для формирования документа необходимо заполнить секцию \"Данные о медицинских картах пациента\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные о медицинских картах пациента\"", null);
		}

		/// <summary>
		/// Adds the attribute path of each of the nineteen sections, so all of them are named
		/// alongside whatever the base form requires.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = new PathsCollection();
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionDgn);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionEpicrisisDaily);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionHosp);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionProc);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionReferenceDocs);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionScores);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionSocanam);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionStateadm);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionStatedis);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionSum);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionSur);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionAll);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionImm);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionProcedure);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionRegime);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionServicesSemd);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionVitalparam);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silVimisSectionEpicrisisDepartments);
			paths.Add(CDA_ONKO_INPATIENT_TREATMENT.silVimisSectionMedicalCard);
			// The base paths are appended last, after all section paths.
			paths.Add(base.GetRequiredAttributes(context));
			return paths;
		}

		/// <summary>
		/// Dispatches section Add and Delete clicks, then always hands control to the base handler,
		/// with either the original or a replaced event argument.
		/// </summary>
		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			// result stays null unless a section form returns an object or an existing section is
			// deleted after confirmation.
			BaseObject result = null;
			// Senders that are not GlassButton instances get null here and skip section handling
			// entirely.
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				// The section number is taken from characters 6 and 7 of the control name, for
				// example "button12Add" yields "12". A GlassButton name shorter than 8 characters
				// would make Substring throw ArgumentOutOfRangeException. The designer Tag strings
				// are not read here.
				string tag = button.Name.Substring(6, 2);
				// Edits happen on a clone, so if the section form returns nothing the live
				// document is left untouched.
				var tmp = this.CdaOnkoInpatientTreatment.Clone() as CDA_ONKO_INPATIENT_TREATMENT;
				// Only names of exactly 11 characters, such as "button05Add", take the add/edit
				// branch. "button05Delete" has 14 characters, and any other length also falls
				// through to the delete branch.
				if (button.Name.Length == 11)
				{
					// A tag with no matching case leaves result null, so neither merge nor
					// deletion happens and the base handler receives the original event args.
					switch (tag)
					{
						case "01":
							if (tmp.CdaOnkoSectionHosp == null)
							{
								// A missing section is created on the clone, in the clone's
								// Apartment, before the form opens, so one button both adds a new
								// section and edits an existing one.
								tmp.CdaOnkoSectionHosp = CDA_ONKO_SECTION_HOSP.GetInstance(true, tmp.Apartment);
							}
							// The returned object is cast to the section type; a null return, or
							// an object of another type, leaves result null and nothing is merged.
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionHosp, true, null, this, null) as CDA_ONKO_SECTION_HOSP;
							break;
						case "02":
							if (tmp.CdaOnkoSectionDgn == null)
							{
								tmp.CdaOnkoSectionDgn = CDA_ONKO_SECTION_DGN.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionDgn, true, null, this, null) as CDA_ONKO_SECTION_DGN;
							break;
						case "03":
							if (tmp.CdaOnkoSectionSocanam == null)
							{
								tmp.CdaOnkoSectionSocanam = CDA_ONKO_SECTION_SOCANAM.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionSocanam, true, null, this, null) as CDA_ONKO_SECTION_SOCANAM;
							break;
						case "04":
							if (tmp.CdaOnkoSectionStateadm == null)
							{
								tmp.CdaOnkoSectionStateadm = CDA_ONKO_SECTION_STATEADM.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionStateadm, true, null, this, null) as CDA_ONKO_SECTION_STATEADM;
							break;
						case "05":
							if (tmp.CdaOnkoSectionStatedis == null)
							{
								tmp.CdaOnkoSectionStatedis = CDA_ONKO_SECTION_STATEDIS.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionStatedis, true, null, this, null) as CDA_ONKO_SECTION_STATEDIS;
							break;
						case "06":
							if (tmp.CdaOnkoSectionScores == null)
							{
								tmp.CdaOnkoSectionScores = CDA_ONKO_SECTION_SCORES.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionScores, true, null, this, null) as CDA_ONKO_SECTION_SCORES;
							break;
						case "07":
							if (tmp.CdaSectionAll == null)
							{
								tmp.CdaSectionAll = CDA_SECTION_ALL.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaSectionAll, true, null, this, null) as CDA_SECTION_ALL;
							break;
						case "08":
							if (tmp.CdaSectionVitalparam == null)
							{
								tmp.CdaSectionVitalparam = CDA_SECTION_VITALPARAM.GetInstance(true, tmp.Apartment);
							}
							// Vital parameters is the only section opened with "needEhrForm" as
							// the third argument; every other section passes null.
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaSectionVitalparam, true, "needEhrForm", this, null) as CDA_SECTION_VITALPARAM;
							break;
						case "09":
							if (tmp.CdaOnkoSectionProc == null)
							{
								tmp.CdaOnkoSectionProc = CDA_ONKO_SECTION_PROC.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionProc, true, null, this, null) as CDA_ONKO_SECTION_PROC;
							break;
						case "10":
							if (tmp.CdaSectionImm == null)
							{
								tmp.CdaSectionImm = CDA_SECTION_IMM.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaSectionImm, true, null, this, null) as CDA_SECTION_IMM;
							break;
						case "11":
							if (tmp.CdaOnkoSectionSum == null)
							{
								tmp.CdaOnkoSectionSum = CDA_ONKO_SECTION_SUM.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionSum, true, null, this, null) as CDA_ONKO_SECTION_SUM;
							break;
						case "12":
							if (tmp.CdaOnkoSectionSur == null)
							{
								tmp.CdaOnkoSectionSur = CDA_ONKO_SECTION_SUR.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionSur, true, null, this, null) as CDA_ONKO_SECTION_SUR;
							break;
						case "13":
							if (tmp.CdaSectionProcedure == null)
							{
								tmp.CdaSectionProcedure = CDA_SECTION_PROCEDURE.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaSectionProcedure, true, null, this, null) as CDA_SECTION_PROCEDURE;
							break;
						case "14":
							if (tmp.CdaSectionRegime == null)
							{
								tmp.CdaSectionRegime = CDA_SECTION_REGIME.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaSectionRegime, true, null, this, null) as CDA_SECTION_REGIME;
							break;
						case "15":
							if (tmp.CdaSectionServicesSemd == null)
							{
								tmp.CdaSectionServicesSemd = CDA_SECTION_SERVICES_SEMD.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaSectionServicesSemd, true, null, this, null) as CDA_SECTION_SERVICES_SEMD;
							break;
						case "16":
							if (tmp.CdaOnkoSectionEpicrisisDaily == null)
							{
								tmp.CdaOnkoSectionEpicrisisDaily = CDA_ONKO_SECTION_EPICRISIS_DAILY.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionEpicrisisDaily, true, null, this, null) as CDA_ONKO_SECTION_EPICRISIS_DAILY;
							break;
						case "17":
							if (tmp.VimisSectionEpicrisisDepartments == null)
							{
								tmp.VimisSectionEpicrisisDepartments = VIMIS_SECTION_EPICRISIS_DEPARTMENTS.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.VimisSectionEpicrisisDepartments, true, null, this, null) as VIMIS_SECTION_EPICRISIS_DEPARTMENTS;
							break;
						case "18":
							if (tmp.CdaOnkoSectionReferenceDocs == null)
							{
								tmp.CdaOnkoSectionReferenceDocs = CDA_ONKO_SECTION_REFERENCE_DOCS.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.CdaOnkoSectionReferenceDocs, true, null, this, null) as CDA_ONKO_SECTION_REFERENCE_DOCS;
							break;
						case "19":
							if (tmp.VimisSectionMedicalCard == null)
							{
								tmp.VimisSectionMedicalCard = VIMIS_SECTION_MEDICAL_CARD.GetInstance(true, tmp.Apartment);
							}
							result = PriteTra.Processes.UI.OpenFormProcess.Run(tmp.VimisSectionMedicalCard, true, null, this, null) as VIMIS_SECTION_MEDICAL_CARD;
							break; 
					}
					// The clone, including any newly created section, is copied into the live
					// document only when the section form returned an object.
					if (result != null)
					{
						// Overwrite mode lets the clone's values replace the live document's
						// values for the merged attributes.
						this.CdaOnkoInpatientTreatment.MergeFrom(tmp, MergeOverwriteMode.Overwrite, null);
						// Notifies the base form that a section was added, using the button that
						// was clicked.
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				else
				{
					// objName supplies the confirmation text and silSection the attribute path
					// that will be cleared.
					string objName = string.Empty;
					Step silSection = null;
					switch (tag)
					{
						case "01":
							objName = "Общие данные о госпитализации";
							// result holds the clone's existing section, which is null when the
							// section was never filled, and in that case no dialog is shown.
							result = tmp.CdaOnkoSectionHosp;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionHosp;
							break;
						case "02":
							objName = "Диагноз";
							result = tmp.CdaOnkoSectionDgn;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionDgn;
							break;
						case "03":
							objName = "Анамнез";
							result = tmp.CdaOnkoSectionSocanam;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionSocanam;
							break;
						case "04":
							objName = "Состояние при поступлении";
							result = tmp.CdaOnkoSectionStateadm;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionStateadm;
							break;
						case "05":
							objName = "Состояние при выписке";
							result = tmp.CdaOnkoSectionStatedis;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionStatedis;
							break;
						case "06":
							objName = "Объективизированная оценка состояния больного";
							result = tmp.CdaOnkoSectionScores;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionScores;
							break;
						case "07":
							objName = "Патологические реакции";
							result = tmp.CdaSectionAll;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionAll;
							break;
						case "08":
							objName = "Витальные параметры";
							result = tmp.CdaSectionVitalparam;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionVitalparam;
							break;
						case "09":
							objName = "Диагностические исследования и консультации";
							result = tmp.CdaOnkoSectionProc;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionProc;
							break;
						case "10":
							objName = "Вакцинация и иммунизация";
							result = tmp.CdaSectionImm;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionImm;
							break;
						case "11":
							objName = "Проведённое лечение";
							result = tmp.CdaOnkoSectionSum;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionSum;
							break;
						case "12":
							objName = "Хирургические вмешательства";
							result = tmp.CdaOnkoSectionSur;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionSur;
							break;
						case "13":
							objName = "Медицинские процедуры";
							result = tmp.CdaSectionProcedure;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionProcedure;
							break;
						case "14":
							objName = "Рекомендации";
							result = tmp.CdaSectionRegime;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionRegime;
							break;
						case "15":
							objName = "Медицинские услуги";
							result = tmp.CdaSectionServicesSemd;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaSectionServicesSemd;
							break;
						case "16":
							objName = "Информация о ежедневном осмотре пациента при получении лечения в условиях стационара (дневного стационара)";
							result = tmp.CdaOnkoSectionEpicrisisDaily;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionEpicrisisDaily;
							break;
						case "17":
							objName = "Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации";
							result = tmp.VimisSectionEpicrisisDepartments;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silVimisSectionEpicrisisDepartments;
							break;
						case "18":
							objName = "Секция связаных документов";
							result = tmp.CdaOnkoSectionReferenceDocs;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silCdaOnkoSectionReferenceDocs;
							break;
						case "19":
							objName = "Данные о медицинских картах пациента";
							result = tmp.VimisSectionMedicalCard;
							silSection = CDA_ONKO_INPATIENT_TREATMENT.silVimisSectionMedicalCard;
							break;
					}
					if (result != null)
					{
						// Cancelling the dialog resets result to null, so the base handler then
						// receives the original event args.
						if (MessageBox.Show("Удалить " + objName + "?",
							 "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							// The section is cleared on the live document itself rather than on
							// the clone, so no merge step is needed for deletion.
							this.CdaOnkoInpatientTreatment.SetAttribute(silSection, null);
							OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
						}
						else
							result = null;
					}
				}
			}
			else if (sender is VCLibLinkBox)
			{
				// Link-box clicks always pass OnEditedEventArgs to the base handler, whether or
				// not anything changed.
				e = new OnEditedEventArgs();
			}

			// Whenever result is non-null, base.OnObjectEdition receives an OnEditedEventArgs
			// instead of the original click args. In the delete branch, result holds the existing
			// section only if the user confirmed.
			if (result != null)
			{
				e = new OnEditedEventArgs();
			}
			base.OnObjectEdition(sender, e);
		}


		#endregion

	}
}
