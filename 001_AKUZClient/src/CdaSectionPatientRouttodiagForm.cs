/*
 * A data form edits one patient section object: CustomInitControls binds the name, sex, birthday,
 * birth time and address controls to its attributes, and two button pairs manage its nested
 * representative and identity-document children. Each open/fill button creates the child on a
 * clone of the section if it is missing and shows it with OpenFormProcess.Run; only when that call
 * returns an object of the child's type is the clone merged back with Overwrite, the form marked
 * dirty and RefreshData called. RefreshData sets each button's text and icon and enables the
 * matching delete button only while the child exists. GetRequiredAttributes adds the two child
 * links to the base set.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Data.Query;
using PriteTra.Data.Query.UI;
using PriteTra.Expression;
using PriteTra.ObjectVerification;
using PriteTra.Processes.UI;
using PriteTra.Settings;
using PriteTra.UI.Common;
using VCLib.Expressions;


namespace AKUZ.Client
{
	public partial class CdaSectionPatientRouttodiagForm : AKUZDataForm
	{	
		#region ==================== Поля и свойства =======================================
		/// <summary>
		/// Cast anew from DataObjectAtPath on every read; a bound object of another type raises
		/// InvalidCastException here.
		/// </summary>
		private CDA_SECTION_PATIENT_ROUTTODIAG CdaSectionPatientRouttodiag
		{
			get { return (CDA_SECTION_PATIENT_ROUTTODIAG)DataObjectAtPath; }
		}
		#endregion


		#region  ==================== Инициализация ========================================
        /// <summary>Конструктор</summary>
		public CdaSectionPatientRouttodiagForm()
		{
			InitializeComponent();
		}

        /// <summary>Дополнительная инициализация контролов</summary>
		/// <remarks>Вызывается после подключения формы к данным.</remarks>
        /// <exception cref="InitializationFailed">Ошибка инициализации</exception>
		protected override void CustomInitControls()
		{
			// Each control gets its attribute path before Connect is called for it; the same pair
			// repeats for every bound control.
			NameDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.siaName);
			Connect(NameDbcTextBox);

			SurnameDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.siaSurname);
			Connect(SurnameDbcTextBox);

			MiddleNameDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.siaMiddleName);
			Connect(MiddleNameDbcTextBox);

			SexDbcComboBoxTbl.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.sipSex);
			Connect(SexDbcComboBoxTbl);

			BirthdayVCLibDateBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.siaBirthday);
			Connect(BirthdayVCLibDateBox);

            BirthdayTimeVCLibDateBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.siaBirthdayTime);
            // The designer sets this property to true; it is switched to false here, after the
            // data path is set and before Connect.
            BirthdayTimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(BirthdayTimeVCLibDateBox);

			AddressLivingVCLibLinkBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.sipAddressLiving);
			Connect(AddressLivingVCLibLinkBox);

			AddressRegistryVCLibLinkBox.SetDataPath(CDA_SECTION_PATIENT_ROUTTODIAG.sipAddressRegistry);
			Connect(AddressRegistryVCLibLinkBox);
            
		}

        /// <summary>Состав обязательных атрибутов</summary>
        /// <param name="context">Контекст обязательности</param>
        /// <returns>Состав обязательных атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            //Возможно, верхний класс что-то вернул. В любом случае вернем.
            PathsCollection result = base.GetRequiredAttributes(context);

			// Both child links are appended to whatever the base returned, so the base's own
			// entries are kept.
			result.Add(CDA_SECTION_PATIENT_ROUTTODIAG.silCdaRepresentativeRouttodiag);

			result.Add(CDA_SECTION_PATIENT_ROUTTODIAG.silCdaIdentificationDocumentRouttodiag);
            
			return result;
        }

        /// <summary>Обновление данных на странице</summary>
		public override void RefreshData()
		{
			// While the child is null the delete button is disabled, so DeleteButton_Click is not
			// reached for a child that is already null.
			if (CdaSectionPatientRouttodiag.CdaRepresentativeRouttodiag != null)
			{
				CdaRepresentativeRouttodiagButton.Text = "Открыть сведения о законном (уполномоченном) представителе пациента";
				CdaRepresentativeRouttodiagButton.Image = AKUZ.Client.Properties.Resources.ok;
				DeleteButton.Enabled = true;
			}
			else
			{
				CdaRepresentativeRouttodiagButton.Text = "Заполнить сведения о законном (уполномоченном) представителе пациента";
				CdaRepresentativeRouttodiagButton.Image = AKUZ.Client.Properties.Resources.on_16;
				DeleteButton.Enabled = false;
			}
			
			if (CdaSectionPatientRouttodiag.CdaIdentificationDocumentRouttodiag != null)
			{
				CdaIdentificationDocumentRouttodiagButton.Text = "Открыть документ, удостоверяющий личность";
				CdaIdentificationDocumentRouttodiagButton.Image = AKUZ.Client.Properties.Resources.ok;
				glassButton1.Enabled = true;
			}
			else
			{
				CdaIdentificationDocumentRouttodiagButton.Text = "Заполнить документ, удостоверяющий личность";
				CdaIdentificationDocumentRouttodiagButton.Image = AKUZ.Client.Properties.Resources.on_16;
				glassButton1.Enabled = false;
			}			

			// The base refresh runs after the button states are set.
			base.RefreshData();
		}

		private void CdaRepresentativeRouttodiagButton_Click(object sender, EventArgs e)
		{
			// The child dialog works on a clone, so a dialog that returns nothing leaves the live
			// section untouched; a new child is created in the clone's Apartment only when the
			// live section has none.
			CDA_SECTION_PATIENT_ROUTTODIAG clone = (CDA_SECTION_PATIENT_ROUTTODIAG)CdaSectionPatientRouttodiag.Clone();

			if (CdaSectionPatientRouttodiag.CdaRepresentativeRouttodiag == null)
			{
				clone.CdaRepresentativeRouttodiag = (CDA_REPRESENTATIVE_ROUTTODIAG)clone.Apartment.GetInstance("AKUZ.CDA_REPRESENTATIVE_ROUTTODIAG", true);
			}

			// Any result that is not a CDA_REPRESENTATIVE_ROUTTODIAG, null included, drops the
			// clone and its newly created child.
			if (OpenFormProcess.Run(clone.CdaRepresentativeRouttodiag, true, null, this, null) is CDA_REPRESENTATIVE_ROUTTODIAG)
			{
				// Overwrite copies the clone's values, including a newly created child, onto the
				// live object.
				CdaSectionPatientRouttodiag.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			// Removal works on the live object directly, with no clone; RefreshData then disables
			// this button again.
			CdaSectionPatientRouttodiag.CdaRepresentativeRouttodiag = null;
			SetDirty();
			RefreshData();
		}

		private void CdaIdentificationDocumentRouttodiagButton_Click(object sender, EventArgs e)
		{
			CDA_SECTION_PATIENT_ROUTTODIAG clone = (CDA_SECTION_PATIENT_ROUTTODIAG)CdaSectionPatientRouttodiag.Clone();

			if (CdaSectionPatientRouttodiag.CdaIdentificationDocumentRouttodiag == null)
			{
				clone.CdaIdentificationDocumentRouttodiag = (CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)clone.Apartment.GetInstance("AKUZ.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG", true);
			}

			//Заполним документ 
			CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG cdaIdentificationDocumentRouttodiag = clone.CdaIdentificationDocumentRouttodiag;

			//Предзаполним вид документа, если новорожденный
			if (!CdaSectionPatientRouttodiag.Birthday.IsNull)
			{
                // The document kind is prefilled only for a new document and a birthday no more
                // than one month before today; a birthday exactly one month back still qualifies
                // because the comparison is >=.
                if (CdaSectionPatientRouttodiag.CdaIdentificationDocumentRouttodiag == null && CdaSectionPatientRouttodiag.Birthday.Value >= DateTime.Today.AddMonths(-1))
                    cdaIdentificationDocumentRouttodiag.EhrRusNn5meatu5t = (EHR_RUS_NN5MEATU5T)GetEhrProcess.GetEhr("AKUZ.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG", "EhrRusNn5meatu5t", 24, null);
			}

			// Only whether the result is null matters below; the merge copies from the clone, not
			// from this returned object.
			cdaIdentificationDocumentRouttodiag = OpenFormProcess.Run(cdaIdentificationDocumentRouttodiag, true, null, this, null) as CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG;

			if (cdaIdentificationDocumentRouttodiag != null)
			{
				CdaSectionPatientRouttodiag.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		private void glassButton1_Click(object sender, EventArgs e)
		{
			// Same flow as DeleteButton_Click, applied to the identity document.
			CdaSectionPatientRouttodiag.CdaIdentificationDocumentRouttodiag = null;
			SetDirty();
			RefreshData();
		}
	}
	#endregion
}
