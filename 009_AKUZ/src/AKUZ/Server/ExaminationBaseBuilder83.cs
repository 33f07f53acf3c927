/*
 * Builds one billing case (SCHET_SLUCH_83) and its service lines (SCHET_USL_83) from an
 * examination record (EXAMINATION_BASE). RequiredAttributes lists the attribute paths that
 * FillSluch and three nested line builders read, so those paths must stay in step with the code
 * that uses them. FillSluch walks the examination's type links and turns each eligible link into a
 * service line, through the visit, diagnostics or link builder or as a bare line. While doing so
 * it tracks the earliest and latest line dates and picks one line whose service code matches
 * CODE_MES1. That chosen line, and the visit or diagnostics result behind it, then supply the
 * case-level doctor, diagnosis, result and prescriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Builder for the examination entity; its three nested line builders are created in the
	/// constructor with this instance as their parent, and both RequiredAttributes and FillSluch
	/// use them.
	/// </summary>
	class ExaminationBaseBuilder83: SchetBuilder83
	{

		public override string Entity { get { return "AKUZ.EXAMINATION_BASE"; } }

		/// <summary>
		/// One nested line builder per kind of line source: visit, diagnostics result, or the type
		/// link itself.
		/// </summary>
		private DoctorVisitForExamBaseUslBuilder83 _dv_builder;
		private DiagnosticsResultUslBuilder83 _dr_builder;
		private ExaminationTypeLinkUslBuilder83 _etl_builder;

		public override PriteTra.Expression.Path EventPath
		{
			// An empty path, with no navigation step from the examination object.
			get { return new Path(); }
		}

		public override PriteTra.Expression.Path PostPath
		{
			// No case-level post path; FillSluch takes the doctor data from the chosen line
			// instead.
			get	{ return null; }
		}

		public override PriteTra.Expression.Path DatePath
		{
			// The case date is read from the examination's event date, which is also listed in
			// RequiredAttributes.
			get { return new Path(EXAMINATION_BASE.siaEventDate); }
		}


		public ExaminationBaseBuilder83() :base()
		{
			// Created here because RequiredAttributes and FillSluch read these fields without a
			// null check.
			_dv_builder = new DoctorVisitForExamBaseUslBuilder83(this);
			_dr_builder = new DiagnosticsResultUslBuilder83(this);
			_etl_builder = new ExaminationTypeLinkUslBuilder83(this);
		}

		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Starts from the base class's paths and adds the ones FillSluch reads; a path
				// dropped here must also stop being read in FillSluch.
				PathsCollection pc = base.RequiredAttributes;

				pc.Add(EXAMINATION_BASE.siaEventDate);
				pc.Add(EXAMINATION_BASE.siaCloseDate);              

				pc.Add(new Path(EXAMINATION_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				pc.Add(new Path(EXAMINATION_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
				pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));

				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
								
				// StepAs narrows RouteMap to the reproductive subtype so FirstDiagnosis can be
				// requested; FillSluch makes the same type test with "as".
				pc.Add(new Path(EXAMINATION_BASE.silRouteMap, new PriteTra.Expression.StepAs("AKUZ.ROUTE_MAP_REPRODUCTIVE"), ROUTE_MAP_REPRODUCTIVE.siaFirstDiagnosis));

				// визиты
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
				// These visit paths feed the case result, outcome, DS1_PR, DS2 and the
				// prescription records built from the chosen visit.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));				
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));				
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus));
				// FillSluch reads several prescription fields (NAZR, NAZ_SP, NAZ_PMP, NAZ_PK,
				// DS_ONK, NAPR_DATE) besides the three referenced paths listed below; this
				// Step.All entry is the only other prescription path here.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PriteTra.Expression.Step.All));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));				
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));

				// диагностические услуги
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.siaUsingAI));
				// FillSluch compares ResearchLpu with the card LPU and reads V009Result and
				// V012Outcome when a diagnostics line is chosen.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));

				// Each nested builder adds its own paths to the sub-collection returned for its
				// prefix, and those paths start at that entity (for example
				// DIAGNOSTICS_RESULTS.siaQuantity); the diagnostics prefix ends in StepAs so its
				// paths apply to the DIAGNOSTICS_RESULTS type.
				_dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
				_dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
				_etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));

				return pc;
			}
		}

		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			// Record-level data come entirely from the base builder.
			base.FillZap(errBilder, sz, policy, bo);
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			// Both casts throw InvalidCastException for another type; CreateNewSluch creates
			// SCHET_SLUCH_83 to match.
			SCHET_SLUCH_83 sluch_83 = (SCHET_SLUCH_83)sluch;
			EXAMINATION_BASE eb = (EXAMINATION_BASE)bo;
            			
			// These fixed case values are set for every examination. P_OTK starts at 1 and is
			// cleared to 0 once any link reaches the service branch below. It therefore stays 1
			// only when every link has status 0, 3, 4 or 5.
			sluch_83.USL_OK.Value = 3;
			sluch_83.VIDPOM.Value = 1;
			sluch_83.NHISTORY.Value = eb.AmbulanceCard.Number.Value;
			sluch_83.IDSP.Value = 17;      	
			sluch_83.P_OTK.Value = 1;   
			sluch_83.ED_COL.Value = 1;
			sluch_83.FOR_POM.Value = 3;
		
			// shortest_usl is the line picked to supply case-level data, and doctor_visit or
			// diagnostics_results holds its source object. dataStart starts at DateTime.MaxValue
			// and dataEnd at MinValue, so later checks against these sentinels tell whether any
			// line gave a date.
			SCHET_USL_83 shortest_usl = null;
			AKUZ.Entities.DOCTOR_VISIT doctor_visit = null;
			AKUZ.Entities.DIAGNOSTICS_RESULTS diagnostics_results = null;

			// минимальная дата
			DateTime dataStart = DateTime.MaxValue;
			
			// максимальная дата
			DateTime dataEnd = DateTime.MinValue;

			foreach (EXAMINATION_TYPE_LINK linkObj in eb.ExaminationTypeLinks)
			{
				// Status 0 only records an error on the case and makes no line; statuses 3, 4 and
				// 5 fail both conditions and are skipped without any message.
				if (linkObj.Status.Value == 0)
				{
					errBilder.AppendLine("Медицинская услуга не выполнена.");					
				}
				else if (linkObj.Status.Value != 3 &&
						 linkObj.Status.Value != 4 &&
				         linkObj.Status.Value != 5)
				{ 				
					// совершенная услуга
					sluch_83.P_OTK.Value = 0;

					// reasons collects this line's problems and is written to its Error at the end
					// of the iteration; code stays null when the link has no medical service, and
					// CODE_USL is then set to null.
					StringBuilder reasons = new StringBuilder();
					string code = null;

					if (linkObj.MedicalService != null)
					{
						code = linkObj.MedicalService.Code.Value;
					}
					else
					{
						reasons.AppendLine("Не указана медицинская услуга.");
					}

					SCHET_USL_83 usl_83 = null;
                    
					// Builders are used only for statuses 1 and 2, and a visit takes precedence
					// over a diagnostics result. Any other passing status (for example 6) leaves
					// usl_83 null, so it gets a bare line below.
					if (linkObj.Status.Value == 1 || linkObj.Status.Value == 2)
					{
						DOCTOR_VISIT visit = linkObj.cBunchVisit;
						DIAGNOSTICS_RESULTS diagnosis = linkObj.cBunchService;

						if (visit != null)
						{
							// посещение

							usl_83 = (SCHET_USL_83) SchetBuilder.FillUsl(sluch_83, "AKUZ.SCHET_USL_83", visit, _dv_builder);

							// A line is a candidate for case data only when its link's service
							// code equals CODE_MES1. A candidate with a later DATE_OUT replaces
							// the current pick, and on equal DATE_OUT the first one stays.
							// Example: candidates ending on day 3 and then day 5 leave the day-5
							// line chosen.
							if (code == sluch_83.CODE_MES1.Value) 
							{
								if (shortest_usl == null) 
								{
									shortest_usl = usl_83;
									doctor_visit = visit;
								}
								else if (shortest_usl.DATE_OUT.Value < usl_83.DATE_OUT.Value)
								{
									shortest_usl = usl_83;
									doctor_visit = visit;
								}
							}
						}
						else if (diagnosis != null)
						{
							// диагностическая услуга
							if (diagnosis.ResearchLpu == null || !BaseObject.Equals(diagnosis.ResearchLpu, eb.AmbulanceCard.CardLpu))
							{
								// документ не относится к ЛПУ
								continue;
							}

							// A diagnostics result with no research LPU, or one other than the
							// card's LPU, was skipped by the continue above, after P_OTK had
							// already been set to 0. PR_II is set here as well as in the
							// diagnostics builder's FillCustom, with the same value.
							usl_83 = (SCHET_USL_83) SchetBuilder.FillUsl(sluch_83, "AKUZ.SCHET_USL_83", diagnosis, _dr_builder);
							usl_83.PR_II.Value = diagnosis.UsingAI.Value == true ? 1 : 0;

							if (code == sluch_83.CODE_MES1.Value) 
							{
								if (shortest_usl == null) 
								{
									shortest_usl = usl_83;
									diagnostics_results = diagnosis;
								}
								else if (shortest_usl.DATE_OUT.Value < usl_83.DATE_OUT.Value)
								{
									shortest_usl = usl_83;
									diagnostics_results = diagnosis;
									// Clearing doctor_visit makes the diagnostics result the
									// source used after the loop, because the visit branch is
									// checked first there.
									doctor_visit = null;
								}
							}
						}
						else if (linkObj.Status.Value == 2)
						{	
							// A status-2 link with neither a visit nor a diagnostics result is
							// billed from the link itself, through the link builder.
							usl_83 = (SCHET_USL_83)SchetBuilder.FillUsl(sluch_83, "AKUZ.SCHET_USL_83", linkObj, _etl_builder);
						}
						else if (linkObj.Status.Value == 1)
						{
							// A status-1 link without a visit or diagnostics result is reported on
							// the case and produces no line.
							errBilder.AppendLine("Медицинская услуга не проведена.");
							continue;
						}
					}

					if (usl_83 == null)
					{
						// This fallback line is made only when no builder ran. It is created in
						// the case's apartment and added to the case's lines by hand. It takes the
						// case LPU and uses the link's execution date as both start and end.
						usl_83 = (SCHET_USL_83)sluch_83.Apartment.GetInstance("AKUZ.SCHET_USL_83", true);
						sluch.SchetUsls.Add(usl_83);

						usl_83.LPU.Value = sluch.LPU.Value;

						if (!linkObj.ExecutionDate.IsNull) 
						{							
							usl_83.DATE_IN.Value = linkObj.ExecutionDate.Value;
							usl_83.DATE_OUT.Value = usl_83.DATE_IN.Value;
						}
						else
						{
							reasons.AppendLine("Дата выполнения(отмены) услуги не указана.");
						}
					}

					// P_OTK defaults to 0 only where the builder left it unset.
					if (usl_83.P_OTK.IsNull) 
					{
						usl_83.P_OTK.Value = 0;
					}

					// Only a reproductive route map sets PR_PAT; any other route map, or none,
					// leaves it as the builder left it.
					ROUTE_MAP_REPRODUCTIVE rm_rep = eb.RouteMap as ROUTE_MAP_REPRODUCTIVE;
					if (rm_rep != null) 
					{
						// первичное посещение
						usl_83.PR_PAT.Value = rm_rep.FirstDiagnosis.Value == true ? 1 : 0;
					}

					// CODE_USL always comes from the link's service Code and overwrites any value
					// a builder set; VID_VME is set only when an economic code is present.
					usl_83.CODE_USL.Value = code;

					if (linkObj.MedicalService != null && !linkObj.MedicalService.EconomicCode.IsEmpty)
					{
						usl_83.VID_VME.Value = linkObj.MedicalService.EconomicCode.Value;
					}

					// Status 2 lines stay out of the DATE_1/DATE_2 range. A line with no
					// start date also stays out of it.
					if (linkObj.Status.Value != 2 && !usl_83.DATE_IN.IsNull) 
					{
						// определить общую дату приема и реального выполнения
						if (usl_83.DATE_IN.Value < dataStart)
						{
							// Example: lines dated day 4 to day 4 and day 2 to day 6 give
							// dataStart day 2 and dataEnd day 6.
							dataStart = usl_83.DATE_IN.Value;
						}
						if (usl_83.DATE_OUT.Value > dataEnd)
						{
							dataEnd = usl_83.DATE_OUT.Value;
						}
					}

					// Reasons are appended after any error the builder already wrote, separated by
					// a newline.
					if (reasons.Length > 0) 
					{
						if (usl_83.Error.IsEmpty) 
						{
							usl_83.Error.Value = reasons.ToString();
						}
						else  
						{
							usl_83.Error.Value += Environment.NewLine + reasons.ToString();
						}
					}
				}
			}

			// Without a chosen line, the case doctor, diagnosis and result stay unset and the
			// error below is reported on the case.
			if (shortest_usl != null) 
			{
				// данные из самого короткого визита

				if (!shortest_usl.PROFIL.IsNull)
				{
					// Each field is copied only when the chosen line has a value, so an existing
					// case value is not overwritten with an empty one.
					sluch_83.PROFIL.Value = shortest_usl.PROFIL.Value;
				}
				if (!shortest_usl.PRVS.IsNull) 
				{
					sluch_83.PRVS.Value = shortest_usl.PRVS.Value;
				}
				if (!shortest_usl.CODE_MD.IsNull) 
				{
					sluch_83.IDDOKT.Value = shortest_usl.CODE_MD.Value;
				}
				if (!shortest_usl.DS.IsNull) 
				{
					sluch_83.DS1.Value = shortest_usl.DS.Value;
				}

				// With a visit as the source, result and outcome come from its reference records
				// (IDRMP, IDIZ), and diagnosis details from its outcome record.
				if (doctor_visit != null)
				{
					if (doctor_visit.Rslt != null) 
					{
						sluch_83.RSLT.Value = doctor_visit.Rslt.IDRMP.Value;
					}
					if (doctor_visit.Ishod != null)
					{
						sluch_83.ISHOD.Value = doctor_visit.Ishod.IDIZ.Value;
					}

					if (doctor_visit.OutcomeRecord != null)
					{
						EnumHolder enumHolder = SchetBuilder.CurrentEnumHolder;

						// DS1_PR becomes 1 only for acute or exacerbated-chronic sickness modes;
						// otherwise it is left as it was.
						if (BaseObject.Equals(doctor_visit.OutcomeRecord.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, (int)EHR.Common.enumSicknessNature.Acute]) ||
							BaseObject.Equals(doctor_visit.OutcomeRecord.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, (int)EHR.Common.enumSicknessNature.ExacerbationChronic]))
						{
							sluch_83.DS1_PR.Value = 1;
						}

						foreach(ACCOMPANYING_DISEASES ad in doctor_visit.OutcomeRecord.AccompanyingDiseasess)
						{
							// Only accompanying diseases with a code and TypeDisease 0 enter DS2,
							// as "code,npr,pr_ds_onk" entries joined by semicolons. Example: an
							// acute disease A with status NoResult, then a non-acute disease B
							// with some other status, give "A,1,1;B,,3". npr_mkb_pr stays empty
							// when the mode is not acute.
							if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
							{
								string npr_mkb_pr = string.Empty;
								if (BaseObject.Equals(ad.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, (int)EHR.Common.enumSicknessNature.Acute]) ||
									BaseObject.Equals(ad.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, (int)EHR.Common.enumSicknessNature.ExacerbationChronic]))
								{
									npr_mkb_pr = "1";									
								}

								string pr_ds_onk;
								// pr_ds_onk is 1 for NoResult, 2 for the five listed statuses and
								// 3 for every other value.
								if (BaseObject.Equals(ad.CheckUpStatus, enumHolder[EnumHolder.Names.CheckUpStatus, (int)EHR.Common.enumCheckUpStatus.NoResult]))
								{
									pr_ds_onk = "1";
								}
								else if (BaseObject.Equals(ad.CheckUpStatus, enumHolder[EnumHolder.Names.CheckUpStatus, (int)EHR.Common.enumCheckUpStatus.ResultED1A]) ||
									BaseObject.Equals(ad.CheckUpStatus, enumHolder[EnumHolder.Names.CheckUpStatus, (int)EHR.Common.enumCheckUpStatus.ResultED1B]) ||
									BaseObject.Equals(ad.CheckUpStatus, enumHolder[EnumHolder.Names.CheckUpStatus, (int)EHR.Common.enumCheckUpStatus.ResultED2A]) ||
									BaseObject.Equals(ad.CheckUpStatus, enumHolder[EnumHolder.Names.CheckUpStatus, (int)EHR.Common.enumCheckUpStatus.ResultED2B]) ||
									BaseObject.Equals(ad.CheckUpStatus, enumHolder[EnumHolder.Names.CheckUpStatus, (int)EHR.Common.enumCheckUpStatus.DiagCrush]) )
								{
									pr_ds_onk = "2";
								}
								else
								{
									pr_ds_onk = "3";
								}
												
								if (sluch_83.DS2.IsEmpty)
								{
									sluch_83.DS2.Value = string.Format("{0},{1},{2}", ad.MKBCode.Value, npr_mkb_pr, pr_ds_onk);
								}
								else
								{
									sluch_83.DS2.Value += string.Format(";{0},{1},{2}", ad.MKBCode.Value, npr_mkb_pr, pr_ds_onk);
								}
							}
						}

						// назначения
						int n = 1;
						// Prescriptions are numbered 1, 2, 3 in collection order; each stores its
						// kind in NAZ_R and the SNILS of the outcome record's post worker.
						foreach (PRESCRIPTION_OF_OUTCOME outc in doctor_visit.OutcomeRecord.PrescriptionOfOutcomes)
						{
							SCHET_NAZ nazObj = (SCHET_NAZ)sluch_83.SchetNazs.AddNewChild();
							nazObj.NAZ_N.Value = n++;
							int nazr = outc.NAZR.Value;
							nazObj.NAZ_R.Value = nazr;
							nazObj.NAZ_IDDOKT.Value = doctor_visit.OutcomeRecord.Post.Worker.Snils.Value;

							// The field filled depends on the kind: speciality for 1–2, method for
							// 3 (plus the research economic code when DS_ONK is set), NAZ_PMP for
							// 4–5 and NAZ_PK for 6. Any other kind keeps only number, kind and
							// doctor.
							switch (nazr) 
							{
								case 1:
								case 2:
										// The speciality comes from the classifier named by
										// configuration; with any classifier other than V015 or
										// V021, or with the matching reference missing, NAZ_SP
										// stays unset.
										if (Configuration.GetSpecialityClassifier() == "V015" && outc.NAZ_SP != null) 
										{
											nazObj.NAZ_SP.Value = outc.NAZ_SP.RECID.Value;
										}
										else if (Configuration.GetSpecialityClassifier() == "V021" && outc.NAZ_SP_V021 != null)
										{		
											nazObj.NAZ_SP.Value = outc.NAZ_SP_V021.Id.Value;
										}
										break;
								case 3: 
										nazObj.NAZ_V.Value = outc.V029ResearchMethod.IDMET.Value;
										if (outc.DS_ONK.Value && outc.Research != null) 
										{
											nazObj.NAZ_USL.Value = outc.Research.EconomicCode.Value;
										}
										break;
								case 4:
								case 5:
										nazObj.NAZ_PMP.Value = outc.NAZ_PMP.Id.Value;
										break;
								case 6:
										nazObj.NAZ_PK.Value = outc.NAZ_PK.IDK_PR.Value;
										break;
							}

							// The referral date and target LPU code are filled only for
							// prescriptions with DS_ONK set, whatever their kind.
							if (outc.DS_ONK.Value)
							{
								if (!outc.NAPR_DATE.IsNull) 
								{
									nazObj.NAPR_DATE.Value = outc.NAPR_DATE.Value;
								}
								if (outc.PerformerLpu != null) 
								{
									nazObj.NAPR_MO.Value = outc.PerformerLpu.LpuCode.Value;
								}
							}
						}
					}
				}
				else if (diagnostics_results != null)
				{
					// исход из диагностической услуги
					if (diagnostics_results.V009Result != null)
					{
						// A diagnostics source gives only result and outcome, with no DS2 or
						// prescriptions.
						sluch_83.RSLT.Value = diagnostics_results.V009Result.IDRMP.Value;
					}
					if (diagnostics_results.V012Outcome != null)
					{
						sluch_83.ISHOD.Value = diagnostics_results.V012Outcome.IDIZ.Value;
					}
				}

				// RSLT_D
				if (sluch_83.RSLT_D.IsNull && !sluch_83.RSLT.IsNull)
				{
					int rslt_d;
					// RSLT_D is looked up from RSLT in ExaminationBaseBuilder16.HG only when it is
					// not already set; an RSLT missing from that table leaves RSLT_D unset.
					if (ExaminationBaseBuilder16.HG.TryGetValue(sluch_83.RSLT.Value, out rslt_d))
					{
						sluch_83.RSLT_D.Value = rslt_d;
					}
				}
			}
			else
			{
				errBilder.AppendLine("Не найден врач закрывший ТМО.");
			}

			// dataStart still equal to MaxValue means no counted line had a start date, so DATE_1
			// and DET stay unset.
			if (dataStart != DateTime.MaxValue)
			{
				sluch_83.DATE_1.Value = dataStart;

				// The patient counts as a child when the 18th birthday falls after the start date.
				// On the birthday itself AddYears equals dataStart, which is not greater, so the
				// patient counts as an adult.
				if (sluch_83.SchetZap.DR.Value.AddYears(18) > dataStart)
				{
					sluch_83.DET.Value = (int)DET.Child;
				}
				else
				{
					sluch_83.DET.Value = (int)DET.Adult;
				}
			}

			if (dataEnd != DateTime.MinValue)
			{
				sluch_83.DATE_2.Value = dataEnd;
			}

			// перепись поля с детьми во всех услугах
			foreach (SCHET_USL linkObj in sluch_83.SchetUsls) 
			{
				// This runs after the case DET is known, so every line, builder-made or bare, gets
				// the same DET.
				if (!sluch_83.DET.IsNull) 
				{
					linkObj.DET.Value = sluch_83.DET.Value;
				}

				// Lines whose COMENTU is "ОТКАЗ" take the chosen line's PRVS and doctor code.
				if (shortest_usl != null && linkObj.COMENTU.Value == "ОТКАЗ") 
				{
					if (!shortest_usl.PRVS.IsNull)
					{
						linkObj.PRVS.Value = shortest_usl.PRVS.Value;
					}
					if (!shortest_usl.CODE_MD.IsNull) 
					{
						linkObj.CODE_MD.Value = shortest_usl.CODE_MD.Value;
					}
				}
			}
                                    
            // если это простое направление - удалить самый короткий визит
            if (shortest_usl != null) 
            { 
                // The chosen line is removed only after its data were copied to the case and to
                // the other lines, so those values remain even though the line itself is dropped.
                if (eb.ExaminationType.ExaminationType.Value == (int)TipOfIssledref.code.Простое_направление)
                {
                	sluch_83.SchetUsls.Remove(shortest_usl);
                }
            }

			// Event and EntityIndex tie the case back to the source examination.
			sluch_83.Event.Value = eb.EventID.Value;

			// индекс случая
			sluch_83.EntityIndex.Value = eb.DataIndex;
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// Must create SCHET_SLUCH_83 because FillSluch casts to it; the new case is added to
			// the record's cases before it is returned.
			SCHET_SLUCH_83 sluch = (SCHET_SLUCH_83) sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_83", true);
			sz.SchetSluchs.Add(sluch);
			return sluch;
		}

		public override ILexem GetBillLexem(BaseObject bObj)
		{
			// Matches the event id with the object's primary key as a string.
			return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
		}

		/// <summary>
		/// Line builder for diagnostics results: LPU from ResearchLpu, post and division through
		/// the medical record's post, and the posting date for both start and end. CodeUslPath is
		/// null because FillSluch sets CODE_USL from the link.
		/// </summary>
		private class DiagnosticsResultUslBuilder83 : SchetUslBuilder
		{
			internal DiagnosticsResultUslBuilder83(ISchetBuilder schetBuilder) : base(schetBuilder)
			{ }

			public override Path LpuPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu); }
			}

			public override Path DivisionPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); }
			}

			public override Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			public override ILexem DateOutPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			public override ILexem DsPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); }
			}

			public override ILexem CodeUslPath {
				get { return null; }
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				// The base fill runs first; the quantity and AI flag set after it come from
				// attributes this builder adds in CollectRequiredAttributes.
				base.FillCustom(su, sluch, bo, errBuilder);

				DIAGNOSTICS_RESULTS obj = (DIAGNOSTICS_RESULTS)bo;				
				SCHET_USL_83 sluch_83 = (SCHET_USL_83)su;

				sluch_83.KOL_USL.Value = obj.Quantity.Value;
				sluch_83.PR_II.Value = obj.UsingAI.Value == true ? 1 : 0;
			}

			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);

				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaUsingAI));
			}
		}

		/// <summary>
		/// Line builder for visits: LPU through the visit's event and ambulance card, post and
		/// division from the visit's post, visit date for both start and end, and diagnosis from
		/// the outcome record's code.
		/// </summary>
		private class DoctorVisitForExamBaseUslBuilder83: SchetUslBuilder
		{
			internal DoctorVisitForExamBaseUslBuilder83(ISchetBuilder schetBuilder) : base(schetBuilder)
			{ }

			public override Path LpuPath
			{
				get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
			}

			public override Path DivisionPath
			{
				get { return new Path(VISIT.sipPost, RESOURCE.sipDivision); }
			}

			public override Path PostPath
			{
				get { return new Path(VISIT.sipPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(VISIT.siaVisitDate); }
			}

			public override ILexem DateOutPath
			{
				get { return new Path(VISIT.siaVisitDate); }
			}

			public override ILexem DsPath
			{
				get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); }
			}

			public override ILexem CodeUslPath
			{
				get { return null; }
			}
		}

		/// <summary>
		/// Line builder for status-2 links without a visit or diagnostics result: performer LPU and
		/// post plus execution date. Unlike the others it gives a service code path, though
		/// FillSluch later overwrites CODE_USL.
		/// </summary>
		private class ExaminationTypeLinkUslBuilder83 : SchetUslBuilder
		{
			internal ExaminationTypeLinkUslBuilder83(ISchetBuilder schetBuilder) : base(schetBuilder)
			{ }

			public override Path LpuPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu); }
			}

			public override Path DivisionPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision); }
			}

			public override Path PostPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate); }
			}

			public override ILexem DateOutPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate); }
			}

			public override ILexem DsPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.siaMkb); }
			}

			public override ILexem CodeUslPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); }
			}

			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);

				// Loads the LPU code along post, division, branch and main LPU, the chain
				// FillCustom follows as a fallback.
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));				
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);

				EXAMINATION_TYPE_LINK obj = (EXAMINATION_TYPE_LINK)bo;
				SCHET_USL_83 sluch_83 = (SCHET_USL_83)su;

				// The fallback runs only when LPU is still null after the base fill and a
				// performer post exists; if neither source gives a code, the error below goes to
				// errBuilder.
				if (obj.PerformerPost != null && sluch_83.LPU.IsNull)
				{
					sluch_83.LPU.Value = obj.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
				}

				if (sluch_83.LPU.IsEmpty)
				{
					errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
				}
			}
		}
	}
}
