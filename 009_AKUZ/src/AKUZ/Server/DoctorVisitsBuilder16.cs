/*
 * Builds DV_SCHET_SLUCH_16 bill cases from single doctor visits, extending the base visit builder.
 * FillZap adds social status and address to the record. FillSluch fills the case: department code,
 * result and outcome codes, purpose, place and first/repeat flag, and service lines via
 * FillStomatUsl or SchetBuilder.FillUsl. Outside inspection mode, each filled case is also stored
 * in rlist under its visit ID and date. DoCustomAction, run after the cases are filled, resets
 * every case except the latest in each group to code 304, then empties rlist.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using VCLib.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Класс для создания объектов DV_SCHET_SLUCH_16 по одному посещению
	/// </summary>
	class DoctorVisitsBuilder16 : DoctorVisitsBuilder
	{
		public DoctorVisitsBuilder16() : this(false)
		{
		}

		/// <summary>
		/// Groups non-inspection cases by visit ID; each inner list is keyed and sorted by visit
		/// date, so its last entry is the latest visit. DoCustomAction reads it and clears it.
		/// </summary>
		private Dictionary<Guid, SortedList<DateTime, DV_SCHET_SLUCH_16>> rlist = new Dictionary<Guid, SortedList<DateTime, DV_SCHET_SLUCH_16>>();

		public DoctorVisitsBuilder16(bool isInspection)
			: base(isInspection)
		{
			// The service-line builder gets a back reference to this builder and shares its
			// inspection mode.
			_builder = new DoctorVisitUslBuilder16(this, isInspection);
		}

		private DoctorVisitUslBuilder16 _builder;

		/// <summary>
		/// Always true here, overriding the base builder's value.
		/// </summary>
		protected override bool Uet
		{
			get
			{
				return true;
			}
		}

		public override PriteTra.Expression.PathsCollection RequiredAttributes
		{
			get
			{
				// Extends the base set with the attribute paths read below by FillZap, FillSluch
				// and FillStomatUsl.
				var result = base.RequiredAttributes;

				result.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
				result.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
				result.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				result.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
				result.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
				result.Add(new Path(VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaCode));
				result.Add(new Path(VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), OUTCOME_OF_CONSULTATION.sipOutcome, ENUMS.siaCode));
				result.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode));
				result.Add(new Path(VISIT.sichVisitLocation));
				result.Add(new Path(VISIT.sipMedicalService));
				result.Add(new Path(VISIT.siaQuantity));
				result.Add(new Path(VISIT.sipRslt));
				result.Add(new Path(VISIT.sipIshod));
				result.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
				result.Add(new Path(VISIT.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode));

				_builder.CollectRequiredAttributes(result);
				// In inspection mode the service builder's paths are also registered under the
				// DoctorInspectionRes collection, because FillSluch builds lines for each of those
				// records as well.
				if (this.IsInspection)
					_builder.CollectRequiredAttributes(result.GetCollection(new Path(DOCTOR_INSPECTION.sicDoctorInspectionRes)));

				// Paths for FillStomatUsl: pay-type bit, service code, diagnosis, UET, ratio, and
				// the dated, age-grouped service costs.
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sichPayType));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
				result.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));

				return result;
			}
		}

		public override void DoCustomAction()
		{
			// Base post-processing runs first; rlist then holds the cases of all visits filled so
			// far.
			base.DoCustomAction();

			foreach (var list in rlist.Values)
			{
				// Stops before the last index, so the latest-dated case keeps its own codes. With
				// dates d1 < d2 < d3, only d1 and d2 get RSLT and ISHOD set to 304.
				for (int i = 0; i < list.Count - 1; i++)
				{
					var sluch = list.Values[i];
					sluch.ISHOD.Value = 304;
					sluch.RSLT.Value = 304;
				}
				list.Clear();
			}
			// Clearing makes the next batch start with no groups.
			rlist.Clear();
		}

		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);

			DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
			SCHET_ZAP_16 zap = (SCHET_ZAP_16)sz;

			// SOC is only set when the patient has a social status; otherwise the field keeps
			// whatever the base set.
			if (dv.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus != null) zap.SOC.Value = dv.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus.Code.Value;			
			zap.ADDRESS.Value = dv.GetAttributeAsString(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaCityAddress));
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			base.FillSluch(errBilder, sluch, bo, zap);

			DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
			DV_SCHET_SLUCH_16 sl = (DV_SCHET_SLUCH_16)sluch;
			BaseObject outcomeRec = dv.OutcomeRecord;

			// Both codes are left-padded with zeros to at least four characters, and longer values
			// are kept as they are. For example, branch "12" and division "305" give PODR
			// "00120305".
			var branch = dv.Post.Division.Branch.LpuMain.Code.Value;
			while (branch.Length < 4) branch = "0" + branch;
			var division = dv.Post.Division.CodeMz.Value;
			while (division.Length < 4) division = "0" + division;

			sl.PODR.Value = branch + division;
			// Examination events take precedence over the outcome record. Type code "001" gives
			// RSLT 312, any other type gives 314, and both give ISHOD 304.
			if (dv.AmbulanceEvent is EXAMINATION_BASE)
			{
				if (((EXAMINATION_BASE)dv.AmbulanceEvent).ExaminationType.Code.Value == "001")
				{
					sl.RSLT.Value = 312;
					sl.ISHOD.Value = 304;
				}
				else
				{
					sl.RSLT.Value = 314;
					sl.ISHOD.Value = 304;
				}
			}
			else if (outcomeRec is OUTCOM_OF_INSPECTION)
			{
				var oc = (OUTCOM_OF_INSPECTION)outcomeRec;
				// Outcome codes not listed leave RSLT and ISHOD as the base builder set them.
				switch (oc.Outcome.Code.Value)
				{
					case 10:
						sl.RSLT.Value = 313;
						sl.ISHOD.Value = 305;
						break;
					case 11:
						sl.RSLT.Value = 301; sl.ISHOD.Value = 301;
						break;
					case 12:
						sl.RSLT.Value = 301; sl.ISHOD.Value = 303;
						break;
					case 13:
						sl.RSLT.Value = 301; sl.ISHOD.Value = 304;
						break;
					case 14:
						sl.RSLT.Value = 301; sl.ISHOD.Value = 305;
						break;
					case 15:
						sl.RSLT.Value = 313; sl.ISHOD.Value = 305;
						break;
					case 16:
						sl.RSLT.Value = 305; sl.ISHOD.Value = 304;
						break;
					case 17:
						sl.RSLT.Value = 314; sl.ISHOD.Value = 304;
						break;
					case 18:
						sl.RSLT.Value = 309; sl.ISHOD.Value = 304;
						break;
					case 19:
					case 20:
						sl.RSLT.Value = 304; sl.ISHOD.Value = 304;
						break;
					case 21:
						sl.RSLT.Value = 303; sl.ISHOD.Value = 304;
						break;

					case 22:
					case 23:
						sl.RSLT.Value = 302; sl.ISHOD.Value = 304;
						break;
				}
			}
			else if (outcomeRec is OUTCOME_OF_CONSULTATION)
			{
				var oc = (OUTCOME_OF_CONSULTATION)outcomeRec;
				switch (oc.Outcome.Code.Value)
				{
					case 1:
						sl.RSLT.Value = 301; sl.ISHOD.Value = 304;
						break;
					case 2:
						sl.RSLT.Value = 309; sl.ISHOD.Value = 304;
						break;
					case 3:
						sl.RSLT.Value = 303; sl.ISHOD.Value = 304;
						break;
					case 4:
						sl.RSLT.Value = 314; sl.ISHOD.Value = 304;
						break;
					case 5:
						sl.RSLT.Value = 304; sl.ISHOD.Value = 304;
						break;
					case 6:
					case 7:
						sl.RSLT.Value = 305; sl.ISHOD.Value = 304;
						break;
				}
			}

			// Explicit result and outcome references on the visit override every value chosen
			// above.
			if (dv.Rslt != null) sl.RSLT.Value = dv.Rslt.IDRMP.Value;
			if (dv.Ishod != null) sl.ISHOD.Value = dv.Ishod.IDIZ.Value;

			// A visit purpose supplies the TFOMS code; without one, emergency events get "7" and
			// others "2".
			if (dv.VisitPurpose != null)
			{
				sl.CEL.Value = dv.VisitPurpose.TFomsCode.Value;
			}
			else if (dv.AmbulanceEvent is EMERGENCY_EVENT)
			{
				sl.CEL.Value = "7";
			}
			else
			{
				sl.CEL.Value = "2";
			}
			sl.GDE.Value = dv.VisitLocation.Value.ToString();

			// Repeat inspection records are marked 2, every other visit 1.
			if (dv is DOCTOR_INSPECTION_RE)
			{
				sl.PERVP.Value = 2;
			}
			else
			{
				sl.PERVP.Value = 1;
			}

			var beginDate = new DateTime(2013, 4, 1);
			// Inspection mode treats dv as a DOCTOR_INSPECTION and merges its repeat records into
			// this single case.
			if (IsInspection)
			{
				sl.CODE_MES1.Value = sl.KodPgg.Value;
				// With a quantity and a visit date on or after beginDate, lines come from the
				// itemised services and ED_COL takes the quantity; otherwise one line is built
				// from the visit itself.
				if (!dv.Quantity.IsNull && dv.VisitDate.Value >= beginDate)
				{
					FillStomatUsl(sl, dv, "AKUZ.SCHET_USL_16", _builder);
					sl.ED_COL.Value = dv.Quantity.Value;
				}
				else SchetBuilder.FillUsl(sl, "AKUZ.SCHET_USL_16", dv, _builder);
				foreach (DOCTOR_INSPECTION_RE re in ((DOCTOR_INSPECTION)dv).DoctorInspectionRes)
				{
					if (!re.Quantity.IsNull && re.VisitDate.Value >= beginDate)
					{
						FillStomatUsl(sl, re, "AKUZ.SCHET_USL_16", _builder);
						// ED_COL accumulates the quantities of the repeat records that take the
						// itemised path.
						sl.ED_COL.Value += re.Quantity.Value;
					}
					else SchetBuilder.FillUsl(sl, "AKUZ.SCHET_USL_16", re, _builder);
					// DATE_2 is pushed forward to the latest repeat visit date.
					if (sl.DATE_2.Value < re.VisitDate.Value) sl.DATE_2.Value = re.VisitDate.Value;
				}
			}
			else
			{
				if (!dv.Quantity.IsNull)
				{
					sl.CODE_MES1.Value = sl.KodPgg.Value;
					if (dv.VisitDate.Value >= beginDate)
					{
						FillStomatUsl(sl, dv, "AKUZ.SCHET_USL_16", _builder);
						sl.ED_COL.Value = dv.Quantity.Value;
					}
					else SchetBuilder.FillUsl(sl, "AKUZ.SCHET_USL_16", dv, _builder);
				}
				else SchetBuilder.FillUsl(sl, "AKUZ.SCHET_USL_16", dv, _builder);
				
				// A repeat record is grouped under its parent inspection's visit ID, so the whole
				// series is ranked together in DoCustomAction.
				Guid visitID;
				if (dv is DOCTOR_INSPECTION_RE)
					visitID = ((DOCTOR_INSPECTION_RE)dv).DoctorInspection.VisitID.Value;
				else
					visitID = dv.VisitID.Value;
				SortedList<DateTime, DV_SCHET_SLUCH_16> list;
				if (!rlist.TryGetValue(visitID, out list))
				{
					list = new SortedList<DateTime, DV_SCHET_SLUCH_16>();
					rlist.Add(visitID, list);
				}
				// A second case for the same visit and date is not stored and only adds an error
				// line, so DoCustomAction never touches it.
				if (!list.ContainsKey(dv.VisitDate.Value))
					list.Add(dv.VisitDate.Value, sl);
				else
					errBilder.AppendLine("Дубликат посещения.");
			}
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// The case is created in the record's apartment and attached to the record before it
			// is returned.
			DV_SCHET_SLUCH_16 sluch = (DV_SCHET_SLUCH_16)sz.Apartment.GetInstance("AKUZ.DV_SCHET_SLUCH_16", true);
			sz.SchetSluchs.Add(sluch);
			return sluch;
		}

		/// <summary>
		/// Adds one service line for each service operation whose pay-type bit 1 is set; others are
		/// skipped. KOL_USL comes from the operation's own UET, or else from the service's cost
		/// table.
		/// </summary>
		protected void FillStomatUsl(SCHET_SLUCH sluch, DOCTOR_VISIT dv, string uslEntity, ISchetUslBuilder builder)
		{
			foreach (AMBULANCE_SURGICAL_OPERATION uOper in dv.DoctorVisitServices)
			{
				if ((uOper.MedicalService.PayType.Value & 1) != 0)
				{
					SCHET_USL usl = SchetBuilder.FillUsl(sluch, uslEntity, dv, builder);

					usl.CODE_USL.Value = uOper.MedicalService.Code.Value;

					if (!uOper.MkbCode.IsEmpty)
						usl.DS.Value = uOper.MkbCode.Value;

					// An explicit UET on the operation is used as is, without applying the ratio.
					if (!uOper.Uet.IsNull)
					{
						usl.KOL_USL.Value = uOper.Uet.Value;
					}
					else
					{
						ChildList serviceCosts = uOper.MedicalService.ServiceCosts;
						// Cost entries are sorted by date. The loop then takes the first one, in
						// that order, dated on or before the operation date whose age group
						// matches, or that has no age group.
						serviceCosts.Sort(new LexemList(SERVICE_COST.siaDate), new bool[] { true });
						foreach (BaseObject serviceCostBo in serviceCosts)
						{
							SERVICE_COST serviceCost = (SERVICE_COST)serviceCostBo;
							if (serviceCost.Date.Value <= uOper.OperationDate.Value)
							{
								if (serviceCost.AgeGroup != null)
								{
									ILexem condition = serviceCost.AgeGroup.Condition;
									var dict = new Dictionary<string, ILexem>();
									// The age condition is evaluated against the visit's event
									// with ActualDate bound to the operation date.
									dict["ActualDate"] = new ConstOperand((object)uOper.OperationDate.Value);
									UserQueryOperand.ImportResolvedUserQueries(condition, dict);
									if ((bool)condition.Evaluate(dv.AmbulanceEvent, (Hashtable)null))
									{
										// The cost's UET is scaled by the operation ratio; for
										// example, UET 2.5 with ratio 2 gives KOL_USL 5.
										if (!serviceCost.Uet.IsNull)
											usl.KOL_USL.Value = serviceCost.Uet.Value * (decimal)uOper.Ratio.Value;

										// A matching entry ends the search even when it has no
										// UET, which leaves KOL_USL unset.
										break;
									}
								}
								else
								{
									if (!serviceCost.Uet.IsNull)
										usl.KOL_USL.Value = serviceCost.Uet.Value * (decimal)uOper.Ratio.Value;

									break;
								}
							}
						}
					}
				}
			}
		}
	}
}
