using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Client.Properties;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	// Форма редактирования представителя в диагностическом центре
	public partial class CdaRepresentativeRouttodiagForm : CdaParticipantForm
	{
		// Конструктор
		public CdaRepresentativeRouttodiagForm()
		{
			InitializeComponent();
		}

		// Получить экземпляр представителя в диагностическом центре, привязанный к форме
		private CDA_REPRESENTATIVE_ROUTTODIAG CdaRepresentativeRouttodiag
		{ get { return (CDA_REPRESENTATIVE_ROUTTODIAG)DataObjectAtPath; } }

		// Метод, вызывающийся после загрузки данных в форму
		protected override void CustomInitControls()
		{
			base.CustomInitControls();

			BirthdayVCLibDateBox.SetDataPath(CDA_REPRESENTATIVE_ROUTTODIAG.siaBirthday);
			Connect(BirthdayVCLibDateBox);

			OMSPolicyDbcTextBox.SetDataPath(CDA_REPRESENTATIVE_ROUTTODIAG.siaOMSPolicy);
			Connect(OMSPolicyDbcTextBox);

			AddressLivingVCLibLinkBox.SetDataPath(CDA_REPRESENTATIVE_ROUTTODIAG.sipAddressLiving);
			Connect(AddressLivingVCLibLinkBox);

			AddressRegistryVCLibLinkBox.SetDataPath(CDA_REPRESENTATIVE_ROUTTODIAG.sipAddressRegistry);
			Connect(AddressRegistryVCLibLinkBox);

			CdaContactRouttodiagsDbcListView2.SetDataPath(CDA_REPRESENTATIVE_ROUTTODIAG.sicCdaContactRouttodiags);
			Connect(CdaContactRouttodiagsDbcListView2);

			LpuMainVCLibLinkBox.SetDataPath(CDA_REPRESENTATIVE_ROUTTODIAG.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);

			// The issuer code is bound through the base CDA_PARTICIPANT path, not through a
			// CDA_REPRESENTATIVE_ROUTTODIAG one.
			IssueOrgCodeDbcTextBox.SetDataPath(CDA_PARTICIPANT.siaIssueOrgCode);
			Connect(IssueOrgCodeDbcTextBox);
		}

		// Обновить данные
		public override void RefreshData()
		{
			// Установка внешнего вида кнопки для открытия документа
			if (CdaRepresentativeRouttodiag.CdaAuthorityDocRouttodiag != null)
			{
				CdaAuthorityDocRouttodiagButton.Text = "Открыть документ, удостоверяющий полномочия представителя";
				CdaAuthorityDocRouttodiagButton.Image = Resources.ok;
				// Delete is enabled only while a document exists, so DeleteButton2_Click never
				// runs on an empty link.
				DeleteButton2.Enabled = true;
			}
			else
			{
				CdaAuthorityDocRouttodiagButton.Text = "Заполнить документ, удостоверяющий полномочия представителя";
				CdaAuthorityDocRouttodiagButton.Image = Resources.on_16;
				DeleteButton2.Enabled = false;
			}

			// The button state is set before the base refresh runs.
			base.RefreshData();
		}

		// Получить атрибуты, которые должен запросить DataAgent у ядра
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection attribs = base.GetRequiredAttributes(context);

			// RefreshData reads CdaAuthorityDocRouttodiag to pick the button text and whether
			// delete is enabled, so the link has to be fetched with the rest of the data.
			attribs.Add(CDA_REPRESENTATIVE_ROUTTODIAG.silCdaAuthorityDocRouttodiag);

			return attribs;
		}

		// Нажатие на кнопку "Документ, удостоверяющий полномочия представителя"
		private void CdaAuthorityDocRouttodiagButton_Click(object sender, EventArgs e)
		{
			// Клонируем редактируемый объект
			CDA_REPRESENTATIVE_ROUTTODIAG CdaRepresentativeRouttodiagClone = (CDA_REPRESENTATIVE_ROUTTODIAG)CdaRepresentativeRouttodiag.Clone();

			// Если еще нет документа, удостоверяющего полномочия
			// То создаем новый экземпляр
			if (CdaRepresentativeRouttodiag.CdaAuthorityDocRouttodiag == null)
			{
				// The new authority document is attached to the clone only, so if the user cancels
				// the form the edited representative keeps no empty document.
				CdaRepresentativeRouttodiagClone.CdaAuthorityDocRouttodiag = (CDA_AUTHORITY_DOC_ROUTTODIAG)CdaRepresentativeRouttodiagClone.Apartment.GetInstance("AKUZ.CDA_AUTHORITY_DOC_ROUTTODIAG", true);
			}

			// Открываем форму
			if (OpenFormProcess.Run(CdaRepresentativeRouttodiagClone.CdaAuthorityDocRouttodiag, true, null, this, null) is CDA_AUTHORITY_DOC_ROUTTODIAG)
			{
				// Changes are copied back only when the form returns a
				// CDA_AUTHORITY_DOC_ROUTTODIAG; any other result leaves the edited object
				// untouched.
				CdaRepresentativeRouttodiag.MergeFrom(CdaRepresentativeRouttodiagClone, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				// Refreshing switches the button to "open" and enables the delete button now that
				// a document exists.
				RefreshData();
			}
		}

		// Нажатие на кнопку удаления сведений о документе, подтверждающем полномочия
		private void DeleteButton2_Click(object sender, EventArgs e)
		{
			// Удаляем сведения о документе, подтверждающем полномочия
			CdaRepresentativeRouttodiag.CdaAuthorityDocRouttodiag = null;
			// Clearing the link marks the form dirty so the removal is saved, and the refresh
			// resets the button to "fill in".
			SetDirty();
			RefreshData();
		}
	}
}
