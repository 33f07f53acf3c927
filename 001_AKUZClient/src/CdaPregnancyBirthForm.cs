/*
 * Edits a pregnancy-and-birth record whose object is the form's current data object.
 * CustomInitControls binds each designer control to a scalar property or child collection of that
 * record and connects it. The binding code is grouped into four regions. Each date box has a
 * paired time box, and OnEdited handlers keep the two in step through CDAGreenBaseForm helpers.
 * The second complications list replaces its add action with a filtered multi-select picker that
 * creates child rows from the chosen reference entries.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common.EntityConstructors.UI;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using ListForm = PriteTra.UI.StandardListForm;
using ListFormParameters = PriteTra.Common.UI.StandardListFormParameters;
using UI = PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaPregnancyBirthForm:AKUZDataForm
	{
		/// <summary>
		/// Re-reads and casts DataObjectAtPath on every access, so it always reflects the object
		/// the form currently shows. Any other type there throws InvalidCastException on the first
		/// access.
		/// </summary>
		private CDA_PREGNANCY_BIRTH CdaPregnancyBirth
		{
			get { return (CDA_PREGNANCY_BIRTH) DataObjectAtPath; }
		}
		/// <summary>
		/// Only builds the controls and wires their events. Data binding to the record happens in
		/// CustomInitControls.
		/// </summary>
		public CdaPregnancyBirthForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every control gets the same two steps: SetDataPath first, then Connect. Scalar fields
		/// (sia and sip constants) are passed as they are. Child collections (sic constants) are
		/// wrapped in a new Path.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region Vkladka 1
			DateDeliveryVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaDateTimeDelivery);
			Connect(DateDeliveryVCLibDateBox);
			// The time of delivery is stored in its own field, separate from the delivery date,
			// which is why two boxes and two handlers exist for one moment.
			TimeDeliveryVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaTimeDelivery);
			Connect(TimeDeliveryVCLibDateBox);
			PostVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipPost);
			Connect(PostVCLibLinkBox);
			LpuMainVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);
			EhrRusFnjc2avcapVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRusFnjc2avcap);
			Connect(EhrRusFnjc2avcapVCLibLinkBox);
			EhrRusT350915TLOVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRusT350915TLO);
			Connect(EhrRusT350915TLOVCLibLinkBox);
			LpuMainFromVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipLpuMainFrom);
			Connect(LpuMainFromVCLibLinkBox);
			EhrRusFnjc2avcapFromVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRusFnjc2avcapFrom);
			Connect(EhrRusFnjc2avcapFromVCLibLinkBox);
			LpuMainToVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipLpuMainTo);
			Connect(LpuMainToVCLibLinkBox);
			EhrRusFnjc2avcapToVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRusFnjc2avcapTo);
			Connect(EhrRusFnjc2avcapToVCLibLinkBox);
			#endregion

			#region Vkladka 2
			EhrRusFrn469VCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRusFrn469);
			Connect(EhrRusFrn469VCLibLinkBox);
			DatePregnVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaDatePregn);
			Connect(DatePregnVCLibDateBox);
			FirstDayLastMenstrualVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaFirstDayLastMenstrual);
			Connect(FirstDayLastMenstrualVCLibDateBox);
			BodyWeightPregnantNumBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaBodyWeightPregnant);
			Connect(BodyWeightPregnantNumBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRusS0JLHGTLBJ);
				//Единица измерения массы тела для дальнейшего использования
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			EhrRus7c1skgluahVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRus7c1skgluah);
			Connect(EhrRus7c1skgluahVCLibLinkBox);
			EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRus4hr8gh5s7j);
			Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_PREGNANCY_BIRTH.sipEhrRus5p7qt9v2nb);
			Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
			NumberBirthChildrenAKUZNumBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaNumberBirthChildren);
			Connect(NumberBirthChildrenAKUZNumBox);
			DueDaysAKUZNumBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaDueDays);
			Connect(DueDaysAKUZNumBox);
			VolumeBloodLoseDbcTextBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaVolumeBloodLose);
			Connect(VolumeBloodLoseDbcTextBox);
			PartnerBirthsDbcCheckBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaPartnerBirths);
			Connect(PartnerBirthsDbcCheckBox);
			PreinductionLaborDbcCheckBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaPreinductionLabor);
			Connect(PreinductionLaborDbcCheckBox);
			DateStartFightVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaDateStartFight);
			Connect(DateStartFightVCLibDateBox);
			TimeStartFightVcLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaTimeStartFight);
			Connect(TimeStartFightVcLibDateBox);
			// This list is bound to a child collection rather than a scalar, so rows are added and
			// opened through the list view itself.
			CdaDatetimeAmnioticsDbcListView2.SetDataPath(new Path(CDA_PREGNANCY_BIRTH.sicCdaDatetimeAmniotics));
			Connect(CdaDatetimeAmnioticsDbcListView2);
			#endregion

			#region Vkladka 3
			DateFullCervicalVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaDateFullCervical);
			Connect(DateFullCervicalVCLibDateBox);
			TimeFullCervicalVcLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaTimeFullCervical);
			Connect(TimeFullCervicalVcLibDateBox);
			DateTimeSeparationVCLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaDateTimeSeparation);
			Connect(DateTimeSeparationVCLibDateBox);
			TimeSeparationVcLibDateBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaTimeSeparation);
			Connect(TimeSeparationVcLibDateBox);
			SpontaneousSeparationDbcCheckBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaSpontaneousSeparation);
			Connect(SpontaneousSeparationDbcCheckBox);
			PresenceComplicationsDbcCheckBox.SetDataPath(CDA_PREGNANCY_BIRTH.siaPresenceComplications);
			Connect(PresenceComplicationsDbcCheckBox);
			#endregion

			#region Vkladka 4
			CdaComplicationsMkbsDbcListView2.SetDataPath(new Path(CDA_PREGNANCY_BIRTH.sicCdaComplicationsMkbs));
			Connect(CdaComplicationsMkbsDbcListView2);
			CdaComplicationsOnkosDbcListView2.SetDataPath(new Path(CDA_PREGNANCY_BIRTH.sicCdaComplicationsOnkos));
			Connect(CdaComplicationsOnkosDbcListView2);
			// The list labelled as surgical interventions is bound to the sicCdaSurgeryPregnancys
			// collection.
			CdaSurgicalInterventionssDbcListView2.SetDataPath(new Path(CDA_PREGNANCY_BIRTH.sicCdaSurgeryPregnancys));
			Connect(CdaSurgicalInterventionssDbcListView2);
			CdaNewbornChildsDbcListView2.SetDataPath(new Path(CDA_PREGNANCY_BIRTH.sicCdaNewbornChilds));
			Connect(CdaNewbornChildsDbcListView2);
			#endregion
		}

		/// <summary>
		/// Replaces the list's default add step. It first resolves the reference-book id registered
		/// for the EhrRusRvu1atm49n attribute of CDA_COMPLICATIONS_ONKO. It then opens a
		/// multi-select list of EHR_RUS_RVU1ATM49N, hidden-filtered to rows whose sipEhrRusRefBooks
		/// equals that id. Each chosen row becomes a new CDA_COMPLICATIONS_ONKO child of the
		/// record.
		/// </summary>
		private void CdaComplicationsOnkosDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object idRef = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_COMPLICATIONS_ONKO", "EhrRusRvu1atm49n");
			ListFormParameters par = new ListFormParameters();
			par.Entity = "EHR.EHR_RUS_RVU1ATM49N";
			par.AutoSelectNewObject = true;
			par.MultiSelect = true;
			par.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks), new ConstOperand(idRef));
			object result = OpenListProcess.Run(par, true);
			// A multi-selection arrives as a QueryResult. For example, picking three entries adds
			// three children, followed by a single SetDirty and a single refresh.
			if (result is QueryResult)
			{
				// With a count of zero nothing is added, and the form is not marked dirty.
				if (result is QueryResult && ((QueryResult) result).Count > 0)
				{
					foreach (BaseObject bo in ((QueryResult) result))
					{
						EHR.Entities.EHR_RUS_RVU1ATM49N ehrRusRvu1atm49n = (EHR.Entities.EHR_RUS_RVU1ATM49N) bo;
						CDA_COMPLICATIONS_ONKO cco =
							(CDA_COMPLICATIONS_ONKO) (CdaPregnancyBirth.CdaComplicationsOnkos.AddNewChild());
						cco.EhrRusRvu1atm49n = ehrRusRvu1atm49n;
					}
					// Marking the form dirty after the loop, rather than once per child, means the
					// form is flagged once however many rows were added. The refresh then shows
					// the new rows.
					SetDirty();
					CdaComplicationsOnkosDbcListView2.RefreshData();
				}
			}
			else
			{
				// A single selection comes back as the entity itself. Any result that is neither a
				// QueryResult nor this entity type, null included, fails the as-cast and adds
				// nothing.
				EHR.Entities.EHR_RUS_RVU1ATM49N ehrRusRvu1atm49n = result as EHR_RUS_RVU1ATM49N;
				if (ehrRusRvu1atm49n != null)
				{
					CDA_COMPLICATIONS_ONKO cco = (CDA_COMPLICATIONS_ONKO) (CdaPregnancyBirth.CdaComplicationsOnkos.AddNewChild());
					cco.EhrRusRvu1atm49n = ehrRusRvu1atm49n;
					SetDirty();
					CdaComplicationsOnkosDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// After the contraction-start date changes, passes that date, the stored start time and
		/// the matching time box to SetTimeToControl.
		/// </summary>
		private void DateStartFightVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaPregnancyBirth.DateStartFight, CdaPregnancyBirth.TimeStartFight, TimeStartFightVcLibDateBox);
		}

		/// <summary>
		/// Picks the helper by whether a date is present. A null date goes to UpdateTimeOnControl,
		/// and an existing date goes to UpdateTimeOnControlWithoutCurrentDate. The delivery,
		/// full-dilation and separation pairs below repeat this exact pattern with their own
		/// fields.
		/// </summary>
		private void TimeStartFightVcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaPregnancyBirth.DateStartFight.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(CdaPregnancyBirth.DateStartFight, CdaPregnancyBirth.TimeStartFight);
			}
			else
			{
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaPregnancyBirth.DateStartFight, CdaPregnancyBirth.TimeStartFight);
			}
		}

		/// <summary>
		/// Same date-to-time step as the contraction pair, here for the delivery date and
		/// TimeDeliveryVCLibDateBox.
		/// </summary>
		private void DateDeliveryVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaPregnancyBirth.DateTimeDelivery, CdaPregnancyBirth.TimeDelivery, TimeDeliveryVCLibDateBox);
		}

		/// <summary>
		/// Branches on DateTimeDelivery being null, exactly as the contraction-start time handler
		/// does.
		/// </summary>
		private void TimeDeliveryVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaPregnancyBirth.DateTimeDelivery.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(CdaPregnancyBirth.DateTimeDelivery, CdaPregnancyBirth.TimeDelivery);
			}
			else
			{
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaPregnancyBirth.DateTimeDelivery, CdaPregnancyBirth.TimeDelivery);
			}
		}

		/// <summary>
		/// Date-to-time step for full cervical dilation. It reads DateFullCervical and
		/// TimeFullCervical and passes TimeFullCervicalVcLibDateBox.
		/// </summary>
		private void DateFullCervicalVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaPregnancyBirth.DateFullCervical, CdaPregnancyBirth.TimeFullCervical, TimeFullCervicalVcLibDateBox);
		}

		/// <summary>
		/// Null-date branch for the full-dilation time, choosing between the two update helpers.
		/// </summary>
		private void TimeFullCervicalVcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaPregnancyBirth.DateFullCervical.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(CdaPregnancyBirth.DateFullCervical, CdaPregnancyBirth.TimeFullCervical);
			}
			else
			{
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaPregnancyBirth.DateFullCervical, CdaPregnancyBirth.TimeFullCervical);
			}
		}

		/// <summary>
		/// Date-to-time step for placental separation, passing TimeSeparationVcLibDateBox.
		/// </summary>
		private void DateTimeSeparationVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaPregnancyBirth.DateTimeSeparation, CdaPregnancyBirth.TimeSeparation, TimeSeparationVcLibDateBox);
		}

		/// <summary>
		/// Null-date branch for the separation time, keyed on DateTimeSeparation.
		/// </summary>
		private void TimeSeparationVcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaPregnancyBirth.DateTimeSeparation.IsNull)
			{
				CDAGreenBaseForm.UpdateTimeOnControl(CdaPregnancyBirth.DateTimeSeparation, CdaPregnancyBirth.TimeSeparation);
			}
			else
			{
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaPregnancyBirth.DateTimeSeparation, CdaPregnancyBirth.TimeSeparation);
			}
		}
	}
}
