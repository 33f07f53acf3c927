/*
 * Builds one billing case (SCHET_SLUCH_173) from an EXAMINATION_BASE event, with a service line
 * for each doctor inspection, nested inspection result and diagnostics result whose PaymentType
 * equals the "PaymentType" enum entry with value 1. RequiredAttributes lists the paths to preload
 * and passes the visit and diagnostics paths to two nested service-line builders. FillSluch first
 * scans the qualifying items for the earliest start and latest end date and sets DET from them. It
 * then creates the lines; DET is set before any FillUsl call, and the visit builder's FillCustom
 * reads it. The latest-ending "1PD01" visit line then supplies the case's result, outcome,
 * profile, doctor and diagnosis fields.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.DataAccess;
using VCLib;
using VCLib.Common;
using VCLib.Server;
using AKUZ.Entities;

namespace AKUZ.Server
{
	#region 3.0

	/// <summary>
	/// EventPath is an empty Path, so the base attribute paths and DatePath are taken from the
	/// examination object itself; a null PostPath means no post is read at case level.
	/// </summary>
	internal class ExaminationBaseBuilder073 : SchetBuilder173
	{
		public override String Entity
		{
			get
			{
				return "AKUZ.EXAMINATION_BASE";
			}
		}

		public override Path EventPath
		{
			get
			{
				return new Path();
			}
		}

		public override Path PostPath
		{
			get
			{
				return null;
			}
		}

		public override Path DatePath
		{
			get
			{
				return new Path(EVENT_BASE.siaEventDate);
			}
		}

		/// <summary>
		/// Service-line builders for doctor visits and diagnostics results. Both get this builder
		/// as their owner and are reused for every case this builder fills.
		/// </summary>
		DoctorVisitForExamBaseUslBuilder073 _dv_builder;
		DiagnosticsResultUslBuilder073 _dr_builder;

		public ExaminationBaseBuilder073()
			: base()
		{
			_dv_builder = new DoctorVisitForExamBaseUslBuilder073(this);
			_dr_builder = new DiagnosticsResultUslBuilder073(this);
		}

		public override PathsCollection RequiredAttributes
		{
			get
			{
				var res = base.RequiredAttributes;
				res.Add(EVENT_BASE.siaEventDate);
				res.Add(EVENT_BASE.siaCloseDate);
				res.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				// Visit paths are collected twice, once for each inspection and once for each
				// nested inspection result, because FillSluch bills both levels with the same
				// visit builder.
				_dv_builder.CollectRequiredAttributes(res.GetCollection(new Path(AMBULANCE_EVENT.sicDoctorInspections)));
				_dv_builder.CollectRequiredAttributes(res.GetCollection(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes)));
				// StepAs narrows ambulance records to AKUZ.DIAGNOSTICS_RESULTS. This matches the
				// 'as' cast in FillSluch, which skips any other record type.
				_dr_builder.CollectRequiredAttributes(res.GetCollection(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
				res.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode));
				res.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipPaymentType));
				// The health group is preloaded for the COMENTSL text built from the chosen
				// visit's outcome record.
				res.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs(OUTCOM_OF_INSPECTION._Entity), OUTCOM_OF_INSPECTION.sichHealthGroup));
				return res;
			}
		}

        /// <summary>
        /// Widens the range dt1..dt2 with the item's in and out dates, read through the
        /// service-line builder's paths. A missing or non-DateTime value leaves that bound
        /// unchanged. Example: with the bounds at MaxValue/MinValue, a visit on day 5 sets both
        /// bounds to day 5; a later visit on day 9 then moves only dt2.
        /// </summary>
        static void GetUslDates(BaseObject bo, ISchetUslBuilder uslBuilder, ref DateTime dt1, ref DateTime dt2)
        {
            Object dIn = SchetReestrBuilder.TryEvaluate(bo, uslBuilder.DateInPath);
            if (dIn != null && dIn is DateTime)
            {
                DateTime dt = (DateTime)dIn;
                if (dt < dt1)
                {
                    dt1 = dt;
                }
            }
            dIn = SchetReestrBuilder.TryEvaluate(bo, uslBuilder.DateOutPath);
            if (dIn != null && dIn is DateTime)
            {
                DateTime dt = (DateTime)dIn;
                if (dt > dt2)
                {
                    dt2 = dt;
                }
            }
        }

		/// <summary>
		/// Fills the case in two passes over the same qualifying items: dates first, then service
		/// lines. Problems go into errBilder as text rather than being thrown.
		/// </summary>
		public override void FillSluch(System.Text.StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			EXAMINATION_BASE srcObj = (EXAMINATION_BASE)bo;
			var sluch_173 = (SCHET_SLUCH_173)sluch;
			sluch_173.USL_OK.Value = 3;
			sluch_173.VIDPOM.Value = 1;
			sluch_173.FOR_POM.Value = 3;
			sluch_173.NHISTORY.Value = srcObj.AmbulanceCard.Number.Value;
			sluch_173.IDSP.Value = 11;
			sluch_173.Event.Value = srcObj.EventID.Value;
			sluch_173.EntityIndex.Value = srcObj.DataIndex;

            // These are defaults. RSLT is replaced only if the chosen 1PD01 visit has Rslt, and
            // ISHOD only if it has Ishod.
            sluch_173.RSLT.Value = 312;
            sluch_173.ISHOD.Value = 304;

            SCHET_USL best = null;
            DOCTOR_VISIT bestVisit = null;
            int nd = 0;
			// The bounds start at the opposite extremes so the first qualifying date replaces
			// both. If nothing qualifies, DATE_1 stays DateTime.MaxValue and DATE_2
			// DateTime.MinValue.
			DateTime date1 = DateTime.MaxValue;
			DateTime date2 = DateTime.MinValue;
			var enumHolder = SchetBuilder.CurrentEnumHolder;
			foreach (DOCTOR_INSPECTION sci in srcObj.DoctorInspections)
			{
				// This payment-type test is repeated in the line-creation pass below, so the date
				// range covers exactly the items that get lines.
				if (BaseObject.Equals(sci.PaymentType, enumHolder["PaymentType", 1, null]))
				{
					GetUslDates(sci, _dv_builder, ref date1, ref date2);
				}
				foreach (DOCTOR_VISIT res in sci.DoctorInspectionRes)
				{
					if (BaseObject.Equals(res.PaymentType, enumHolder["PaymentType", 1, null]))
					{
						GetUslDates(res, _dv_builder, ref date1, ref date2);
					}
				}
			}
			foreach (BaseObject o in srcObj.AmbulanceRecords)
			{
				var ar = o as DIAGNOSTICS_RESULTS;
				if (ar != null && BaseObject.Equals(ar.PaymentType, enumHolder["PaymentType", 1, null]))
				{
					GetUslDates(ar, _dr_builder, ref date1, ref date2);
				}
			}
			sluch_173.DATE_1.Value = date1;
			sluch_173.DATE_2.Value = date2;
			// DET is 1 when the patient is under 18 on DATE_1. Someone who turns 18 the day after
			// DATE_1 gets 1. Someone whose 18th birthday is DATE_1 gets 0, because the comparison
			// is strict.
			if (sluch_173.SchetZap.DR.Value.AddYears(18) > date1)
			{
				sluch_173.DET.Value = 1;
			}
			else
			{
				sluch_173.DET.Value = 0;
			}
			// Lines are created in order: each inspection first, then its nested results.
			// Diagnostics lines come after all visit lines.
			foreach (DOCTOR_INSPECTION sci in srcObj.DoctorInspections)
			{
				SCHET_USL su;
				if (BaseObject.Equals(sci.PaymentType, enumHolder["PaymentType", 1, null]))
				{
					su = SchetBuilder.FillUsl(sluch_173, "AKUZ.SCHET_USL_173", sci, _dv_builder);
					if (su.CODE_USL.Value == "1PD01")
					{
						nd++;
						// The latest-ending line coded 1PD01 becomes best. On equal DATE_OUT the
						// earlier-seen line wins, because the comparison is strict.
						if (best == null || best.DATE_OUT.Value < su.DATE_OUT.Value)
						{
							best = su;
							bestVisit = sci;
						}
					}
				}
				foreach (DOCTOR_VISIT res in sci.DoctorInspectionRes)
				{
					if (BaseObject.Equals(res.PaymentType, enumHolder["PaymentType", 1, null]))
					{
						su = SchetBuilder.FillUsl(sluch_173, "AKUZ.SCHET_USL_173", res, _dv_builder);
						if (su.CODE_USL.Value == "1PD01")
						{
							nd++;
							if (best == null || best.DATE_OUT.Value < su.DATE_OUT.Value)
							{
								best = su;
								bestVisit = res;
							}
						}
					}
				}
			}
            if (bestVisit != null)
			{
                var res = bestVisit.OutcomeRecord as OUTCOM_OF_INSPECTION;
				// The comment is set only when the chosen visit's outcome record is an
				// OUTCOM_OF_INSPECTION with a health group.
				if (res != null && !res.HealthGroup.IsNull)
				{
					sluch_173.COMENTSL.Value = string.Format("Группа: {0}", res.HealthGroup.Value);
				}
                if (bestVisit.Rslt != null)
                {
                    sluch_173.RSLT.Value = bestVisit.Rslt.IDRMP.Value;
                    int rsltD;
                    // The visit's IDRMP is looked up in ExaminationBaseBuilder16.HG to fill
                    // RSLT_D. An unmapped code still stays in RSLT, but an error line is added.
                    if (ExaminationBaseBuilder16.HG.TryGetValue(sluch_173.RSLT.Value, out rsltD))
                    {
                        sluch_173.RSLT_D.Value = rsltD;
                    }
                    else
                    {
                        errBilder.AppendLine("Результат диспансеризации указан неверно.");
                    }
                }
                else
                {
                    errBilder.AppendLine("Не указан результат диспансеризации.");
                }
                if (bestVisit.Ishod != null)
                {
                    sluch_173.ISHOD.Value = bestVisit.Ishod.IDIZ.Value;
                }
            }
            if (best != null)
            {
				// Only non-null fields of the chosen line are copied, so the case keeps any value
				// it already had for the rest.
				if (!best.PROFIL.IsNull)
				{
					sluch_173.PROFIL.Value = best.PROFIL.Value;
				}
				if (!best.PRVS.IsNull)
				{
					sluch_173.PRVS.Value = best.PRVS.Value;
				}
				if (!best.CODE_MD.IsNull)
				{
					sluch_173.IDDOKT.Value = best.CODE_MD.Value;
				}
				if (!best.DS.IsNull)
				{
					sluch_173.DS1.Value = best.DS.Value;
				}
                if (!best.LPU_1.IsNull)
                {
                    sluch_173.LPU_1.Value = best.LPU_1.Value;
                }
            }
			foreach (BaseObject o in srcObj.AmbulanceRecords)
			{
				var dr = o as DIAGNOSTICS_RESULTS;
				if (dr != null && BaseObject.Equals(dr.PaymentType, enumHolder["PaymentType", 1, null]))
				{
					SCHET_USL su = SchetBuilder.FillUsl(sluch_173, "AKUZ.SCHET_USL_173", dr, _dr_builder);
					// When the result has a research LPU code, it replaces the LPU that FillUsl
					// put on the line.
					if (dr.ResearchLpu != null && !dr.ResearchLpu.LpuCode.IsNull)
					{
						su.LPU.Value = dr.ResearchLpu.LpuCode.Value;
					}
				}
			}
		}

		/// <summary>
		/// Creates an AKUZ.SCHET_SLUCH_173 instance in the record's apartment and attaches it to
		/// the record's cases. FillSluch's cast to SCHET_SLUCH_173 depends on this type.
		/// </summary>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			SCHET_SLUCH_173 sluch = (SCHET_SLUCH_173)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_173", true);
			sz.SchetSluchs.Add(sluch);
			return sluch;
		}

		/// <summary>
		/// Paths for diagnostics results. The in and out dates both read the posting date, so each
		/// result counts as a single-day line, and the service code comes from the research's
		/// economic code.
		/// </summary>
		class DiagnosticsResultUslBuilder073 : SchetUslBuilder
		{
			internal DiagnosticsResultUslBuilder073(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
				}
			}

			public override Path DivisionPath
			{
				get
				{
					return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
				}
			}

			public override Path PostPath
			{
				get
				{
					return new Path(MEDICAL_RECORD.sipPost);
				}
			}

			public override ILexem DateInPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
				}
			}

			public override ILexem DateOutPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
				}
			}

			public override ILexem DsPath
			{
				get
				{
					return new Path(DIAGNOSTICS_RESULTS.siaMkb);
				}
			}

			public override ILexem CodeUslPath
			{
				get
				{
					return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode);
				}
			}
		}

		/// <summary>
		/// Paths for doctor visits. Both dates are the visit date. CodeUslPath is null because
		/// FillCustom sets the service code from the speciality instead.
		/// </summary>
		class DoctorVisitForExamBaseUslBuilder073 : SchetUslBuilder
		{
			internal DoctorVisitForExamBaseUslBuilder073(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath
			{
				get
				{
					return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
				}
			}

			public override Path DivisionPath
			{
				get
				{
					return new Path(VISIT.sipPost, RESOURCE.sipDivision);
				}
			}

			public override Path PostPath
			{
				get
				{
					return new Path(VISIT.sipPost);
				}
			}

			public override ILexem DateInPath
			{
				get
				{
					return new Path(VISIT.siaVisitDate);
				}
			}

			public override ILexem DateOutPath
			{
				get
				{
					return new Path(VISIT.siaVisitDate);
				}
			}

			public override ILexem DsPath
			{
				get
				{
					return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);
				}
			}

			public override ILexem CodeUslPath
			{
				get
				{
					return null;
				}
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, System.Text.StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				// KodPgg is the starting code. Only a recognised speciality overwrites it, so an
				// unrecognised one keeps KodPgg and adds an error line.
				su.CODE_USL.Value = sluch.KodPgg.Value;

				var vis = (DOCTOR_VISIT)bo;

                // Example: branch code "12" and division code "3" give LPU_1 "12.3".
                su.LPU_1.Value = string.Format("{0}.{1}", vis.Post.Division.Branch.BranchCode.Value, vis.Post.Division.Code.Value);

				// Separate tables for children and adults map the speciality code to a service
				// code and PODR. Example: speciality "038" gives 1PD01/40029 for a child, but
				// falls to default and logs an error for an adult.
				if (sluch.DET.Value == 1)
				{
					switch (vis.Post.Speciality.Code.Value)
					{
						case "009":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "40009";
							break;
						case "038":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "40029";
							break;
						case "039":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "40039";
							break;
						case "032":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "40032";
							break;
						case "048":
							su.CODE_USL.Value = "1PD06";
							su.PODR.Value = "40023";
							break;
						case "042":
							su.CODE_USL.Value = "1PD07";
							su.PODR.Value = "40022";
							break;
						case "123":
						case "024":
							su.CODE_USL.Value = "1PD05";
							su.PODR.Value = "40017";
							break;
						case "043":
							su.CODE_USL.Value = "1PD08";
							su.PODR.Value = "40021";
							break;
						case "037":
							su.CODE_USL.Value = "1PD04";
							su.PODR.Value = "40020";
							break;
						case "025":
							su.CODE_USL.Value = "1PD14";
							su.PODR.Value = "40012";
							break;
						case "049":
						case "081":
						case "083":
						case "082":
						case "084":
						case "050":
							su.CODE_USL.Value = "1PD02";
							su.PODR.Value = "40025";
							break;
						case "026":
							su.CODE_USL.Value = "1PD03";
							su.PODR.Value = "40013";
							break;
						case "033":
						case "087":
							su.CODE_USL.Value = "1PD13";
							su.PODR.Value = "40018";
							break;
						case "125":
						case "016":
							su.CODE_USL.Value = "1PD09";
							su.PODR.Value = "40005";
							break;
						default:
							errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.", vis.DisplayName, vis.Post.Code.Value, vis.Post.Speciality.Code.Value);
							errBuilder.AppendLine();
							break;
					}
				}
				else
				{
					switch (vis.Post.Speciality.Code.Value)
					{
						case "010":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "10010";
							break;
						case "040":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "10040";
							break;
						case "032":
							su.CODE_USL.Value = "1PD01";
							su.PODR.Value = "10032";
							break;
						case "037":
							su.CODE_USL.Value = "1PD04";
							su.PODR.Value = "10020";
							break;
						case "042":
							su.CODE_USL.Value = "1PD07";
							su.PODR.Value = "10022";
							break;
						case "048":
							su.CODE_USL.Value = "1PD06";
							su.PODR.Value = "10023";
							break;
						default:
							errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.", vis.DisplayName, vis.Post.Code.Value, vis.Post.Speciality.Code.Value);
							errBuilder.AppendLine();
							break;
					}
				}
			}

			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				// These add the paths FillCustom reads (display name, post, speciality, division
				// and branch codes) and the payment type, Rslt and Ishod that FillSluch reads.
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(BaseObject.SSDisplayName));
				pc.Add(new Path(VISIT.sipPost, POST.siaCode));
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));

                pc.Add(new Path(VISIT.sipPaymentType));
				pc.Add(new Path(VISIT.sipRslt));
				pc.Add(new Path(VISIT.sipIshod));
			}
		}
	}

	#endregion
}
