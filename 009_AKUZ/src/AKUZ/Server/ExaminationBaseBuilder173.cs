/*
 * Turns one examination record and its examination type links into a case record (SCHET_SLUCH_173)
 * with one service line (SCHET_USL_173) per link. FillSluch walks the links, picks a filler for
 * each line by what the link points to, and tracks a "closing" line. That line is the latest one
 * whose service code equals the case's CODE_MES1, and it supplies the case's doctor, diagnosis,
 * result and referrals. Three nested line builders supply the attribute paths and custom filling
 * for visit, diagnostics and link-only lines. RequiredAttributes asks each of them to add its own
 * paths, so the attributes FillSluch and the builders read are loaded.
 */
namespace AKUZ.Server
{
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Entities;
	using PriteTra.Expression;
	using System;
	using System.Text;
	using VCLib.Common;

	/// <summary>
	/// Case builder for examination records; it keeps one instance of each nested line builder, all
	/// bound back to this builder.
	/// </summary>
	internal class ExaminationBaseBuilder173 : SchetBuilder173
	{
		#region Properties

		public override string Entity
		{
			get { return EXAMINATION_BASE._Entity; }
		}

		public override Path EventPath
		{
			// An empty path rather than null; its meaning depends on how the base class reads
			// EventPath.
			get { return new Path(); }
		}

		public override Path PostPath
		{
			get { return null; }
		}

		/// <summary>
		/// The case date is read from the event date of the examination.
		/// </summary>
		public override Path DatePath
		{
			get { return new Path(EVENT_BASE.siaEventDate); }
		}

		#endregion

		/// <summary>
		/// These builders are handed to SchetBuilder.FillUsl for visit, diagnostics and link-only
		/// lines; they are created once in the constructor and reused for every case.
		/// </summary>
		private DoctorVisitForExamBaseUslBuilder173 _dv_builder;
		private DiagnosticsResultUslBuilder173 _dr_builder;
		private ExaminationTypeLinkUslBuilder173 _etl_builder;

		public ExaminationBaseBuilder173()
		{
			_dv_builder = new DoctorVisitForExamBaseUslBuilder173(this);
			_dr_builder = new DiagnosticsResultUslBuilder173(this);
			_etl_builder = new ExaminationTypeLinkUslBuilder173(this);
		}

