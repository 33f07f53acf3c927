/*
 * Edits a vital-parameters entity by binding a date box and a numeric box for each measurement,
 * plus a constitution link box, to its attributes. RefreshData reads the referral's birth time and
 * its scoporg issue date, which GetRequiredAttributes also adds. It uses them to let birth weight
 * be edited only for a child under three years old. When the user types a weight or length,
 * CalculateIMT writes the body mass index and its date straight into the entity, refreshes those
 * two boxes and marks the form dirty.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Diagnostics;
using VCLib.SDProcessing;



namespace AKUZ.Client
{
	/// <summary>
	/// Class for CdaMseReferralSectionVitalparam entity card.
	/// </summary>
	public partial class CdaMseReferralSectionVitalparamForm : AKUZDataForm
	{
		#region properties

		/// <summary>
		/// Hard cast of the form's current data object, so it throws InvalidCastException if that
		/// object is of another, non-null type.
		/// </summary>
		private CDA_MSE_REFERRAL_SECTION_VITALPARAM CdaMseReferralSectionVitalparam
		{
			get { return (CDA_MSE_REFERRAL_SECTION_VITALPARAM)DataObjectAtPath; }
		}

		#endregion properties

		#region fields

		/// <summary>
		/// Birth time of the referral, read again at each RefreshData.
		/// </summary>
		private DateTime? birthDate;
		private bool firstRefresh = true;

		#endregion fields

		#region ctor

		/// <summary>
		/// Default ctor.
		/// </summary>
		public CdaMseReferralSectionVitalparamForm()
		{
			InitializeComponent();
		}

		#endregion ctor

		#region custom methods

		/// <summary>
		/// Initializes the controls.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Every measurement follows the same two steps: the box gets its entity attribute
			// path, then it is connected to the form.
			BodyWeightMeasurDateDbcDateBox2.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyWeightMeasurDate );
			this.Connect(BodyWeightMeasurDateDbcDateBox2);
			BodyWeightValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyWeightValue );
			this.Connect(BodyWeightValueDbcNumBox);
			BirthWeightValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBirthWeightValue );
			this.Connect(BirthWeightValueDbcNumBox);
			BodyLengthMeasurDateDbcDateBox2.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyLengthMeasurDate );
			this.Connect(BodyLengthMeasurDateDbcDateBox2);
			BodyLengthValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyLengthValue );
			this.Connect(BodyLengthValueDbcNumBox);
			BodyMassIndexMeasurDateDbcDateBox2.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyMassIndexMeasurDate );
			this.Connect(BodyMassIndexMeasurDateDbcDateBox2);
			BodyMassIndexValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaBodyMassIndexValue );
			this.Connect(BodyMassIndexValueDbcNumBox);
			WaistCircumferenceMeasurDateDbcDateBox2.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaWaistCircumferenceMeasurDate );
			this.Connect(WaistCircumferenceMeasurDateDbcDateBox2);
			WaistCircumferenceValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaWaistCircumferenceValue );
			this.Connect(WaistCircumferenceValueDbcNumBox);
			HipCircumferenceMeasurDateDbcDateBox2.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaHipCircumferenceMeasurDate );
			this.Connect(HipCircumferenceMeasurDateDbcDateBox2);
			HipCircumferenceValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaHipCircumferenceValue );
			this.Connect(HipCircumferenceValueDbcNumBox);
			DailyVolumeShipmentsMeasurDateDbcDateBox2.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaDailyVolumeShipmentsMeasurDate );
			this.Connect(DailyVolumeShipmentsMeasurDateDbcDateBox2);
			DailyVolumeShipmentsValueDbcNumBox.SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.siaDailyVolumeShipmentsValue );
			this.Connect(DailyVolumeShipmentsValueDbcNumBox);
			((DbcLinkBox2)ConstitutionVCLibLinkBox).SetDataPath( CDA_MSE_REFERRAL_SECTION_VITALPARAM.sipConstitution );
			this.Connect(ConstitutionVCLibLinkBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var attrsToCheck = base.GetRequiredAttributes(context);
			// Adds the two values RefreshData reads to the base set of required paths: the scoporg
			// issue date and the referral's birth time. Both are reached through the referral
			// link, cast with StepAs to the referral type.
			attrsToCheck.Add(new Path(CDA_MSE_REFERRAL_SECTION_VITALPARAM.sipCdaMseReferral, new StepAs("AKUZ.CDA_MSE_REFERRAL"), CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate));
			attrsToCheck.Add(new Path(CDA_MSE_REFERRAL_SECTION_VITALPARAM.sipCdaMseReferral, new StepAs("AKUZ.CDA_MSE_REFERRAL"), CDA_MSE_REFERRAL.siaBirthTime));
			return attrsToCheck;
		}

		/// <summary>
		/// Refreshes object data.
		/// </summary>
		public override void RefreshData()
		{
			// Disables manual index calculation on a read-only form. Nothing here turns the link
			// back on, so it stays disabled after one read-only refresh.
			if (ForceReadOnly)
			{
				CalculateIMTLinkLabel.Enabled = false;
			}

			var scoporg = CdaMseReferralSectionVitalparam.GetAttribute(new Path(
				CDA_MSE_REFERRAL_SECTION_VITALPARAM.sipCdaMseReferral,
				CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg)) as CDA_MSE_REFERRAL_SECTION_SCOPORG;
			// The child's age is measured against the issue date of the referral's scoporg
			// section. If that section or its issue date is absent, the current local time is used instead.
			DateTime date = scoporg != null && !scoporg.IssueDate.IsNull ? scoporg.IssueDate.Value : LocalConfiguration.GetDateTime();
			birthDate = CdaMseReferralSectionVitalparam.GetAttribute(new Path(CDA_MSE_REFERRAL_SECTION_VITALPARAM.sipCdaMseReferral, CDA_MSE_REFERRAL.siaBirthTime)) as DateTime?;
			// The difference is taken in whole years. For example, a result of 2 makes birth
			// weight editable. A result of 3 or more, or a missing birth time, makes it read-only.
			if (birthDate.HasValue && U.GetDateTimeDiff(DatePartEnum.Year, birthDate.Value, date) < 3)
			{
				BirthWeightValueDbcNumBox.ForceReadOnly = false;
			}
			else
			{
				BirthWeightValueDbcNumBox.ForceReadOnly = true;
			}

			

			// Runs after the birth-weight box's read-only state has been chosen.
			base.RefreshData();
		}

		/// <summary>
		/// Gets the form caption.
		/// </summary>
		public override string Caption
		{
			get { return "Витальные параметры"; }
		}

		#endregion custom methods

		/// <summary>
		/// Computes the body mass index from weight in kilograms and length in centimetres. With
		/// manualCall, missing values are listed in a message box, but the code still goes on. In
		/// that case it clears the index and its date, as it also does for zero or negative values.
		/// </summary>
		private void CalculateIMT(bool manualCall = false)
		{
			if (manualCall)
			{
				var sb = new StringBuilder();
				if (CdaMseReferralSectionVitalparam.BodyWeightValue.IsNull)
				{
					sb.AppendLine(" - Не введена масса тела");
				}
				if (CdaMseReferralSectionVitalparam.BodyLengthValue.IsNull)
				{
					sb.AppendLine(" - Не введена длина тела");
				}

				if (sb.Length > 0)
				{
					MessageBox.Show(string.Format("Расчёт индекса массы тела не может быть произведен.\r\n{0}", sb), "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

			if (!CdaMseReferralSectionVitalparam.BodyWeightValue.IsNull &&
				!CdaMseReferralSectionVitalparam.BodyLengthValue.IsNull &&
				CdaMseReferralSectionVitalparam.BodyWeightValue.Value > 0 &&
				CdaMseReferralSectionVitalparam.BodyLengthValue.Value > 0)
			{
				try
				{
					// Length is turned into metres before squaring. For example, 70 kg and 175 cm
					// give 70 / (1.75 × 1.75) = 22.857…, which is stored as 22.86.
					var imt = CdaMseReferralSectionVitalparam.BodyWeightValue.Value / (((decimal)CdaMseReferralSectionVitalparam.BodyLengthValue.Value / 100) * ((decimal)CdaMseReferralSectionVitalparam.BodyLengthValue.Value / 100));
					// Math.Round on a decimal rounds a midpoint to the even digit by default, so
					// 22.865 becomes 22.86.
					CdaMseReferralSectionVitalparam.BodyMassIndexValue.Value = Math.Round(imt, 2);
					CdaMseReferralSectionVitalparam.BodyMassIndexMeasurDate.Value = LocalConfiguration.GetDateTime();
				}
				catch
				{
					// Any exception from the division or the assignments leaves both the index and
					// its date empty, not half-set.
					CdaMseReferralSectionVitalparam.BodyMassIndexValue.IsNull = true;
					CdaMseReferralSectionVitalparam.BodyMassIndexMeasurDate.IsNull = true;
				}
			}
			else
			{
				CdaMseReferralSectionVitalparam.BodyMassIndexValue.IsNull = true;
				CdaMseReferralSectionVitalparam.BodyMassIndexMeasurDate.IsNull = true;
			}
			// The entity was written directly, so both boxes must re-read it to show the new or
			// cleared values.
			BodyMassIndexMeasurDateDbcDateBox2.RefreshData();
			BodyMassIndexValueDbcNumBox.RefreshData();
			// The form is marked changed on every call, even when the index was only cleared.
			SetDirty();
		}

		private void CalculateIMTLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The manual flag makes the user see which inputs are missing when no index can be
			// computed.
			CalculateIMT(true);
		}

		private void BodyWeightValueDbcNumBox_TextChanged(object sender, EventArgs e)
		{
			// Only a value typed by the user recalculates; loading the stored value keeps the
			// stored index and its date.
			if (BodyWeightValueDbcNumBox.ContainsFocus)
			{
				CalculateIMT();
			}
		}

		private void BodyLengthValueDbcNumBox_TextChanged(object sender, EventArgs e)
		{
			// Only a value typed by the user recalculates; loading the stored value keeps the
			// stored index and its date.
			if (BodyLengthValueDbcNumBox.ContainsFocus)
			{
				CalculateIMT();
			}
		}

		private void BodyMassIndexValueDbcNumBox_TextChanged(object sender, EventArgs e)
		{
			// A change typed into the index box by the user stamps the index measurement date
			// with the current local time. Loading and CalculateIMT leave the date as they set it.
			if (!BodyMassIndexValueDbcNumBox.ContainsFocus)
			{
				return;
			}
			CdaMseReferralSectionVitalparam.BodyMassIndexMeasurDate.Value = LocalConfiguration.GetDateTime();
			BodyMassIndexMeasurDateDbcDateBox2.RefreshData();
		}
	}
}
