/*
 * Edits one hospital request catalog entry. CustomInitControls binds each editor to an attribute:
 * MNN, TRN, vital flag and dose come from HOSPITAL_REQUEST_CATALOG paths, while dates, price,
 * measurement units and request code come from BASE_DRUG_REQUEST_ITEM paths. The two link boxes
 * receive the form's Context as their list context before they are connected. The number button
 * fills the request code from GEN_NUMBERS, keyed by the catalog name and the year of the validity
 * start date.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Conditions;
using PriteTra.Entities;
using PriteTra.Services;
using PriteTra.Expression;
using VIS;
using PriteTra.External;
using PriteTra.Common;
using PriteTra.Common.AdapterTools;
using PriteTra.UI.DataControllers;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class HospitalRequestCatalogForm : AKUZDataForm
	{
		#region Declaration

		public HospitalRequestCatalogForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Справочник заявочного списка препаратов для больничной аптеки
		/// </summary>
		private HOSPITAL_REQUEST_CATALOG HospitalRequestCatalog
		{
			get { return (HOSPITAL_REQUEST_CATALOG)DataObjectAtPath; }
		}

		#endregion


		#region Overrides

		/// <summary>
		/// Метод для частной инициализации контролов формы. Вызывается перед выполнением FormConnect.
		/// Других методов, выполняющихся до FormConnect нет.
		/// </summary>
		protected override void CustomInitControls()
		{
			// МНН
			CMnnVCLibLinkBox.SetDataPath(HOSPITAL_REQUEST_CATALOG.sipCMnn);
			// The list context is assigned before Connect, so the box is connected with it already
			// set.
			CMnnVCLibLinkBox.ListContext = this.Context;
			Connect(CMnnVCLibLinkBox);

			// ТРН
			CTrnVCLibLinkBox.SetDataPath(HOSPITAL_REQUEST_CATALOG.sipCTrn);
			CTrnVCLibLinkBox.ListContext = this.Context;
			Connect(CTrnVCLibLinkBox);

			//Жизненно необходимый
			IsVitalDbcCheckBox.SetDataPath(HOSPITAL_REQUEST_CATALOG.siaIsVital);
			Connect(IsVitalDbcCheckBox);

			// Дата ввода
			BeginDateVCLibDateBox.SetDataPath(BASE_DRUG_REQUEST_ITEM.siaBeginDate);
			Connect(BeginDateVCLibDateBox);

			// Цена
			PriceAKUZNumBox.SetDataPath(BASE_DRUG_REQUEST_ITEM.siaPrice);
			Connect(PriceAKUZNumBox);

			// Ед измерения
			MedicationFormsVCLibLinkBox.SetDataPath(BASE_DRUG_REQUEST_ITEM.sipMedicationForms);
			Connect(MedicationFormsVCLibLinkBox);

			// Код в заявочном списке
			RequestCodeAKUZNumBox.SetDataPath(BASE_DRUG_REQUEST_ITEM.siaRequestCode);
			Connect(RequestCodeAKUZNumBox);

			// Дата начала действия в заявочном листе
			AppListBeginDateVCLibDateBox.SetDataPath(BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate);
			Connect(AppListBeginDateVCLibDateBox);

			// Дата окончания действия в заявочном списке
			AppListEndDateVCLibDateBox.SetDataPath(BASE_DRUG_REQUEST_ITEM.siaAppListEndDate);
			Connect(AppListEndDateVCLibDateBox);

			// Дозировка
			DoseViewLinkBox.SetDataPath(HOSPITAL_REQUEST_CATALOG.siaDoseView);
			Connect(DoseViewLinkBox);
		}

		#endregion Overrides

		private void NumberButton_Click(object sender, EventArgs e)
		{
			// The number sequence is chosen by the start year, so without a start date nothing is
			// generated and only an information message is shown.
			if (!HospitalRequestCatalog.AppListBeginDate.IsNull)
			{
				// The year goes in as its decimal string, so entries whose validity starts in
				// different years draw from different sequences.
				HospitalRequestCatalog.RequestCode.Value = GEN_NUMBERS.GenerateNumber("AKUZ.HOSPITAL_REQUEST_CATALOG", HospitalRequestCatalog.AppListBeginDate.Value.Year.ToString());
				// Once a code is assigned the button is disabled and cannot be clicked again on
				// this form.
				GenNumberButton.Enabled = false;
				// The code was written to the object, not typed into the bound box, so the form is
				// marked changed and its controls are refreshed to show the new value.
				SetDirty();
				RefreshData();
			}
			else
			{
				MessageBox.Show("Не заполнен срок действия", "Присвоение номера", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
