using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Permissions;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Entities;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Client;
using EHR.Entities;
namespace AKUZ.Client
{
	/**
	 * Класс визуальной формы элемента сущности "CDA_DGN_NOSOLOGICAL_ONKO".
	 */
	public partial class CdaDgnNosologicalOnkoForm : AKUZDataForm
	{
		/**
		 * Ссылка на объект формы.
		 */
		private CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko
		{	get
		  { 	return (AKUZ.Entities.CDA_DGN_NOSOLOGICAL_ONKO)DataObjectAtPath;   }
		}

		/**
		 * Конструктор формы.
		 */
		public CdaDgnNosologicalOnkoForm()
		{
			// This creates every control that CustomInitControls binds. A control added in the
			// designer has no data binding until it also gets SetDataPath and Connect there.
			InitializeComponent();
		}
		
		/**
		 * Дополнительная инициализация формы.
		 */
		protected override void CustomInitControls()
		{
			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusMk291qg5ln);
			// Each control is given its attribute path first and only then connected to the form,
			// and every block below keeps that order.
			Connect(EhrRusMk291qg5lnVCLibLinkBox);

			//-------- Инициализация элемента управления "Код МКБ" (MkbCode) --------
			// Атрибут, связанный с элементом управления
			mkbCodeLinkBox1.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaMkbCode);
			// The MKB code box also raises OnEdited, which fills the MKB description from the
			// chosen entry.
			Connect(mkbCodeLinkBox1);

