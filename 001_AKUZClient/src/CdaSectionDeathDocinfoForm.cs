/*
 * Binds each control of a death-certificate document-info panel to a field of the record in
 * DataObjectAtPath. CustomInitControls sets the data paths and connects the controls, and
 * RefreshData picks the validation context. The value picked in the certificate-type link box
 * controls the three preliminary-certificate fields. An IdEHR of 1 or 2 disables these fields, and
 * a fresh edit of the link box also clears their values.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionDeathDocinfoForm : AKUZDataForm
	{
		/// <summary>
		/// RefreshData compares Context with this exact string, and only on a match does it keep
		/// the ValidationContext already set.
		/// </summary>
		public const string PERINATAL_CONTEXT = "Perinatal";

		#region Private properties

		/// <summary>
		/// Reads DataObjectAtPath as this type, so a bound object of any other type makes the cast
		/// throw.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DEATH_DOCINFO CdaSectionDeathDocinfo => (AKUZ.Entities.CDA_SECTION_DEATH_DOCINFO)DataObjectAtPath;

		#endregion

		public CdaSectionDeathDocinfoForm()
		{
			InitializeComponent();
		}

		#region Protected methods

		/// <summary>
		/// Each control gets its data path before Connect is called. The first three paths come
		/// from CDA_SECTION_DOCINFO and the rest from CDA_SECTION_DEATH_DOCINFO.
		/// </summary>
		protected override void CustomInitControls()
		{
			DocSeriaDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO.siaDocSeria);
			Connect(DocSeriaDbcTextBox);

			NumberDocumentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO.siaNumberDocument);
			Connect(NumberDocumentDbcTextBox);

			ExecuteDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO.siaExecuteDate);
			Connect(ExecuteDateVCLibDateBox);

			PreliminaryCertificateSeriaDbcTextBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO.siaPreliminaryCertificateSeria);
			Connect(PreliminaryCertificateSeriaDbcTextBox);

			PreliminaryCertificateNumberDbcTextBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO.siaPreliminaryCertificateNumber);
			Connect(PreliminaryCertificateNumberDbcTextBox);

			PreliminaryCertificateDateVCLibDateBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO.siaPreliminaryCertificateDate);
			Connect(PreliminaryCertificateDateVCLibDateBox);

			EhrRus45DUSF0KQ4VCLibLinkBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO.sipEhrRus45DUSF0KQ4);
			// Loads IdEHR for the item picked in the link box, because the checks in RefreshData
			// and the edit handler read it.
			var attributes = new PathsCollection();
			attributes.Add(EHR_RUS_45DUSF0KQ4.siaIdEHR);
			attributes.Add(EHR_RUS_45DUSF0KQ4.siaNameEHR);
			EhrRus45DUSF0KQ4VCLibLinkBox.FetchAttributes = attributes;
			Connect(EhrRus45DUSF0KQ4VCLibLinkBox);

			ConsentElectDocDbcCheckBox.SetDataPath(CDA_SECTION_DEATH_DOCINFO.siaConsentElectDoc);
			Connect(ConsentElectDocDbcCheckBox);
		}

		#endregion

		#region Public methods

		public override void RefreshData()
		{
			if (Context != PERINATAL_CONTEXT)
			{
				ValidationContext = new DeathCertificateContext();
			}
			// With no type picked, ?. gives null, which equals neither 1 nor 2, so the fields stay
			// enabled. With IdEHR 2, all three fields are disabled.
			if (CdaSectionDeathDocinfo.EhrRus45DUSF0KQ4?.IdEHR.Value == 1 ||
			    CdaSectionDeathDocinfo.EhrRus45DUSF0KQ4?.IdEHR.Value == 2)
			{
				PreliminaryCertificateNumberDbcTextBox.Enabled = false;
				PreliminaryCertificateSeriaDbcTextBox.Enabled = false;
				PreliminaryCertificateDateVCLibDateBox.Enabled = false;
			}
			else
			{
				PreliminaryCertificateNumberDbcTextBox.Enabled = true;
				PreliminaryCertificateSeriaDbcTextBox.Enabled = true;
				PreliminaryCertificateDateVCLibDateBox.Enabled = true;
			}
			base.RefreshData();
		}

		#endregion


		private void EhrRus45DUSF0KQ4VCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaSectionDeathDocinfo.EhrRus45DUSF0KQ4?.IdEHR.Value == 1 ||
			    CdaSectionDeathDocinfo.EhrRus45DUSF0KQ4?.IdEHR.Value == 2)
			{
				// Clears the stored values as well as the controls, so the record keeps no
				// preliminary data behind the disabled fields.
				CdaSectionDeathDocinfo.PreliminaryCertificateDate.IsNull = true;
				CdaSectionDeathDocinfo.PreliminaryCertificateNumber.IsNull = true;
				CdaSectionDeathDocinfo.PreliminaryCertificateSeria.IsNull = true;
				PreliminaryCertificateNumberDbcTextBox.Enabled = false;
				PreliminaryCertificateSeriaDbcTextBox.Enabled = false;
				PreliminaryCertificateDateVCLibDateBox.Enabled = false;
			}
			else
			{
				PreliminaryCertificateNumberDbcTextBox.Enabled = true;
				PreliminaryCertificateSeriaDbcTextBox.Enabled = true;
				PreliminaryCertificateDateVCLibDateBox.Enabled = true;
			}

			// Makes the controls re-read the cleared values; without it they would still show the
			// old text.
			PreliminaryCertificateNumberDbcTextBox.RefreshData();
			PreliminaryCertificateSeriaDbcTextBox.RefreshData();
			PreliminaryCertificateDateVCLibDateBox.RefreshData();
		}
	}
}
