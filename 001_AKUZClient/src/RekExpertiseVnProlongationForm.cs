/*
 * Binds an expertise-record panel to the attributes of a REK_EXPERTISE_VN_PROLONGATION object and
 * keeps linked fields in step. CustomInitControls gives each control a data path and connects it.
 * GetRequiredAttributes adds the result description and ambulance-card paths that Initialize and
 * RefreshData read. On the first refresh, the certificate link box is filtered to the event's
 * ambulance card. Choosing a certificate copies its number into the number box, and the two link
 * labels open an editor for the conclusion or defect text and then reload that box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class RekExpertiseVnProlongationForm : AKUZDataForm
	{
		/// <summary>
		/// Direct cast on each access, so a bound object of another type throws
		/// InvalidCastException.
		/// </summary>
		private REK_EXPERTISE_VN_PROLONGATION RekExpertiseVnProlongation
		{ 
			get
			{ 
				return (REK_EXPERTISE_VN_PROLONGATION)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Makes the certificate filter be built once per form instance, on the first RefreshData.
		/// </summary>
		private bool firstRefresh = true;

		public RekExpertiseVnProlongationForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
			// Runs after InitializeComponent, so this value replaces the designer's true.
			BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;
			Connect(BeginTimeVCLibDateBox);

			ExpertiseTypeDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_VN_PROLONGATION.sichExpertiseType);
			Connect(ExpertiseTypeDbcComboBoxTbl);

			SertificateNumberDbcTextBox.SetDataPath(REK_EXPERTISE_VN_PROLONGATION.siaSertificateNumber);
			Connect(SertificateNumberDbcTextBox);

			SertificatePeriodAKUZNumBox.SetDataPath(REK_EXPERTISE_VN_PROLONGATION.siaSertificatePeriod);
			Connect(SertificatePeriodAKUZNumBox);

			ExpertiseResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_VN_PROLONGATION.sichExpertiseResult);
			Connect(ExpertiseResultDbcComboBoxTbl);

			MedicalCertificateVCLibLinkBox.SetDataPath(REK_EXPERTISE_VN_PROLONGATION.sipMedicalCertificate);
			// Also fetches the certificate's number through its MEDICAL_CERTIFICATE_NUMBER link.
			MedicalCertificateVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(MEDICAL_CERTIFICATE.sipMedicalCertificateNumber, MEDICAL_CERTIFICATE_NUMBER.siaNumber));
			Connect(MedicalCertificateVCLibLinkBox);

			ConclusionDbcTextBox.SetDataPath(REK_EXPERTISE.siaConclusion);
			Connect(ConclusionDbcTextBox);

			DefectsResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE.sichDefectsResult);
			Connect(DefectsResultDbcComboBoxTbl);

			DefectsResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE.siaDefectsResultDescr);
			Connect(DefectsResultDescrDbcTextBox);

		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extends the base list; ResultDescription feeds Initialize and the ambulance card
			// path feeds the filter in RefreshData.
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(REK_EXPERTISE_VN_PROLONGATION.siaResultDescription);
			result.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipPatient, PATIENT.siaFIO));
			result.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipPatient, PATIENT.siaLastName));
			result.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipPatient, PATIENT.siaFatherName));
			result.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipPatient, PATIENT.siaFirstName));
			result.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipPatient, PATIENT.siaBirthday));
			result.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard));
			return result;
		}

		public override void Initialize()
		{
			base.Initialize();
			// Copies the result description into the conclusion only when the conclusion is empty,
			// so entered text is never overwritten; the box is refreshed to show the copy.
			if (RekExpertiseVnProlongation.Conclusion.IsEmpty && !RekExpertiseVnProlongation.ResultDescription.IsEmpty)
			{
				RekExpertiseVnProlongation.Conclusion.Value = RekExpertiseVnProlongation.ResultDescription.Value;
				ConclusionDbcTextBox.RefreshData();
			}
		}
		public override void RefreshData()
		{
			base.RefreshData();
			if (firstRefresh)
			{
				Criteria cr = new Criteria();
				// Allows only records whose ambulance card ID equals the event card's ID. The
				// value is read once here and not updated on later refreshes.
				cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(RekExpertiseVnProlongation.RekEvent.AmbulanceCard.AmbulanceCardID.Value)));
				MedicalCertificateVCLibLinkBox.HiddenFilter = cr;
				// Cleared before the box refresh, so that refresh runs with the new filter and the
				// filter is not rebuilt.
				firstRefresh = false;
				MedicalCertificateVCLibLinkBox.RefreshData();
			}
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE.siaConclusion).ToString()) { SchemaComponent = this.GetSchemaComponent() }, true);
			// Refreshed after Run returns, so the box shows what the editor wrote to the
			// conclusion attribute.
			ConclusionDbcTextBox.RefreshData();

		}

		private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE.siaDefectsResultDescr).ToString()) { SchemaComponent = this.GetSchemaComponent() }, true);
			DefectsResultDescrDbcTextBox.RefreshData();
		}

		private void MedicalCertificateVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Copies the number only when a certificate and its number link are both set;
			// otherwise the typed number stays.
			if (RekExpertiseVnProlongation.MedicalCertificate != null && RekExpertiseVnProlongation.MedicalCertificate.MedicalCertificateNumber != null)
			{
				RekExpertiseVnProlongation.SertificateNumber.Value = RekExpertiseVnProlongation.MedicalCertificate.CertificateNumber.Value;
				SertificateNumberDbcTextBox.RefreshData();
			}
		}

	}
}
