/*
 * Turns an examination event into billing records for the "82" case layout. FillSluch walks the
 * event's examination type links and builds one service row per link, routing it to one of three
 * nested service builders depending on whether the link carries a doctor visit, a diagnostics
 * result or neither. While walking it tracks the service chosen as closing plus the earliest and
 * latest service dates. After the loop it copies the closing service's doctor, diagnosis, result
 * and prescriptions onto the case, then stamps the date range, the under-18 flag and the service
 * count. RequiredAttributes must list every path these steps and the nested builders read, so the
 * data is loaded before FillSluch runs.
 */
namespace AKUZ.Server {
	using AKUZ.Entities;
	using PriteTra.Expression;
	using PriteTra.AKUZ;
	using PriteTra.Expression.Parser;
	using PriteTra.Common;
	using System;
	using System.Text;

	/// <summary>
	/// Base case builder for examination events, filling SCHET_SLUCH_82 rows; CreateNewSluch
	/// supplies the instances that FillSluch casts.
	/// </summary>
	internal class ExaminationBaseBuilder82 : SchetBuilder82 {
		public override string Entity { get { return "AKUZ.EXAMINATION_BASE"; } }
		/// <summary>
		/// An empty path points the event at the built object itself; PostPath returns null, and
		/// the event date drives DatePath.
		/// </summary>
		public override Path EventPath { get { return new Path(); } }
		public override Path PostPath { get { return null; } }
		public override Path DatePath { get { return new Path(EVENT_BASE.siaEventDate); } }

		/// <summary>
		/// The three nested builders are created once per case builder and reused for every link of
		/// every case.
		/// </summary>
		private DoctorVisitForExamBaseUslBuilder82 _dv_builder;
		private DiagnosticsResultUslBuilder82 _dr_builder;
		private ExaminationTypeLinkUslBuilder82 _etl_builder;

		public ExaminationBaseBuilder82() {
			// Each nested builder receives this instance as its ISchetBuilder parent.
			this._dv_builder = new DoctorVisitForExamBaseUslBuilder82(this);
			this._dr_builder = new DiagnosticsResultUslBuilder82(this);
			this._etl_builder = new ExaminationTypeLinkUslBuilder82(this);
		}

		public override PathsCollection RequiredAttributes {
			get {
				// Extends the base path list with the link status, execution date and service
				// codes that FillSluch reads for every link.
				PathsCollection pc = base.RequiredAttributes;
				pc.Add(EVENT_BASE.siaEventDate);
				pc.Add(EVENT_BASE.siaCloseDate);
				pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
				pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));

				// DOCTOR VISIT
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
				// Visit paths cover RSLT/ISHOD, the diagnosis, accompanying diseases and
				// prescriptions that FillSluch copies from the closing visit.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));

