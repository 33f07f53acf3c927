/*
 * Edits a CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS object through four bound fields plus an
 * optional organisation address, which is shown in an embedded OrgAddressForm. The address link
 * label creates or drops the address object. The label is not data-bound, so RefreshData sets its
 * caption and enabled state by hand. The conclusion lookup is filtered by a value reached through
 * a chain of references, and GetRequiredAttributes adds that chain to the base form's paths.
 */
using System;
using System.Rtf;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Client.EventArguments;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;

using VCLib.Common;

using AKUZ.Entities;
using STOR.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionDocinfoAbsenceContactsInfectiousForm : AKUZDataForm
	{
		private CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS CdaSectionDocinfoAbsenceContactsInfectious
		{
			get { return (CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS)DataObjectAtPath; }
		}
		
		public CdaSectionDocinfoAbsenceContactsInfectiousForm()
			: base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.sipEhrRus876TV2P893);
			Connect(EhrRus876TV2P893VCLibLinkBox);

			DoctorCommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.siaDoctorComment);
			Connect(DoctorCommentDbcTextBox);
			
			OrgNameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.siaOrgName);
			Connect(OrgNameDbcTextBox);
			
			OrgPgoneNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.siaOrgPgoneNumber);
			Connect(OrgPgoneNumberDbcTextBox);

			AddressForm.SetDataPath(CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.sipOrgAddress);
			Connect(AddressForm);

		}

		/// <summary>
		/// Appends the path the OnSelecting handler walks, from the section through card note and
		/// document type down to EHR_RUS_SLM365.siaIdEHR.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(
				CDA_SECTION_DOCINFO_ABSENCE_CONTACTS_INFECTIOUS.sipCdaAbsenceContactsInfectious,
				CDA_ABSENCE_CONTACTS_INFECTIOUS.sipCardNote,
				CARD_NOTE.sipEmdrDocType,
				EMDR_DOC_TYPE.sipEhrRusSlm365,
				EHR_RUS_SLM365.siaIdEHR));
			return paths;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			SetAddressLinkLabelText();
			// Runs after base.RefreshData, so the caption matches the refreshed OrgAddress. The
			// label stays enabled only while ForceReadOnly is false.
			SetEnabledOfNonDbcControls();
		}

		private void SetEnabledOfNonDbcControls()
		{
			addressLinkLabel.Enabled = !ForceReadOnly;
		}

		private void SetAddressLinkLabelText()
		{
			addressLinkLabel.Text = CdaSectionDocinfoAbsenceContactsInfectious.OrgAddress != null ? "удалить" : "добавить";
		}

		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// If EhrRusSlm365 is null, no filter is assigned and any earlier HiddenFilter remains.
			// Otherwise the list shows only rows whose siaNameForm equals that IdEHR.
			if (CdaSectionDocinfoAbsenceContactsInfectious.CdaAbsenceContactsInfectious.CardNote.EmdrDocType.EhrRusSlm365 != null)
			{
				Criteria criteria = new Criteria(ConditionType.And);
				criteria.Add(new Criterion(
					new Path(EHR_RUS_876TV2P893.siaNameForm),
					new ConstOperand(CdaSectionDocinfoAbsenceContactsInfectious.CdaAbsenceContactsInfectious.CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));
				EhrRus876TV2P893VCLibLinkBox.HiddenFilter = criteria;
			}
		}

		private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// A present address is dropped, and an absent one is created by
				// ORG_ADDRESS.GetInstance with the section's Apartment. The caption, the embedded
				// form and the dirty flag are then updated. Any exception goes to ExceptionHandler
				// instead of leaving the click handler.
				CdaSectionDocinfoAbsenceContactsInfectious.OrgAddress = CdaSectionDocinfoAbsenceContactsInfectious.OrgAddress != null ? null : ORG_ADDRESS.GetInstance(true, CdaSectionDocinfoAbsenceContactsInfectious.Apartment);
				SetAddressLinkLabelText();
				AddressForm.RefreshData();
				SetDirty();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
	}
}
