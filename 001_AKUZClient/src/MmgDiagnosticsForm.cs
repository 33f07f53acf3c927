/*
 * Binds a mammography diagnostics edit form to its data object. CustomInitControls gives each
 * control an attribute path and connects it, and also sets the lookup filters for the device and
 * research pickers. RefreshData makes the event and device fields read-only for users other than
 * the record's owner, then runs the base refresh. The selection handlers rebuild hidden filters
 * just before a lookup list opens, using the current research LPU or posting date. Picking an MKB
 * code copies that code's name into the diagnosis text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;

namespace AKUZ.Client
{
	public partial class MmgDiagnosticsForm : AKUZDataForm
	{
		/// <summary>
		/// A direct cast of the bound object, so an object of another type throws
		/// InvalidCastException here.
		/// </summary>
		private MMG_DIAGNOSTICS MmgDiagnostics
		{
			get
			{
				return (MMG_DIAGNOSTICS) DataObjectAtPath;
			}
		}

		public MmgDiagnosticsForm()
			: base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// A multi-lexem path walks from the record through its ambulance event to the card, so
			// the label shows the card's display name rather than a field of the record itself.
			this.AmbulanceCardLabel.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, BaseObject.SSDisplayName }));
			this.Connect(this.AmbulanceCardLabel);

			this.EventPerposeComboBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose }));
			this.Connect(this.EventPerposeComboBox);

			this.EventDateDTP.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate }));
			this.Connect(this.EventDateDTP);

			this.CloseDateBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate }));
			this.Connect(this.CloseDateBox);

			this.MmgDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(this.MmgDateVCLibDateBox);

			this.ReasonRouteDbcComboBoxTbl.SetDataPath(MMG_DIAGNOSTICS.sichReasonRoute);
			this.Connect(this.ReasonRouteDbcComboBoxTbl);

			this.PrevMmgDateVcLibDateBox.SetDataPath(MMG_DIAGNOSTICS.siaLastPreviousMmgResearchDate);
			this.Connect(this.PrevMmgDateVcLibDateBox);

			this.ShotNumberDbcTextBox.SetDataPath(MMG_DIAGNOSTICS.siaShotNumber);
			this.Connect(this.ShotNumberDbcTextBox);

			this.LpuLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearchLpu);
			// The search path lets the LPU lookup be searched by code or by name.
			this.LpuLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
			this.Connect(this.LpuLinkBox);

			// This box gets its path now, but Connect is called only after PreferredFilter is
			// built below. The filter ANDs two conditions: the device type choice equals 2, and
			// the device has no downtime matching the nested condition.
			this.MmgDeviceVCLibLinkBox.SetDataPath(MMG_DIAGNOSTICS.sipMmgDevice);

			Criteria criteria1 = new Criteria();
			criteria1.Add(new Criterion(PRG_DEVICE.sichDeviceType, new ChoiceOperand(2, "AKUZ.PRG_DEVICE", "DeviceType")));

			CriterionChildExists criterionTest = new CriterionChildExists();
			// Only devices with no downtime record matching the condition below pass; a downtime
			// ending today or later or with no end date marks the device as out of service.
			criterionTest.Not = true;
			criterionTest.Path = new Path(PRG_DEVICE.sicPrgDeviceDowntimes);
			criterionTest.EntityName = "AKUZ.PRG_DEVICE_DOWNTIME";

			// OR of two cases: the downtime end is on or after the current date, or it is empty
			// (still open).
			Criteria criteria3 = new Criteria(ConditionType.Or);
			criteria3.Add(new Criterion(new Path(PRG_DEVICE_DOWNTIME.siaDownTimeEnd), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.GreaterOrEqual));
			criteria3.Add(new Criterion(new Path(PRG_DEVICE_DOWNTIME.siaDownTimeEnd), new ConstOperand((ConstOperand) null)));

			criterionTest.Condition = criteria3;

			criteria1.Add(criterionTest);

			this.MmgDeviceVCLibLinkBox.PreferredFilter = criteria1;

			this.Connect(this.MmgDeviceVCLibLinkBox);

			this.PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(this.PostLinkBox);

			this.NursePostLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipNurse);
			this.Connect(this.NursePostLinkBox);

			this.ResearchLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
			// This limits the research services list to those whose research type entity ID equals
			// the index of the AKUZ.MMG_DIAGNOSTICS object description.
			this.ResearchLinkBox.HiddenFilter =
				new Criterion(new Path(new ILexem[] { MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID }),
											new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MMG_DIAGNOSTICS").Index));
			this.Connect(this.ResearchLinkBox);

			this.ExaminationTypeDbcComboBoxTbl.SetDataPath(MMG_DIAGNOSTICS.sichExaminationType);
			this.Connect(this.ExaminationTypeDbcComboBoxTbl);

			this.PaymentTypeDbcComboBoxTbl.SetDataPath(DIAGNOSTICS_RESULTS.sipPaymentType);
			this.Connect(this.PaymentTypeDbcComboBoxTbl);

			this.BiRadsLeftDbcComboBoxTbl.SetDataPath(MMG_DIAGNOSTICS.sichBiRadsLeft);
			this.Connect(this.BiRadsLeftDbcComboBoxTbl);

			this.BiRadsRightDbcComboBoxTbl.SetDataPath(MMG_DIAGNOSTICS.sichBiRadsRight);
			this.Connect(this.BiRadsRightDbcComboBoxTbl);

			this.RecomendationsDbcComboBoxTbl.SetDataPath(MMG_DIAGNOSTICS.sichRecommendations);
			this.Connect(this.RecomendationsDbcComboBoxTbl);

			this.NextVisitInMonthsDbcTextBox.SetDataPath(MMG_DIAGNOSTICS.siaNextVisitInMonths);
			this.Connect(this.NextVisitInMonthsDbcTextBox);

			this.NotUseDeviceDbcCheckBox.SetDataPath(MMG_DIAGNOSTICS.siaMmgDeviceNotUse);
			this.Connect(this.NotUseDeviceDbcCheckBox);

			this.MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
			// MkbLinkBox_OnEdited reads the Name of the selected MKB object, and this fetch list
			// requests that attribute together with the selection.
			this.MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
			this.Connect(this.MkbLinkBox);

			this.DiagnosisDbcTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
			this.Connect(this.DiagnosisDbcTextBox);

			this.AddInfoDbcTextBox.SetDataPath(MMG_DIAGNOSTICS.siaAddInfo);
			this.Connect(this.AddInfoDbcTextBox);

			this.ResultLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV009Result);
			// The result lookup is searched by name or by ID. The outcome lookup below follows the
			// same pattern.
			this.ResultLinkBox.SetSearchPath(new Path(V009_RESULT.siaRMPNAME), new Path(V009_RESULT.siaIDRMP));
			this.Connect(this.ResultLinkBox);

			this.IshodLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV012Outcome);
			this.IshodLinkBox.SetSearchPath(new Path(V012_OUTCOME.siaIZNAME), new Path(V012_OUTCOME.siaIDIZ));
			this.Connect(this.IshodLinkBox);
		}

		/// <summary>
		/// Adds the card's LPU, reached through the event, and the record's Users to the base set.
		/// RefreshData compares Users with the current user.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			res.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }));
			res.Add(new Path(MEDICAL_RECORD.sipUsers));
			return res;
		}

		public override void RefreshData()
		{
			#region Проверка полномочий   
			// New records stay editable, and so does every record while the local admin module is
			// loaded. Otherwise the four controls become read-only unless the record's Users
			// equals the current user. These flags are set before base.RefreshData runs.
			if ((!MmgDiagnostics.IsNew) && !LocalAdminClientModule.IsLoaded)
			{
				this.EventPerposeComboBox.ForceReadOnly = this.EventDateDTP.ForceReadOnly = this.CloseDateBox.ForceReadOnly = this.MmgDeviceVCLibLinkBox.ForceReadOnly = !BaseObject.Equals(MmgDiagnostics.Users, LocalConfiguration.CurrentUser);
			}
			#endregion



			base.RefreshData();
		}

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// SelectedObject is cast to MKB; when nothing is selected the diagnosis is left
			// unchanged. Otherwise the name overwrites any typed diagnosis, and only the diagnosis
			// box is refreshed to show it.
			MKB mkb = (AKUZ.Entities.MKB)this.MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				this.MmgDiagnostics.Diagnosis.Value = mkb.Name.Value;
				this.DiagnosisDbcTextBox.RefreshData();
			}
		}

		private void PrgDeviceVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The filter is rebuilt each time the list opens, so it follows the current
			// ResearchLpu. When ResearchLpu is null, the configured main LPU is used. It replaces
			// HiddenFilter, while the PreferredFilter set at init stays in place.
			MmgDeviceVCLibLinkBox.HiddenFilter = new Criterion(PRG_DEVICE.sipLpu, new BaseObjectOperand(MmgDiagnostics.ResearchLpu ?? LocalConfiguration.LpuMain));
		}

		/// <summary>
		/// Both ResultLinkBox and IshodLinkBox use this handler, so opening either one rebuilds
		/// both filters. The date is the record's posting date, or today's date with the time cut
		/// off when the posting date is null.
		/// </summary>
		private void ResultLinkBox_OnSelecting(object sender, EventArgs e)
		{
			DateTime dtmpFilterDate = MmgDiagnostics.PostingDate.IsNull ? LocalConfiguration.GetDateTime().Date : MmgDiagnostics.PostingDate.Value;

			Criteria criteriaRsltFltr = new Criteria();
			Criteria criteriaIshodFltr = new Criteria();

			// Both filters start with the medical-terms IDUMP equal to 3. RsltIshodCriteria
			// receives both filters together with the date before they are assigned.
			criteriaRsltFltr.Add(new Criterion(new Path(new ILexem[] { V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP }), new ConstOperand(3)));
			criteriaIshodFltr.Add(new Criterion(new Path(new ILexem[] { V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP }), new ConstOperand(3)));

			DoctorClientModule.RsltIshodCriteria(criteriaRsltFltr, criteriaIshodFltr, dtmpFilterDate);


			this.ResultLinkBox.HiddenFilter = criteriaRsltFltr;
			this.IshodLinkBox.HiddenFilter = criteriaIshodFltr;
		}


	}
}