				// DIAGNOSTICS RESULT
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaTFomsCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
				// GetCollection at the visit prefix lets the visit builder add its VISIT-rooted
				// paths below each link's bunch visit.
				_dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
				// StepAs narrows the bunch service to DIAGNOSTICS_RESULTS, so the diagnostics
				// builder's MEDICAL_RECORD and DIAGNOSTICS_RESULTS paths resolve against that
				// type.
				_dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
				// The link builder's paths start at EXAMINATION_TYPE_LINK, so they are rooted at
				// the link collection itself.
				_etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));

				return pc;
			}
		}

		/// <summary>
		/// Adds nothing to the base record filling.
		/// </summary>
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo) {
			base.FillZap(errBilder, sz, policy, bo);
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap) {
			// The cast requires the case to come from CreateNewSluch or otherwise be a
			// SCHET_SLUCH_82; bo must be an EXAMINATION_BASE.
			SCHET_SLUCH_82 sluch_82 = (SCHET_SLUCH_82)sluch;
			EXAMINATION_BASE ex_bs = (EXAMINATION_BASE)bo;
			// Fixed values set for every case built here, before any link is read.
			sluch_82.USL_OK.Value = 3;
			sluch_82.VIDPOM.Value = 13;
			sluch_82.FOR_POM.Value = 3;
			sluch_82.NHISTORY.Value = ex_bs.AmbulanceCard.Number.Value;
			sluch_82.IDSP.Value = 11;
			// P_OTK starts at 1 and stays 1 only if every link has status 3 or 5, or there are no
			// links at all.
			sluch_82.P_OTK.Value = 1;

			SCHET_USL_82 closeUsl = null;
			// Only one of the visit and the diagnostics result is recorded when a closing service
			// is picked, and the visit is checked first after the loop. Whichever branch replaces
			// closeUsl clears the other, so only the latest winner is kept.
			DOCTOR_VISIT closingСonclusionOfCommission = null;
			DIAGNOSTICS_RESULTS diagnosticsResults = null;
			// The extremes start as sentinels; each is replaced by the first real date, and the
			// checks after the loop test for that.
			DateTime minDateIn = DateTime.MaxValue;
			DateTime maxDateOut = DateTime.MinValue;
			// Status routing per link: 0 logs an error and is skipped, 4 is skipped silently, 1
			// and 2 go to a nested builder, and 3, 5 or any other status falls through to a plain
			// service row.
			foreach (EXAMINATION_TYPE_LINK exLk in ex_bs.ExaminationTypeLinks) {
				if (exLk.Status.Value != 3 && exLk.Status.Value != 5) {
					sluch_82.P_OTK.Value = 0;
				}

				if (0 == exLk.Status.Value) {
					errBilder.AppendLine("Медицинская услуга не выполнена.");
					continue;
				} else if (4 == exLk.Status.Value) {
					continue;
				}

				// Collects problems for this link only; they are attached to the link's service
				// row at the end of the iteration.
				StringBuilder strBilder = new StringBuilder();
				String code_use;
				// code_use becomes the row's CODE_USL later and is also the value matched against
				// CODE_MES1 to find the closing service.
				if (null != exLk.MedicalService) {
					code_use = exLk.MedicalService.Code.Value;
				} else {
					code_use = null;
					strBilder.AppendLine("Не указана медицинская услуга."); ;
				}
	
				SCHET_USL_82 usl = null; 
				// A visit takes priority over a diagnostics result; with neither, status 2 uses
				// the link's own data and status 1 is an error.
				if (exLk.Status.Value == 1 || exLk.Status.Value == 2) {
					// DOCTOR VISIT
					DOCTOR_VISIT visit = exLk.cBunchVisit;
					// DIAGNOSTICS RESULT
					DIAGNOSTICS_RESULTS diagnosticsResult = exLk.cBunchService;
					if (null != visit) {

						usl = (SCHET_USL_82)SchetBuilder.FillUsl(sluch_82, "AKUZ.SCHET_USL_82", visit, this._dv_builder);
						// A row is closing when its service code equals the case's current
						// CODE_MES1; among matches, the strictly later DATE_OUT wins. Matches out
						// on day 5 then day 8 keep day 8, and a tie keeps the first.
						if (code_use == sluch_82.CODE_MES1.Value && (null == closeUsl || closeUsl.DATE_OUT.Value < usl.DATE_OUT.Value)) {
							closeUsl = usl;
							closingСonclusionOfCommission = visit;
							diagnosticsResults = null;
						}

					} else if (null != diagnosticsResult) {
						
						usl = (SCHET_USL_82)SchetBuilder.FillUsl(sluch_82, "AKUZ.SCHET_USL_82", diagnosticsResult, this._dr_builder);
						if (code_use == sluch_82.CODE_MES1.Value && (null == closeUsl || closeUsl.DATE_OUT.Value < usl.DATE_OUT.Value)) {
							closeUsl = usl;
							diagnosticsResults = diagnosticsResult;
							closingСonclusionOfCommission = null;
						}
						// Work done at an LPU other than the ambulance card's LPU is billed under
						// the research LPU's TFOMS code and flagged in COMENTU.
						if (null != diagnosticsResult.ResearchLpu && false == diagnosticsResult.ResearchLpu.Equals(ex_bs.AmbulanceCard.CardLpu)) {
							usl.LPU.Value = diagnosticsResult.ResearchLpu.TFomsCode.Value;
							usl.COMENTU.Value = "ВЫПОЛНЕНО В ДРУГОЙ МО";
						}

					} else if (2 == exLk.Status.Value) {
						// Status 2 with no visit or result still yields a row, filled from the
						// link's performer post and execution date.
						usl = (SCHET_USL_82)SchetBuilder.FillUsl(sluch_82, "AKUZ.SCHET_USL_82", exLk, this._etl_builder);
					} else if (1 == exLk.Status.Value) {
						errBilder.AppendLine("Медицинская услуга не проведена.");
						continue;
					}
				}

				// Reached for statuses 3, 5 and other values, or when no builder produced a row;
				// the row is created and attached to the case here by hand.
				if (null == usl) {
					usl = (SCHET_USL_82)sluch_82.Apartment.GetInstance("AKUZ.SCHET_USL_82", true);
					sluch.SchetUsls.Add(usl);
					usl.LPU.Value = sluch.LPU.Value;
					// Both dates take the execution date, so a row without one also has no dates
					// and cannot move the date range.
					if (false == exLk.ExecutionDate.IsNull) {
						usl.DATE_IN.Value = exLk.ExecutionDate.Value;
						usl.DATE_OUT.Value = usl.DATE_IN.Value;
					} else {
						strBilder.AppendLine("Дата выполнения(отмены) услуги не указана.");
					}
					// ОТМЕНА 
					if (exLk.Status.Value == 3 || exLk.Status.Value == 5) {
						usl.DS.Value = null;
						usl.P_OTK.Value = 1;
						usl.COMENTU.Value = "ОТКАЗ";
					} else {
						usl.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
					}
				}
				
				// Rows from the nested builders leave P_OTK null, so it defaults to 0 here.
				if (true == usl.P_OTK.IsNull) {
					usl.P_OTK.Value = 0;
				}

				// CODE_USL is overwritten for every row, including any value a nested builder set
				// from its own CodeUslPath.
				usl.CODE_USL.Value = code_use;
				usl.STATUS_USL.Value = exLk.Status.Value;
				// Status 2 rows never widen the case dates. With status 1 rows on day 3 and day 10
				// and a status 2 row on day 1, DATE_1 is day 3 and DATE_2 is day 10.
				if (exLk.Status.Value != 2) {
					if (false == usl.DATE_IN.IsNull && usl.DATE_IN.Value < minDateIn) {
						minDateIn = usl.DATE_IN.Value;
					}
					if (false == usl.DATE_OUT.IsNull && usl.DATE_OUT.Value > maxDateOut) {
						maxDateOut = usl.DATE_OUT.Value;
					}
				}
				// This link's messages go onto the row, appended after a newline when the row
				// already holds an error.
				if (strBilder.Length > 0) {
					if (true == usl.Error.IsEmpty) {
						usl.Error.Value = strBilder.ToString();
					} else {
						usl.Error.Value += Environment.NewLine + strBilder.ToString();
					}
				}
			}

			// Case-level fields are filled from the closing row; nullable ones are copied only
			// when set, while PODR and LPU_1 are copied as they are.
			if (null != closeUsl) {
				if (false == closeUsl.PROFIL.IsNull) {
					sluch_82.PROFIL.Value = closeUsl.PROFIL.Value;
				}
				if (false == closeUsl.PRVS.IsNull) {
					sluch_82.PRVS.Value = closeUsl.PRVS.Value;
				}
				if (false == closeUsl.CODE_MD.IsNull) {
					sluch_82.IDDOKT.Value = closeUsl.CODE_MD.Value;
				}
				if (false == closeUsl.DS.IsNull) {
					sluch_82.DS1.Value = closeUsl.DS.Value;
				}
				sluch_82.PODR.Value = closeUsl.PODR.Value;
				sluch_82.LPU_1.Value = closeUsl.LPU_1.Value;

				// Result, outcome, diagnoses and prescriptions are read from a closing visit, and
				// only RSLT and ISHOD from a closing diagnostics result.
				if (null != closingСonclusionOfCommission) {
					if (null != closingСonclusionOfCommission.Rslt) {
						sluch_82.RSLT.Value = closingСonclusionOfCommission.Rslt.IDRMP.Value;
					}
					if (null != closingСonclusionOfCommission.Ishod) {
						sluch_82.ISHOD.Value = closingСonclusionOfCommission.Ishod.IDIZ.Value;
					}
					if (null != closingСonclusionOfCommission.OutcomeRecord) {

						EnumHolder eh = SchetBuilder.CurrentEnumHolder;
						// DS1_PR is set when the main diagnosis's sickness mode equals enum value
						// 1 or 2 of SicknessMode.
						if (closingСonclusionOfCommission.OutcomeRecord.SicknessMode.Equals(eh["SicknessMode", 1]) || closingСonclusionOfCommission.OutcomeRecord.SicknessMode.Equals(eh["SicknessMode", 2])) {
							// Наличие/отсутствие хронического заболевания, подлежащего диспансерному наблюдению
							sluch_82.DS1_PR.Value = 1;
						}

						// Only accompanying diseases with TypeDisease 0 and an MKB code go into
						// DS2, joined as "code,flag" with ";". Codes X, not chronic, then Y,
						// chronic, give "X,;Y,1".
						foreach (ACCOMPANYING_DISEASES ad in closingСonclusionOfCommission.OutcomeRecord.AccompanyingDiseasess) {
							if (false == ad.MKBCode.IsNull && ad.TypeDisease.Value == 0) {
								String DSET = String.Empty;
								if (ad.SicknessMode.Equals(eh["SicknessMode", 1]) || ad.SicknessMode.Equals(eh["SicknessMode", 2])) {
									DSET = "1";
								}
								if (sluch_82.DS2.IsEmpty) {
									sluch_82.DS2.Value = String.Format("{0},{1}", ad.MKBCode.Value, DSET);
								} else {
									sluch_82.DS2.Value += String.Format(";{0},{1}", ad.MKBCode.Value, DSET);
								}
							}
						}

						// Prescriptions are numbered 1, 2, 3, ... in collection order.
						Int32 NAZ_N = 1;
						foreach (PRESCRIPTION_OF_OUTCOME po in closingСonclusionOfCommission.OutcomeRecord.PrescriptionOfOutcomes) {
							SCHET_NAZ naz = (SCHET_NAZ)sluch_82.SchetNazs.AddNewChild();
							naz.NAZ_N.Value = NAZ_N++;
							
							Int32 ResearchType = po.NAZR.Value;
							naz.NAZ_R.Value = ResearchType;
							// NAZ_R picks which reference is copied: 1 or 2 speciality, 3 research
							// method, 4 or 5 NAZ_PMP, 6 NAZ_PK; any other value leaves only the
							// number and type.
							switch (ResearchType) {
								case 1:
								case 2:
									if (null != po.NAZ_SP_V021) {
										naz.NAZ_SP.Value = po.NAZ_SP_V021.Id.Value;
									}
									break;
								case 3:
									if (null != po.V029ResearchMethod) {
										naz.NAZ_V.Value = po.V029ResearchMethod.IDMET.Value;
									}
									break;
								case 4:
								case 5:
									naz.NAZ_PMP.Value = po.NAZ_PMP.Id.Value;
									break;
								case 6:
									naz.NAZ_PK.Value = po.NAZ_PK.IDK_PR.Value;
									break;
							}
							// The service, referral date and target LPU are written only when
							// DS_ONK is set and true.
							if (false == po.DS_ONK.IsNull && true == po.DS_ONK.Value) {
								if (null != po.Research) {
									naz.NAZ_USL.Value = po.Research.EconomicCode.Value;
								}
								if (false == po.NAPR_DATE.IsNull) {
									naz.NAPR_DATE.Value = po.NAPR_DATE.Value;
								}
								if (null != po.PerformerLpu) {
									naz.NAPR_MO.Value = po.PerformerLpu.LpuCode.Value;
								}
							}
						}
					}
					// For examination types other than 4 and 5 an extra row is built from the
					// closing source and coded with the case's KodPgg.
					if (ex_bs.ExaminationType.ExaminationType.Value != 4 && ex_bs.ExaminationType.ExaminationType.Value != 5) {
						SCHET_USL_82 su = (SCHET_USL_82)SchetBuilder.FillUsl(sluch_82, "AKUZ.SCHET_USL_82", closingСonclusionOfCommission, this._dv_builder);
						su.CODE_USL.Value = sluch_82.KodPgg.Value;
					}
				} else if (null != diagnosticsResults) {
					// A closing diagnostics result supplies only RSLT and ISHOD, each when its
					// reference is present.
					if (null != diagnosticsResults.V009Result) {
						sluch_82.RSLT.Value = diagnosticsResults.V009Result.IDRMP.Value;
					}
					if (null != diagnosticsResults.V012Outcome) {
						sluch_82.ISHOD.Value = diagnosticsResults.V012Outcome.IDIZ.Value;
					}
					if (ex_bs.ExaminationType.ExaminationType.Value != 4 && ex_bs.ExaminationType.ExaminationType.Value != 5) {
						SCHET_USL_82 su = (SCHET_USL_82)SchetBuilder.FillUsl(sluch_82, "AKUZ.SCHET_USL_82", diagnosticsResults, this._dr_builder);
						su.CODE_USL.Value = sluch_82.KodPgg.Value;
					} 
				}
				// RSLT_D is derived from RSLT through the ExaminationBaseBuilder16.HG lookup only
				// when not already set; a RSLT missing from the lookup is reported.
				if (sluch_82.RSLT.IsNull) {
					errBilder.AppendLine("Не указан результат диспансеризации.");
				} else if (sluch_82.RSLT_D.IsNull) {
					Int32 RSLT_D;
					if (ExaminationBaseBuilder16.HG.TryGetValue(sluch_82.RSLT.Value, out RSLT_D)) {
						sluch_82.RSLT_D.Value = RSLT_D;
					} else {
						errBilder.AppendLine("Результат диспансеризации указан неверно.");
					}
				}
				
			} else {
				// With no closing row, PODR is cleared and the case gets an error.
				sluch_82.PODR.Value = null;
				errBilder.AppendLine("Не найден врач закрывший ТМО.");
			}

			// DET is 1 when the 18th birthday falls after the earliest service date: born on day D
			// with the first service 17 years later, DR + 18 years is still ahead, so DET is 1.
			if (minDateIn != DateTime.MaxValue) {
				sluch_82.DATE_1.Value = minDateIn;
				if (sluch_82.SchetZap.DR.Value.AddYears(18) > minDateIn) {
					sluch_82.DET.Value = 1;
				} else {
					sluch_82.DET.Value = 0;
				}
			}
			// DATE_2 stays unset when no counted row had a DATE_OUT.
			if (maxDateOut != DateTime.MinValue) {
				sluch_82.DATE_2.Value = maxDateOut;
			}
			
			// The count covers every row in SchetUsls at this point and becomes ED_COL if nonzero.
			int countUsl = 0;
			foreach (SCHET_USL su in sluch_82.SchetUsls) {
				countUsl++;
				// Each row inherits the case's DET once it is known.
				if (false == sluch_82.DET.IsNull) {
					su.DET.Value = sluch_82.DET.Value;
				}
				// Отказы
				if (null != closeUsl && "ОТКАЗ" == su.COMENTU.Value) {
					// Refusal rows have no performer of their own, so the closing row's specialty
					// and doctor code are copied onto them.
					if (false == closeUsl.PRVS.IsNull) {
						su.PRVS.Value = closeUsl.PRVS.Value;
					}
					if (false == closeUsl.CODE_MD.IsNull) {
						su.CODE_MD.Value = closeUsl.CODE_MD.Value;
					}
				}
			}
			if (countUsl > 0) {
				sluch_82.ED_COL.Value = countUsl;
			}


			
			// CODE_MES1 is replaced by KodPgg only now, after the closing-service matching above
			// has used its earlier value.
			sluch_82.CODE_MES1.Value = sluch_82.KodPgg.Value;
			sluch_82.Event.Value = ex_bs.EventID.Value;
			sluch_82.EntityIndex.Value = ex_bs.DataIndex;
		}

		/// <summary>
		/// Creates the case inside the record's apartment and adds it to the record's case list
		/// before returning it.
		/// </summary>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz) {
			SCHET_SLUCH_82 sluch_82 = (SCHET_SLUCH_82)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_82", true);
			sz.SchetSluchs.Add(sluch_82);
			return sluch_82;
		}

		/// <summary>
		/// Selects the billed event by EventID equal to the object's primary key as a string.
		/// </summary>
		public override ILexem GetBillLexem(BaseObject bObj) {
			return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
		}

		/// <summary>
		/// Builds a service row from a diagnostics result; LPU comes from the research LPU, and
		/// division and post from the medical record's post.
		/// </summary>
		private class DiagnosticsResultUslBuilder82 : SchetUslBuilder {
			internal DiagnosticsResultUslBuilder82(ISchetBuilder schetBuilder)
				: base(schetBuilder) {
			}
			public override Path LpuPath { get { return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu); } }
			public override Path DivisionPath { get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); } }
			public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
			/// <summary>
			/// Both dates come from the posting date, so DATE_IN equals DATE_OUT for these rows.
			/// </summary>
			public override ILexem DateInPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
			public override ILexem DateOutPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
			public override ILexem DsPath { get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); } }
			/// <summary>
			/// No code path here; FillSluch sets CODE_USL from the link's medical service.
			/// </summary>
			public override ILexem CodeUslPath { get { return null; } }
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder) {
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
				SCHET_USL_82 usl_82 = (SCHET_USL_82)su;
				// Reads Post.Division.Branch directly; CollectRequiredAttributes below adds these
				// paths so they are loaded.
				usl_82.KOL_USL.Value = dr.Quantity.Value;
				usl_82.PODR.Value = dr.Post.Division.CodeMz.Value;
				usl_82.LPU_1.Value = dr.Post.Division.Branch.TFomsCode.Value;
			}
			public override void CollectRequiredAttributes(PathsCollection pc) {
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}
		}

		/// <summary>
		/// Builds a service row from a doctor visit; the LPU is reached through the visit's event
		/// and the ambulance card's LPU.
		/// </summary>
		private class DoctorVisitForExamBaseUslBuilder82 : SchetUslBuilder {
			internal DoctorVisitForExamBaseUslBuilder82(ISchetBuilder schetBuilder)
				: base(schetBuilder) {
			}
			public override Path LpuPath { get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); } }
			public override Path DivisionPath { get { return new Path(VISIT.sipPost, RESOURCE.sipDivision); } }
			public override Path PostPath { get { return new Path(VISIT.sipPost); } }
			/// <summary>
			/// Both dates are the visit date, so DATE_IN equals DATE_OUT.
			/// </summary>
			public override ILexem DateInPath { get { return new Path(VISIT.siaVisitDate); } }
			public override ILexem DateOutPath { get { return new Path(VISIT.siaVisitDate); } }
			public override ILexem DsPath { get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); } }
			public override ILexem CodeUslPath { get { return null; } }
			/// <summary>
			/// Adds the division's MZ code and the branch's TFOMS code to what the base fill
			/// produced.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder) {
				base.FillCustom(su, sluch, bo, errBuilder);
				DOCTOR_VISIT visit = (DOCTOR_VISIT)bo;
				SCHET_USL_82 usl_82 = (SCHET_USL_82)su;
				usl_82.PODR.Value = visit.Post.Division.CodeMz.Value;
				usl_82.LPU_1.Value = visit.Post.Division.Branch.TFomsCode.Value;

			}
			public override void CollectRequiredAttributes(PathsCollection pc) {
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
			}
		}

		/// <summary>
		/// Builds a row straight from a link that has no visit or result, using its performer LPU,
		/// performer post and execution date.
		/// </summary>
		private class ExaminationTypeLinkUslBuilder82 : SchetUslBuilder {
			internal ExaminationTypeLinkUslBuilder82(ISchetBuilder schetBuilder)
				: base(schetBuilder) {
			}
			public override Path LpuPath { get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu); } }
			public override Path DivisionPath { get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision); } }
			public override Path PostPath { get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost); } }
			public override ILexem DateInPath { get { return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate); } }
			public override ILexem DateOutPath { get { return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate); } }
			public override ILexem DsPath { get { return new Path(EXAMINATION_TYPE_LINK.siaMkb); } }
			/// <summary>
			/// This economic code is replaced afterwards when FillSluch writes code_use into
			/// CODE_USL.
			/// </summary>
			public override ILexem CodeUslPath { get { return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); } }
			public override void CollectRequiredAttributes(PathsCollection pc) {
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));
			}
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder) {
				base.FillCustom(su, sluch, bo, errBuilder);
				EXAMINATION_TYPE_LINK exLink = (EXAMINATION_TYPE_LINK)bo;
				SCHET_USL_82 usl = (SCHET_USL_82)su;
				// The performer post fills the LPU only when the base left it null, and adds
				// SNILS, specialty and profile when each is present.
				if (null != exLink.PerformerPost) {
					if (true == usl.LPU.IsNull) {
						usl.LPU.Value = exLink.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
					}

					if (null != exLink.PerformerPost.Worker && false == exLink.PerformerPost.Worker.Snils.IsNull) {
						usl.CODE_MD.Value = exLink.PerformerPost.Worker.Snils.Value;
					}
					if (null != exLink.PerformerPost.V021Speciality && false == exLink.PerformerPost.V021Speciality.Id.IsNull) {
						usl.PRVS.Value = exLink.PerformerPost.V021Speciality.Id.Value;
					}
					if (null != exLink.PerformerPost.V002Profile && false == exLink.PerformerPost.V002Profile.Id.IsNull) {
						usl.PROFIL.Value = exLink.PerformerPost.V002Profile.Id.Value;
					}
				}
				// A row still without an LPU after both sources gets an error, which FillSluch
				// does not clear.
				if (true == usl.LPU.IsEmpty) {
					errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
				}
			}
		}
	}
}