			//-------- Инициализация элемента управления "Описание МКБ" (MkbDesc) --------
			// Атрибут, связанный с элементом управления
			MkbDescDbcTextBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaMkbDesc);
			Connect(MkbDescDbcTextBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusPrk237);
			Connect(EhrRusPrk237VCLibLinkBox);

			//-------- Инициализация элемента управления "Клинический диагноз" (ClinicalDgn) --------
			// Атрибут, связанный с элементом управления
			ClinicalDgnDbcTextBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaClinicalDgn);
			Connect(ClinicalDgnDbcTextBox);

			//-------- Инициализация элемента управления "Дата установления диагноза" (DgnSetDate) --------
			// Атрибут, связанный с элементом управления
			DgnSetDateVCLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaDgnSetDate);
			Connect(DgnSetDateVCLibDateBox);

			//-------- Инициализация списка объектов "cda_dgn_clarification_disease_onko" (CdaDgnClarificationDiseaseOnkos) --------
			// Атрибут, связанный с элементом управления
			CdaDgnClarificationDiseaseOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_NOSOLOGICAL_ONKO.sicCdaDgnClarificationDiseaseOnkos));
			Connect(CdaDgnClarificationDiseaseOnkosDbcListView2);

			//-------- Инициализация элемента управления "Дата установления впервые в жизни диагноза злокачественного новообразо" (DateDgn) --------
			// Атрибут, связанный с элементом управления
			DateDgnVCLibDateBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaDateDgn);
			Connect(DateDgnVCLibDateBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusKkcvc7gl7o);
			Connect(EhrRusKkcvc7gl7oVCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusBo2nf8pt7n);
			Connect(EhrRusBo2nf8pt7nVCLibLinkBox);

			//-------- Инициализация элемента управления "Возраст пациента на дату установления впервые в жизни диагноза зло" (PatientAge) --------
			// Атрибут, связанный с элементом управления
			PatientAgeAKUZNumBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaPatientAge);
			Connect(PatientAgeAKUZNumBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusLsbf6mftcsVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusLsbf6mftcs);
			Connect(EhrRusLsbf6mftcsVCLibLinkBox);

			//-------- Инициализация списка объектов "cda_dgn_cancer_staging_system_onko" (CdaDgnCancerStagingSystemOnkos) --------
			// Атрибут, связанный с элементом управления
			CdaDgnCancerStagingSystemOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_NOSOLOGICAL_ONKO.sicCdaDgnCancerStagingSystemOnkos));
			Connect(CdaDgnCancerStagingSystemOnkosDbcListView2);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRus2hs5m3ssnlVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRus2hs5m3ssnl);
			Connect(EhrRus2hs5m3ssnlVCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRus5ghj6na301VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRus5ghj6na301);
			Connect(EhrRus5ghj6na301VCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusNk0369VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusNk0369);
			Connect(EhrRusNk0369VCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusP5SPKC6M8QVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusP5SPKC6M8Q);
			Connect(EhrRusP5SPKC6M8QVCLibLinkBox);

			//-------- Инициализация списка объектов "cda_dgn_localization_metastasis_onko" (CdaDgnLocalizationMetastasisOnkos) --------
			// Атрибут, связанный с элементом управления
			CdaDgnLocalizationMetastasisOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_NOSOLOGICAL_ONKO.sicCdaDgnLocalizationMetastasisOnkos));
			Connect(CdaDgnLocalizationMetastasisOnkosDbcListView2);

			//-------- Инициализация списка объектов "cda_dgn_localization_remote_metastasis_onko" (CdaDgnLocalizationRemoteMetastasisOnkos) --------
			// Атрибут, связанный с элементом управления
			CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_NOSOLOGICAL_ONKO.sicCdaDgnLocalizationRemoteMetastasisOnkos));
			Connect(CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2);

			//-------- Инициализация элемента управления "Порядковый номер данной опухоли у данного больного" (TumorNumber) --------
			// Атрибут, связанный с элементом управления
			TumorNumberAKUZNumBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaTumorNumber);
			Connect(TumorNumberAKUZNumBox);

			//-------- Инициализация элемента управления "Признак основной опухоли" (UnderlyinTumorSign) --------
			// Атрибут, связанный с элементом управления
			UnderlyinTumorSignDbcCheckBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.siaUnderlyinTumorSign);
			Connect(UnderlyinTumorSignDbcCheckBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusNk0466VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusNk0466);
			Connect(EhrRusNk0466VCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusVaerkaoh7mVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusVaerkaoh7m);
			Connect(EhrRusVaerkaoh7mVCLibLinkBox);

			//-------- Инициализация списка объектов "cda_dgn_patient_risk_group_onko" (CdaDgnPatientRiskGroupOnkos) --------
			// Атрибут, связанный с элементом управления
			CdaDgnPatientRiskGroupOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_NOSOLOGICAL_ONKO.sicCdaDgnPatientRiskGroupOnkos));
			Connect(CdaDgnPatientRiskGroupOnkosDbcListView2);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusNk0467VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusNk0467);
			Connect(EhrRusNk0467VCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusOmgv473n1gVCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusOmgv473n1g);
			Connect(EhrRusOmgv473n1gVCLibLinkBox);

			//-------- Инициализация элемента управления многоязыкового поля name_ehr (НаименованиеEHR) --------
			// Атрибут, связанный с элементом управления
			EhrRusKafr0muv26VCLibLinkBox.SetDataPath(CDA_DGN_NOSOLOGICAL_ONKO.sipEhrRusKafr0muv26);
			Connect(EhrRusKafr0muv26VCLibLinkBox);

			//-------- Инициализация списка объектов "cda_dgn_confirmation_method_onko" (CdaDgnConfirmationMethodOnkos) --------
			// Атрибут, связанный с элементом управления
			CdaDgnConfirmationMethodOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_NOSOLOGICAL_ONKO.sicCdaDgnConfirmationMethodOnkos));
			Connect(CdaDgnConfirmationMethodOnkosDbcListView2);
		}

		/**
		 * Обработка события "Определить наименование по коду". Заполнение описания по коду МКБ.
		 */
		private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
		{
			// The "as" cast yields null both when the box is empty and when it holds some other
			// object type. Either way the description is cleared rather than left stale.
			EHR.Entities.EHR_RUS_MKB308 ehrRusMKB308 = mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (ehrRusMKB308 != null)
				this.CdaDgnNosologicalOnko.MkbDesc.Value = ehrRusMKB308.NameEHR.Value;
			else
				this.CdaDgnNosologicalOnko.MkbDesc.IsNull = true;

			// The description is written to the data object directly and not through its control,
			// so the text box must be refreshed to show it.
			MkbDescDbcTextBox.RefreshData();
		}

		/**
		 * Обработка события "При добавлении объекта в список. Характер заболевания должен быть заполнен одним из выбранных значений".
		 */
		private void CdaDgnClarificationDiseaseOnkosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The reference-book ID is looked up by owning entity and attribute name. It becomes
			// the hidden filter below, so the picker lists only entries of that book and not the
			// whole EHR_RUS_HTZ230 table.
			object ehrRusRefBookIdHtz230 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DGN_CLARIFICATION_DISEASE_ONKO", "EhrRusHtz230");

			StandardListFormParameters paramsButtonOpen = new StandardListFormParameters();
			paramsButtonOpen.Entity = "EHR.EHR_RUS_HTZ230";
			paramsButtonOpen.AutoSelectNewObject = true;
			paramsButtonOpen.MultiSelect = true;
			paramsButtonOpen.Caption = "Выберите характер течения заболевания";
			PathsCollection fetchAttributes = new PathsCollection();
			// Only the ID and the name are fetched for the picker rows. A column that needs
			// another attribute must be added here.
			fetchAttributes.Add(EHR_RUS_HTZ230.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_HTZ230.siaNameEHR);
			paramsButtonOpen.FetchAttributes = fetchAttributes;
			// The criterion compares the entry's reference-book link with the ID looked up above.
			// If that ID does not match any book, the picker shows no rows.
			paramsButtonOpen.HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR_RUS_HTZ230.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookIdHtz230));
			// Because the list form allows several picks, the result can be a QueryResult of
			// selected objects or a single EHR_RUS_HTZ230. Both shapes are handled below, and any
			// other value, including null on cancel, changes nothing.
			object result = OpenListProcess.Run(paramsButtonOpen, true);

			QueryResult results = result as QueryResult;
			if (results != null)
			{
				// An empty selection adds no children and leaves the form unmarked, so cancelling
				// or picking nothing never makes the entry dirty.
				if (results?.Count > 0)
				{
					foreach (BaseObject res in results)
					{
						EHR_RUS_HTZ230 ehr10 = (EHR_RUS_HTZ230)res;
						// Every selected entry becomes a new child record holding a link to it.
						// Picking an entry that is already in the list adds another child for it.
						CDA_DGN_CLARIFICATION_DISEASE_ONKO addObject = (CDA_DGN_CLARIFICATION_DISEASE_ONKO) CdaDgnNosologicalOnko.CdaDgnClarificationDiseaseOnkos.AddNewChild();
						addObject.EhrRusHtz230 = ehr10;
					}
					// The form is marked dirty and redrawn once after the whole batch rather than
					// once per child.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// This is the single-object branch. A value of any other type gives null here and
				// is ignored.
				EHR_RUS_HTZ230 ehr10 = result as EHR_RUS_HTZ230;
				if (ehr10 != null)
				{
					CDA_DGN_CLARIFICATION_DISEASE_ONKO addObject = (CDA_DGN_CLARIFICATION_DISEASE_ONKO) CdaDgnNosologicalOnko.CdaDgnClarificationDiseaseOnkos.AddNewChild();
					addObject.EhrRusHtz230 = ehr10;
					SetDirty();
					RefreshData();
				}
			}
		}

		/**
		 * Обработка события "При добавлении объекта в список. Локализация метастазов должен быть заполнен одним из выбранных значений".
		 */
		private void CdaDgnLocalizationMetastasisOnkosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The ID comes from the same lookup as in the other list handlers. Its entity and
			// attribute strings must match the child entity and its link attribute, or the filter
			// will select the wrong book.
			object ehrRusRefBookIdDgu0h3gbk1 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DGN_LOCALIZATION_METASTASIS_ONKO", "EhrRusDgu0h3gbk1");

			StandardListFormParameters paramsButtonOpen = new StandardListFormParameters();
			paramsButtonOpen.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
			paramsButtonOpen.AutoSelectNewObject = true;
			paramsButtonOpen.MultiSelect = true;
			paramsButtonOpen.Caption = "Выберите локализацию метастазов";
			PathsCollection fetchAttributes = new PathsCollection();
			fetchAttributes.Add(EHR_RUS_DGU0H3GBK1.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_DGU0H3GBK1.siaNameEHR);
			paramsButtonOpen.FetchAttributes = fetchAttributes;
			paramsButtonOpen.HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookIdDgu0h3gbk1));
			object result = OpenListProcess.Run(paramsButtonOpen, true);

			QueryResult results = result as QueryResult;
			if (results != null)
			{
				if (results?.Count > 0)
				{
					// The foreach casts each item straight to EHR_RUS_DGU0H3GBK1. An item of
					// another type throws InvalidCastException partway through, after some
					// children have already been added.
					foreach (EHR_RUS_DGU0H3GBK1 res in results)
					{
						CDA_DGN_LOCALIZATION_METASTASIS_ONKO addObject = (CDA_DGN_LOCALIZATION_METASTASIS_ONKO) CdaDgnNosologicalOnko.CdaDgnLocalizationMetastasisOnkos.AddNewChild();
						addObject.EhrRusDgu0h3gbk1 = res;
					}
					// As in the other handlers, the dirty mark and the refresh run only when at
					// least one child was added.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR_RUS_DGU0H3GBK1 ehr10 = result as EHR_RUS_DGU0H3GBK1;
				if (ehr10 != null)
				{
					CDA_DGN_LOCALIZATION_METASTASIS_ONKO addObject = (CDA_DGN_LOCALIZATION_METASTASIS_ONKO) CdaDgnNosologicalOnko.CdaDgnLocalizationMetastasisOnkos.AddNewChild();
					addObject.EhrRusDgu0h3gbk1 = ehr10;
					SetDirty();
					RefreshData();
				}
			}
		}

		/**
		 * Обработка события "При добавлении объекта в список. Локализация отдаленных метастазов при IV стадии заболевания должен быть заполнен одним из выбранных значений".
		 */
		private void CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The ID filters the picker to the book bound to EhrRusNk0444 on
			// CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO.
			object ehrRusRefBookIdNk0444 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO", "EhrRusNk0444");

			StandardListFormParameters paramsButtonOpen = new StandardListFormParameters();
			paramsButtonOpen.Entity = "EHR.EHR_RUS_NK0444";
			paramsButtonOpen.AutoSelectNewObject = true;
			paramsButtonOpen.MultiSelect = true;
			paramsButtonOpen.Caption = "Выберите локализацию отдаленных метастазов";
			PathsCollection fetchAttributes = new PathsCollection();
			fetchAttributes.Add(EHR_RUS_NK0444.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_NK0444.siaNameEHR);
			paramsButtonOpen.FetchAttributes = fetchAttributes;
			paramsButtonOpen.HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR_RUS_NK0444.sipEhrRusRefBooks), new ConstOperand(ehrRusRefBookIdNk0444));
			object result = OpenListProcess.Run(paramsButtonOpen, true);

			QueryResult results = result as QueryResult;
			if (results != null)
			{
				if (results?.Count > 0)
				{
					foreach (BaseObject res in results)
					{
						// The explicit cast throws on an item that is not EHR_RUS_NK0444. Children
						// added before it stay in the collection.
						EHR_RUS_NK0444 ehr10 = (EHR_RUS_NK0444)res;
						CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO addObject = (CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO) CdaDgnNosologicalOnko.CdaDgnLocalizationRemoteMetastasisOnkos.AddNewChild();
						addObject.EhrRusNk0444 = ehr10;
					}
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR_RUS_NK0444 ehr10 = result as EHR_RUS_NK0444;
				if (ehr10 != null)
				{
					CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO addObject = (CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO) CdaDgnNosologicalOnko.CdaDgnLocalizationRemoteMetastasisOnkos.AddNewChild();
					addObject.EhrRusNk0444 = ehr10;
					SetDirty();
					RefreshData();
				}
			}
		}
	} // CdaDgnNosologicalOnkoForm
} // AKUZ.Client