		#region Overrides

		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Starts from the base paths and adds everything FillSluch and the nested builders
				// dereference, such as card number, link status and execution date, the closing
				// visit's outcome, accompanying diseases and referrals, and the diagnostics
				// result's LPU, division, result and outcome.
				PathsCollection pc = base.RequiredAttributes;
				pc.Add(EVENT_BASE.siaEventDate);				
				pc.Add(EVENT_BASE.siaCloseDate);
				pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
				pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));

				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));

				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
				// Step.All on the referrals collection, in addition to the specific referral
				// attributes added next.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));

				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
				// Each nested builder adds its paths relative to its own object, so it is given
				// the sub-collection rooted at that object: the link's bunch visit here, and the
				// link itself below.
				_dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
				// The bunch service step is cast with StepAs to the diagnostics result entity, so
				// the diagnostics builder's paths resolve against that type.
				_dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity))));
				_etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));

				return pc;
			}
		}

		/// <summary>
		/// Adds nothing to the base record filling.
		/// </summary>
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);			
		}

		/// <summary>
		/// Requires sluch to be a SCHET_SLUCH_173, as CreateNewSluch makes, and bo an
		/// EXAMINATION_BASE. Errors about the case go to errBilder, while errors about a single
		/// line are gathered in a per-link builder and stored on that line's Error.
		/// </summary>
		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			SCHET_SLUCH_173 s_sluch = (SCHET_SLUCH_173)sluch;
			EXAMINATION_BASE exam_base = (EXAMINATION_BASE)bo;

			// Fixed classifier values for every examination case; NHISTORY is the ambulance card
			// number.
			s_sluch.USL_OK.Value = 3;
			s_sluch.VIDPOM.Value = 13;
			s_sluch.FOR_POM.Value = 3;
			s_sluch.NHISTORY.Value = exam_base.AmbulanceCard.Number.Value;
			s_sluch.IDSP.Value = 11;
			// P_OTK starts as 1 and any link that is neither Refused nor Cancelled resets it to 0.
			// It stays 1 only when every link is refused or cancelled, or there are no links; a
			// NotPerformed link still resets it.
			s_sluch.P_OTK.Value = 1;

			// врач, закрывший ТМО (последний по дате)
			SCHET_USL_173 first_doktor_su = null;
			// At most one of these two describes the closing line. doktor_visit takes precedence
			// later, so choosing a visit after a diagnostics result leaves diagn_result set but
			// unused.
			DOCTOR_VISIT doktor_visit = null;
			DIAGNOSTICS_RESULTS diagn_result = null;

			// Sentinels: if no line contributes a date, DATE_1 and DATE_2 are left unset.
			DateTime min_date = DateTime.MaxValue;
			DateTime max_date = DateTime.MinValue;

			foreach(EXAMINATION_TYPE_LINK etl in exam_base.ExaminationTypeLinks)
			{
				// если услуга не отклонена, то случай не имеет отказа
				if (etl.Status.Value != (int)ExaminationTypeLinkStatus.Refused)
					if (etl.Status.Value != (int)ExaminationTypeLinkStatus.Cancelled)
						s_sluch.P_OTK.Value = 0;

				// NotPerformed links produce no line at all; the error is recorded against the
				// whole case.
				if (etl.Status.Value == (int)ExaminationTypeLinkStatus.NotPerformed)
				{
					errBilder.AppendLine("Медицинская услуга не выполнена.");
					continue;
				}

				// Не учитывается мед.услуга если она только что назначена во время обследования.
				if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Skipped)				
					continue;

				// Line-level messages for this link, attached to its line's Error once the line
				// exists.
				StringBuilder sb = new StringBuilder();

				string usl_code;
				if (etl.MedicalService != null)
				{
					usl_code = etl.MedicalService.Code.Value;
				}
				else
				{
					usl_code = null;
					sb.AppendLine("Не указана медицинская услуга.");
				}

				SCHET_USL_173 su = null;
				// Only Performed and PerformedEarlier links are filled from a source object: the
				// bunch visit first, then the diagnostics result, and for PerformedEarlier the
				// link itself.
				if ((etl.Status.Value == (int)ExaminationTypeLinkStatus.Performed) || (etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier))
				{
					DOCTOR_VISIT dv = etl.cBunchVisit;
					DIAGNOSTICS_RESULTS dr = etl.cBunchService;
					
					if (dv != null)
					{
						su = (SCHET_USL_173)SchetBuilder.FillUsl(s_sluch, SCHET_USL_173._Entity, dv, _dv_builder);

						// The comparison is strict, so of two candidates with equal DATE_OUT the
						// earlier one in the link order is kept. CODE_MES1 is compared here before
						// it is overwritten with KodPgg at the end of this method.
						if ((usl_code == s_sluch.CODE_MES1.Value) && ((first_doktor_su == null) ||
							first_doktor_su.DATE_OUT.Value < su.DATE_OUT.Value))
						{
							first_doktor_su = su;
							doktor_visit = dv;
						}
					}
					else if (dr != null)
					{
						su = (SCHET_USL_173)SchetBuilder.FillUsl(s_sluch, SCHET_USL_173._Entity, dr, _dr_builder);
						// Same selection as for visits. A diagnostics result found later with a
						// later DATE_OUT replaces a visit as the closing line, and doktor_visit
						// is then cleared.
						if (usl_code == s_sluch.CODE_MES1.Value)
						{
							if ((first_doktor_su == null) || first_doktor_su.DATE_OUT.Value < su.DATE_OUT.Value)
							{
								first_doktor_su = su;
								diagn_result = dr;
								doktor_visit = null;
							}
						}
						// A study done in a different LPU than the card's puts that LPU's code on
						// the line, overriding what the builder set.
						if (dr.ResearchLpu != null)
						{
							if (!BaseObject.Equals(dr.ResearchLpu, exam_base.AmbulanceCard.CardLpu))
							{
								su.LPU.Value = dr.ResearchLpu.LpuCode.Value;
							}
						}
					}
					else
					{
						// A Performed link with neither a visit nor a diagnostics result is
						// rejected with a case error and no line; a PerformedEarlier one is billed
						// from the link's own performer and date.
						if (etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
							su = (SCHET_USL_173)SchetBuilder.FillUsl(s_sluch, SCHET_USL_173._Entity, etl, _etl_builder);
						else
						{
							errBilder.AppendLine("Медицинская услуга не проведена.");
							continue;
						}
					}
				}

				// Reached for Refused and Cancelled links and any status not handled above. The
				// line is built by hand from the case LPU and the link's execution date, used for
				// both DATE_IN and DATE_OUT.
				if (su == null)
				{
					su = (SCHET_USL_173)s_sluch.Apartment.GetInstance(SCHET_USL_173._Entity, true);
					sluch.SchetUsls.Add(su);

					su.LPU.Value = sluch.LPU.Value;
					if (!etl.ExecutionDate.IsNull)
					{
						su.DATE_IN.Value = etl.ExecutionDate.Value;
						su.DATE_OUT.Value = su.DATE_IN.Value;
					}
					else
					{
						sb.AppendLine("Дата выполнения(отмены) услуги не указана.");
					}
					
					// Refusals are marked with COMENTU "ОТКАЗ", which the final loop uses to copy
					// the closing doctor onto them; every other hand-built line is labelled
					// "ПРОЙДЕНО РАНЕЕ".
					if ((etl.Status.Value == (int)ExaminationTypeLinkStatus.Refused) || 
						(etl.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled))
					{
						su.DS.Value = null;
						su.P_OTK.Value = 1;
						su.COMENTU.Value = "ОТКАЗ";
					}
					else
					{
						su.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
					}
				}

				// Lines that did not set a refusal flag are treated as not refused.
				if (su.P_OTK.IsNull)
				{
					su.P_OTK.Value = 0;
				}

				// CODE_USL keeps a value flagged as edited, such as the code set by the visit
				// builder's speciality mapping. Otherwise the link's service code is used, which
				// is null when the link has no service.
				if (!su.CODE_USL.WasEdited)
				{
					su.CODE_USL.Value = usl_code;
				}
				
				if ((etl.MedicalService != null) && (!etl.MedicalService.EconomicCode.IsEmpty))
				{
					su.VID_VME.Value = etl.MedicalService.EconomicCode.Value;
				}

				// Services done earlier do not widen the case period. For example, lines dated 3rd
				// and 10th plus a PerformedEarlier line dated 1st give DATE_1 on the 3rd and
				// DATE_2 on the 10th.
				if (etl.Status.Value != (int)ExaminationTypeLinkStatus.PerformedEarlier)
				{
					if (!su.DATE_IN.IsNull && su.DATE_IN.Value < min_date)
					{
						min_date = su.DATE_IN.Value;
					}
					if (!su.DATE_OUT.IsNull && su.DATE_OUT.Value > max_date)
					{
						max_date = su.DATE_OUT.Value;
					}
				}

				// Messages are appended to any error a builder already stored on the line,
				// separated by a newline.
				if (sb.Length > 0)
				{
					if (su.Error.IsEmpty)
					{
						su.Error.Value = sb.ToString();
					}
					else
					{
						su.Error.Value += Environment.NewLine + sb.ToString();
					}
				}                
			}

			// The closing line's profile, speciality, doctor and diagnosis become the case's. Null
			// values leave the case fields as they were.
			if (first_doktor_su != null)
			{
				if (!first_doktor_su.PROFIL.IsNull)
				{
					s_sluch.PROFIL.Value = first_doktor_su.PROFIL.Value;
				}

				if (!first_doktor_su.PRVS.IsNull)
				{
					s_sluch.PRVS.Value = first_doktor_su.PRVS.Value;
				}

				if (!first_doktor_su.CODE_MD.IsNull)
				{
					s_sluch.IDDOKT.Value = first_doktor_su.CODE_MD.Value;
				}

				if (!first_doktor_su.DS.IsNull)
				{
					s_sluch.DS1.Value = first_doktor_su.DS.Value;
				}

				// Result, outcome, first-found flag, accompanying diagnoses and referrals come
				// from the closing visit. A closing diagnostics result supplies only result and
				// outcome.
				if (doktor_visit != null)
				{
					if (doktor_visit.Rslt != null)
					{
						s_sluch.RSLT.Value = doktor_visit.Rslt.IDRMP.Value;
					}

					if (doktor_visit.Ishod != null)
					{
						s_sluch.ISHOD.Value = doktor_visit.Ishod.IDIZ.Value;
					}

					if (doktor_visit.OutcomeRecord != null)
					{
						// DS1_PR is set to FirstFound only for an acute or exacerbated-chronic
						// sickness mode; any other mode leaves it untouched.
						var enum_holder = SchetBuilder.CurrentEnumHolder;
						if ((BaseObject.Equals(doktor_visit.OutcomeRecord.SicknessMode, enum_holder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null]))
							|| (BaseObject.Equals(doktor_visit.OutcomeRecord.SicknessMode, enum_holder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null])))
						{
							s_sluch.DS1_PR.Value = (int)DS1_PR.FirstFound;
						}

						// DS2 collects accompanying diseases as "code,flag" joined by ";", with
						// flag "1" for acute or exacerbated-chronic and empty otherwise. For
						// example, an acute X1 and a chronic X2 give "X1,1;X2,".
						foreach (ACCOMPANYING_DISEASES acc_d in doktor_visit.OutcomeRecord.AccompanyingDiseasess)
						{
							if (!acc_d.MKBCode.IsNull && (acc_d.TypeDisease.Value == (int)EHR.Common.enumDiseaseType.Acompany))
							{
								string ds2_pr = string.Empty;
								if (BaseObject.Equals(acc_d.SicknessMode, enum_holder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null]) ||
									BaseObject.Equals(acc_d.SicknessMode, enum_holder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
								{
									ds2_pr = "1";
								}
								if (s_sluch.DS2.IsEmpty)
								{
									s_sluch.DS2.Value = string.Format("{0},{1}", acc_d.MKBCode.Value, ds2_pr);
								}
								else
								{
									s_sluch.DS2.Value += string.Format(";{0},{1}", acc_d.MKBCode.Value, ds2_pr);
								}
							}
						}

						// Referrals are numbered 1, 2, 3 in the order of the outcome record's
						// collection.
						int naz_n = 1;
						foreach (BaseObject i in doktor_visit.OutcomeRecord.PrescriptionOfOutcomes)
						{
							PRESCRIPTION_OF_OUTCOME parf_rec = (PRESCRIPTION_OF_OUTCOME)i;
							SCHET_NAZ t_sn = (SCHET_NAZ)s_sluch.SchetNazs.AddNewChild();

							t_sn.NAZ_N.Value = naz_n++;
							int naz_r = parf_rec.NAZR.Value;
							t_sn.NAZ_R.Value = naz_r;
							// Every referral carries the closing doctor's SNILS, not that of the
							// referral's target.
							if (doktor_visit.OutcomeRecord.Post.Worker != null)
							{
								t_sn.NAZ_IDDOKT.Value = doktor_visit.OutcomeRecord.Post.Worker.Snils.Value;
							}
							// Each referral kind fills a different target field. A kind not listed
							// here gets only its number, kind and doctor, plus the oncology fields
							// below.
							switch (naz_r)
							{
								// могут быть переделаны в одной ветке, но на случай разночтений пусть будут отдельно.
								case (int)PrescriptionOfOutcome_NAZR.Consultation:
								case (int)PrescriptionOfOutcome_NAZR.ConsultationOtherMO:
									// The speciality classifier in the configuration picks which
									// referral attribute supplies NAZ_SP. Any value other than
									// "V015" or "V021" leaves NAZ_SP empty.
									if (Configuration.GetSpecialityClassifier() == "V015")
									{
										if (parf_rec.NAZ_SP != null)
											t_sn.NAZ_SP.Value = parf_rec.NAZ_SP.RECID.Value;
									}
									else if (Configuration.GetSpecialityClassifier() == "V021")
									{
										if (parf_rec.NAZ_SP_V021 != null)
											t_sn.NAZ_SP.Value = parf_rec.NAZ_SP_V021.Id.Value;
									}
									break;

								// The research method is read without a null check, unlike the
								// other optional references here.
								case (int)PrescriptionOfOutcome_NAZR.Examination:
									t_sn.NAZ_V.Value = parf_rec.V029ResearchMethod.IDMET.Value;
									if (parf_rec.DS_ONK.Value) //при любом значении, кроме 0 (нет)
									{
										if (parf_rec.Research != null)
											t_sn.NAZ_USL.Value = parf_rec.Research.EconomicCode.Value;
									}
									break;

								case (int)PrescriptionOfOutcome_NAZR.DayHospital:
								case (int)PrescriptionOfOutcome_NAZR.Hospitalization:
									t_sn.NAZ_PMP.Value = parf_rec.NAZ_PMP.Id.Value;
									break;

								case (int)PrescriptionOfOutcome_NAZR.Rehabilitation:
									t_sn.NAZ_PK.Value = parf_rec.NAZ_PK.IDK_PR.Value;
									break;
							}

							// The referral date and target LPU are reported only for referrals
							// flagged DS_ONK.
							if (parf_rec.DS_ONK.Value)
							{
								if (!parf_rec.NAPR_DATE.IsNull)
								{
									t_sn.NAPR_DATE.Value = parf_rec.NAPR_DATE.Value;
								}
								if (parf_rec.PerformerLpu != null)
								{
									t_sn.NAPR_MO.Value = parf_rec.PerformerLpu.LpuCode.Value;
								}
							}
						}						
					}
				}
				else if (diagn_result != null)
				{
					if (diagn_result.V009Result != null)
					{
						s_sluch.RSLT.Value = diagn_result.V009Result.IDRMP.Value;
					}
					if (diagn_result.V012Outcome != null)
					{
						s_sluch.ISHOD.Value = diagn_result.V012Outcome.IDIZ.Value;
					}
				}
			}
			else
			{
				// Without a closing line, the case doctor, diagnosis, result and outcome stay
				// unset.
				errBilder.AppendLine("Не найден врач закрывший ТМО.");
			}

			if (min_date != DateTime.MaxValue)
			{
				s_sluch.DATE_1.Value = min_date;
				
				// The patient counts as a child while birth date plus 18 years is still after
				// DATE_1. If the 18th birthday falls exactly on DATE_1, the comparison is false
				// and DET is 0.
				if (s_sluch.SchetZap.DR.Value.AddYears(18) > min_date)
				{
					// Случай лечения ребёнка до 18 лет
					s_sluch.DET.Value = 1;
				}
				else
				{
					// Случай лечения взрослого
					s_sluch.DET.Value = 0;
				}
			}

			if (max_date != DateTime.MinValue)
			{
				s_sluch.DATE_2.Value = max_date;
			}

			// Counts every line on the case, including hand-built refusals, and copies the case's
			// DET onto each.
			int all_usl_count = 0;
			foreach (SCHET_USL t_su in s_sluch.SchetUsls)
			{
				all_usl_count++;
				if (!s_sluch.DET.IsNull)
				{
					t_su.DET.Value = s_sluch.DET.Value;
				}

				// Refusal lines have no performer of their own, so they take the closing doctor's
				// speciality and SNILS when those are known.
				if ((first_doktor_su != null) && t_su.COMENTU.Value == "ОТКАЗ")
				{
					if (!first_doktor_su.PRVS.IsNull)
					{
						t_su.PRVS.Value = first_doktor_su.PRVS.Value;
					}

					if (!first_doktor_su.CODE_MD.IsNull)
					{
						t_su.CODE_MD.Value = first_doktor_su.CODE_MD.Value;
					}
				}
			}
			// With no lines, ED_COL keeps whatever it held.
			if (all_usl_count > 0)
			{
				s_sluch.ED_COL.Value = all_usl_count;
			}

			// CODE_MES1 is replaced only after the loop, so closing-line selection matched against
			// its earlier value. Event and EntityIndex tie the generated case back to the
			// examination.
			s_sluch.CODE_MES1.Value = s_sluch.KodPgg.Value;
			// Привязка сгенерированных записей с объектом
			s_sluch.Event.Value = exam_base.EventID.Value;
			s_sluch.EntityIndex.Value = exam_base.DataIndex;
		}

		/// <summary>
		/// Creates the 173 case type that FillSluch casts to and attaches it to the record's case
		/// collection.
		/// </summary>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			SCHET_SLUCH slz = (SCHET_SLUCH)sz.Apartment.GetInstance(SCHET_SLUCH_173._Entity, true);
			sz.SchetSluchs.Add(slz);
			return slz;
		}

		/// <summary>
		/// Bills are located by matching the event ID to the object's primary key as a string.
		/// </summary>
		public override ILexem GetBillLexem(BaseObject bObj)
		{
			return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
		}

		#endregion

		/// <summary>
		/// Line builder for diagnostics results attached to a link. It supplies paths for the base
		/// filler and adds the division-based LPU_1 and the quantity.
		/// </summary>
		class DiagnosticsResultUslBuilder173 : SchetUslBuilder
		{
			#region Properties

			public override Path LpuPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu); }
			}

			public override Path DivisionPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost, POST.sipDivision); }
			}

			public override Path PostPath
			{
				get { return new Path(DIAGNOSTICS_RESULTS.sipPost); }
			}

			/// <summary>
			/// Both dates come from the same posting date attribute.
			/// </summary>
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

			/// <summary>
			/// No service code path; CODE_USL is left to FillSluch, which uses the link's service
			/// code.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get { return null; }
			}

			#endregion

			public DiagnosticsResultUslBuilder173(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}

			#region Overrides

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
				
				// LPU_1 is "branch code.division code", read through post, division and branch
				// without null checks, so each must be loaded and present.
				su.LPU_1.Value = dr.Post.Division.Branch.BranchCode.Value + "." + dr.Post.Division.Code.Value;
				su.KOL_USL.Value = dr.Quantity.Value;
			}

			/// <summary>
			/// Adds the division code, branch code and quantity that FillCustom reads.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}

			#endregion
		}

		/// <summary>
		/// Line builder for doctor visits. It supplies paths for the base filler and maps the
		/// doctor's speciality to a service code and unit, with separate tables for children and
		/// adults.
		/// </summary>
		class DoctorVisitForExamBaseUslBuilder173 : SchetUslBuilder
		{
			#region Properties

			/// <summary>
			/// The line's LPU is the LPU of the card that owns the visit's event.
			/// </summary>
			public override Path LpuPath
			{
				get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
			}

			public override Path DivisionPath
			{
				get { return new Path(VISIT.sipPost, POST.sipDivision); }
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

			#endregion

			public DoctorVisitForExamBaseUslBuilder173(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}

			#region Overrides

			/// <summary>
			/// Adds the division, branch and speciality codes that FillCustom reads.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(VISIT.sipPost, POST.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(VISIT.sipPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
				pc.Add(new Path(VISIT.sipPost, POST.sipSpeciality, SPECIALITY.siaCode));
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;

				// Built the same way as the diagnostics builder's LPU_1.
				su.LPU_1.Value = dv.Post.Division.Branch.BranchCode.Value + "." + dv.Post.Division.Code.Value;

				// Age is checked at this visit's date, whereas the case DET uses the earliest line
				// date. The two can differ when the patient turns 18 during the examination.
				if (sluch.SchetZap.DR.Value.AddYears(18) > dv.VisitDate.Value)
				{
					switch (dv.Post.Speciality.Code.Value)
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
						// An unknown child speciality sets neither CODE_USL nor PODR, so FillSluch
						// later falls back to the link's service code.
						default:
							errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.",
								dv.DisplayName, dv.Post.Code.Value, dv.Post.Speciality.Code.Value);
							errBuilder.AppendLine();
							break;
					}
				}
				else
				{
					// взрослая поликлиника
					switch (dv.Post.Speciality.Code.Value)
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
						// The adult table is smaller; for example "009" is valid only in the child
						// table.
						default:
							errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.",
								dv.DisplayName, dv.Post.Code.Value, dv.Post.Speciality.Code.Value);
							errBuilder.AppendLine();
							break;
					}
				}

			}

			#endregion
		}

		/// <summary>
		/// Line builder for links marked PerformedEarlier that have neither a visit nor a
		/// diagnostics result. It takes LPU, doctor, speciality and profile from the link's
		/// performer post.
		/// </summary>
		class ExaminationTypeLinkUslBuilder173 : SchetUslBuilder
		{
			#region Properties

			public override Path LpuPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu); }
			}

			public override Path DivisionPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipDivision); }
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

			/// <summary>
			/// Unlike the other two builders, this one gives a service code path: the medical
			/// service's economic code.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get { return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); }
			}

			#endregion

			public ExaminationTypeLinkUslBuilder173(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}

			#region Overrides

			/// <summary>
			/// Adds the performer post's LPU code, V021 speciality, V002 profile and worker SNILS
			/// that FillCustom reads.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
				SCHET_USL_173 su173 = (SCHET_USL_173)su;

				if (etl.PerformerPost != null)
				{
					// The post's LPU is used only when the line's LPU is still null after the base
					// filling.
					if (su173.LPU.IsNull)
					{
						su173.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
					}
					if ((etl.PerformerPost.Worker != null) && !etl.PerformerPost.Worker.Snils.IsNull)
					{
						su173.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
					}
					if ((etl.PerformerPost.V021Speciality != null) && !etl.PerformerPost.V021Speciality.Id.IsNull)
					{
						su173.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
					}
					if ((etl.PerformerPost.V002Profile != null) && !etl.PerformerPost.V002Profile.Id.IsNull)
					{
						su173.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
					}
				}

				// The error is reported when neither the base filling nor the performer post
				// supplied an LPU.
				if (su173.LPU.IsEmpty)
				{
					errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
				}
			}

			#endregion
		}
	}
}
