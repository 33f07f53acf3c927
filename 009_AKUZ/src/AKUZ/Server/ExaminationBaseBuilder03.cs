/*
 * Turns one examination event into a SCHET_SLUCH_03 case record with one SCHET_USL_03 service line
 * for each billable examination type link. RequiredAttributes lists every attribute path that
 * FillSluch and the three nested line builders read. Each nested builder adds its own paths under
 * the sub-collection it is handed. FillSluch walks the links and builds each line through the
 * visit, diagnostics-result or link builder, or as a bare line when there is no source object.
 * While doing so it keeps the case period and the primary line: the one whose service code equals
 * CODE_MES1 and whose DATE_OUT is latest. That primary line and its visit or diagnostics result
 * then supply the case-level doctor, diagnosis, result, outcome, accompanying diagnoses and
 * prescriptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Common;
using EHR.Entities;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
	/// <summary>
	/// Builds registry cases from EXAMINATION_BASE objects. The three nested builders fill
	/// individual service lines, and FillSluch combines the lines into case-level values.
	/// </summary>
	internal class ExaminationBaseBuilder03 : SchetBuilder03
	{
		/// <summary>
		/// Line builder for links whose bunch visit is set. It is reused for the extra KodPgg line
		/// built from the primary visit.
		/// </summary>
		private DoctorVisitForExamBaseUslBuilder03 _dv_builder;
		/// <summary>
		/// Line builder for links whose bunch service is a diagnostics result from the card's own
		/// LPU.
		/// </summary>
		private DiagnosticsResultUslBuilder03 _dr_builder;
		/// <summary>
		/// Line builder for links performed earlier that have neither a visit nor a diagnostics
		/// result.
		/// </summary>
		private ExaminationTypeLinkUslBuilder03 _etl_builder;

		public override string Entity
		{
			get { return EXAMINATION_BASE._Entity; }
		}

		/// <summary>
		/// An empty path, because EVENT_BASE attributes such as the event date and EventID are read
		/// directly from the examination object itself.
		/// </summary>
		public override Path EventPath
		{
			get { return new Path(); }
		}

		/// <summary>
		/// No case-level post. Doctor, speciality and profile reach the case through the primary
		/// service line in FillSluch.
		/// </summary>
		public override Path PostPath
		{
			get { return null; }
		}

		public override Path DatePath
		{
			get { return new Path(EVENT_BASE.siaEventDate); }
		}

		/// <summary>
		/// Each nested builder receives this builder as its parent, so FillUsl calls made from
		/// FillSluch run with this builder's context.
		/// </summary>
		public ExaminationBaseBuilder03()
		{
			_dv_builder = new DoctorVisitForExamBaseUslBuilder03(this);
			_dr_builder = new DiagnosticsResultUslBuilder03(this);
			_etl_builder = new ExaminationTypeLinkUslBuilder03(this);
		}

		/// <summary>
		/// Starts from the base set and adds every path FillSluch dereferences. A path missing here
		/// would leave the matching attribute unloaded when FillSluch reads it.
		/// </summary>
		public override PathsCollection RequiredAttributes
		{
			get
			{
				PathsCollection pc = base.RequiredAttributes;

				//событие
				pc.Add(EVENT_BASE.siaEventDate);
				pc.Add(EVENT_BASE.siaCloseDate);
				//карта    
				pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
				//исследования
				pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
				// Status and execution date decide which branch FillSluch takes for each link, and
				// the bare-line dates.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));
				// PayType is tested as a bit mask in FillSluch to keep only OMS-paid services.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.sichPayType));
				//услуга по посещению
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus));
				// Step.All loads every attribute of each prescription, because FillSluch reads
				// several type-specific fields chosen by NAZR.
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));
				//услуга по диагностике
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
				pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
				//врач и диагностика
				_dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
				// StepAs narrows the bunch service to DIAGNOSTICS_RESULTS, so the diagnostics
				// builder's entity-specific paths resolve against that type.
				_dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
					EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity))));

				// The link builder's paths, such as the performer post, are rooted at each
				// examination type link.
				_etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));

				return pc;
			}
		}
		
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			// The casts rely on CreateNewSluch having made a SCHET_SLUCH_03 and on bo being the
			// examination object this builder is registered for.
			SCHET_SLUCH_03 sluch03 = (SCHET_SLUCH_03)sluch;
			EXAMINATION_BASE examBase = (EXAMINATION_BASE)bo;
			//быстрые
			sluch03.USL_OK.Value = 3; //Поликлиника
			sluch03.VIDPOM.Value = 1;
			sluch03.NHISTORY.Value = examBase.AmbulanceCard.Number.Value;
			sluch03.IDSP.Value = 22;
			// P_OTK starts at 1 and is cleared by any link that is neither refused nor cancelled.
			// Links {Refused, Cancelled} keep 1, links {Refused, Performed} give 0, and no links
			// at all keep 1.
			sluch03.P_OTK.Value = 1;
			//сбор данных
			SCHET_USL_03 maxP_OTKUsl = null;
			DOCTOR_VISIT maxP_OTKVisit = null;
			DIAGNOSTICS_RESULTS maxP_OTKDiagnosticsResults = null;
			// Sentinels. They stay at MaxValue and MinValue when no line contributes a date, and
			// then DATE_1, DATE_2 and DET are left unset.
			DateTime dateIN = DateTime.MaxValue;
			DateTime dateOUT = DateTime.MinValue;
			foreach (EXAMINATION_TYPE_LINK examLink in examBase.ExaminationTypeLinks)
			{
				if (examLink.Status.Value != (int)ExaminationTypeLinkStatus.Refused
					&& examLink.Status.Value != (int)ExaminationTypeLinkStatus.Cancelled)
				{
					sluch03.P_OTK.Value = 0;
				}

				// Not-performed links produce no line. Their message goes to the case-level error
				// text, not to a line.
				if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.NotPerformed)
				{
					errBilder.AppendLine("Медицинская услуга не выполнена.");
					continue;
				}
				if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.Skipped) continue;
				// Errors for this link only. They are attached to the line's Error after the line
				// exists.
				StringBuilder medicalServicesErrBuilder = new StringBuilder();
				string medicalServiceCode;
				if (examLink.MedicalService != null)
				{
					// PayType is a set of flags, so a service whose value includes the OMS bit
					// alongside others still passes. Without the OMS bit the link is dropped with
					// no line and no error.
					if ((examLink.MedicalService.PayType.Value & (int)EHR.Common.enumMedicalServicePayType.OMS) != (int)EHR.Common.enumMedicalServicePayType.OMS) continue;
					medicalServiceCode = examLink.MedicalService.Code.Value;
				}
				else
				{
					// A link without a medical service still gets a line, with a null CODE_USL and
					// an error on that line.
					medicalServiceCode = null;
					medicalServicesErrBuilder.AppendLine("Не указана медицинская услуга.");
				}
				SCHET_USL_03 su03 = null;
				if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.Performed
					|| examLink.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
				{
					DOCTOR_VISIT visit = examLink.cBunchVisit;
					DIAGNOSTICS_RESULTS dResult = examLink.cBunchService;

					// A visit takes precedence over a diagnostics result when a link has both.
					if (visit != null)
					{
						su03 = (SCHET_USL_03)SchetBuilder.FillUsl(sluch03, SCHET_USL_03._Entity, visit, _dv_builder);
						// The code is compared with the case's CODE_MES1 as it stands on sluch03
						// at this point. The strict "<" keeps the earlier-seen line when two lines
						// share the same DATE_OUT.
						if (medicalServiceCode == sluch03.CODE_MES1.Value &&
							(maxP_OTKUsl == null || maxP_OTKUsl.DATE_OUT.Value < su03.DATE_OUT.Value))
						{
							maxP_OTKUsl = su03;
							maxP_OTKVisit = visit;
						}
					}
					else if (dResult != null)
					{
						// Diagnostics from a research LPU other than the card's LPU, or with no
						// research LPU, are skipped entirely: no line, no error, no dates.
						if (dResult.ResearchLpu == null || !BaseObject.Equals(dResult.ResearchLpu, examBase.AmbulanceCard.CardLpu))
						{
							continue;
						}

						su03 = (SCHET_USL_03)SchetBuilder.FillUsl(sluch03, SCHET_USL_03._Entity, dResult, _dr_builder);
						if (medicalServiceCode == sluch03.CODE_MES1.Value &&
							(maxP_OTKUsl == null || maxP_OTKUsl.DATE_OUT.Value < su03.DATE_OUT.Value))
						{
							maxP_OTKUsl = su03;
							maxP_OTKDiagnosticsResults = dResult;
							maxP_OTKVisit = null;
						}
					}
					else if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
					{
						su03 = (SCHET_USL_03)SchetBuilder.FillUsl(sluch03, SCHET_USL_03._Entity, examLink, _etl_builder);
					}
					else if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.Performed)
					{
						errBilder.AppendLine("Медицинская услуга не проведена.");
						continue;
					}

					if (su03 != null)
					{
						su03.COMENTU.Value = examLink.Status.Value == (int)ExaminationTypeLinkStatus.Performed
							? "Выполнена"
							: "Выполнена ранее";
					}
				}
				// Reached for refused, cancelled and any other status not handled above. This
				// creates a bare line in the case's apartment, adds it to the case and copies the
				// case LPU.
				if (su03 == null)
				{
					su03 = (SCHET_USL_03)sluch03.Apartment.GetInstance(SCHET_USL_03._Entity,true);
					sluch.SchetUsls.Add(su03);

					su03.LPU.Value = sluch.LPU.Value;
					//            DATE_IN USL EXAMINATION_BASE.EXAMINATION_TYPE_LINKS.EXECUTION_DATE;             R(1)
					//            DATE_OUT USL EXAMINATION_BASE.EXAMINATION_TYPE_LINKS.EXECUTION_DATE;            R(1)
					if (!examLink.ExecutionDate.IsNull)
					{
						su03.DATE_IN.Value = examLink.ExecutionDate.Value;
						su03.DATE_OUT.Value = su03.DATE_IN.Value;
					}
					else
					{
						medicalServicesErrBuilder.AppendLine("Дата выполнения(отмены) услуги не указана.");
					}
					//            P_OTK USL 1                                         O(1)
					//            COMENTU USL "Отказ"                                 O(1)
					if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.Refused
						|| examLink.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled)
					{
						su03.DS.Value = null;
						su03.P_OTK.Value = 1;
						su03.COMENTU.Value = examLink.Status.Value == (int)ExaminationTypeLinkStatus.Refused
							? "Отказ"
							: "Медицинские противопоказания";
					}
					else if (examLink.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
					{
						su03.COMENTU.Value = "Выполнена ранее";
					}
				}
				// Lines built by the nested builders may leave P_OTK unset, so every line ends
				// with 0 or 1.
				if (su03.P_OTK.IsNull) su03.P_OTK.Value = 0;

				//USL COD_USL Условно-постоянное значение                         R(1)
				su03.CODE_USL.Value = medicalServiceCode;
				// Lines performed earlier do not widen the case period. Only the other lines move
				// dateIN and dateOUT.
				if (examLink.Status.Value != (int)ExaminationTypeLinkStatus.PerformedEarlier)
				{
					if (!su03.DATE_IN.IsNull && su03.DATE_IN.Value < dateIN)
					{
						dateIN = su03.DATE_IN.Value;
					}
					if (!su03.DATE_OUT.IsNull && su03.DATE_OUT.Value > dateOUT)
					{
						dateOUT = su03.DATE_OUT.Value;
					}
				}
				// Link errors are appended after any Error text the line builder already wrote, on
				// a new line.
				if (medicalServicesErrBuilder.Length > 0)
				{
					if (su03.Error.IsEmpty)
					{
						su03.Error.Value = medicalServicesErrBuilder.ToString();
					}
					else
					{
						su03.Error.Value += Environment.NewLine + medicalServicesErrBuilder.ToString();
					}
				}
			}

			// Case-level fields are copied from the primary line only when they are set there,
			// except PODR, which is copied even when null.
			if (maxP_OTKUsl != null)
			{
				//sluch.PROFIL Первичное    R(1)
				if (!maxP_OTKUsl.PROFIL.IsNull)
				{
					sluch03.PROFIL.Value = maxP_OTKUsl.PROFIL.Value;
				}
				//sluch.PRVS Первичное    R(1)
				if (!maxP_OTKUsl.PRVS.IsNull)
				{
					sluch03.PRVS.Value = maxP_OTKUsl.PRVS.Value;
				}
				//sluch.IDDOKT Первичное  R(1)
				if (!maxP_OTKUsl.CODE_MD.IsNull)
				{
					sluch03.IDDOKT.Value = maxP_OTKUsl.CODE_MD.Value;
				}
				//    [DS1]=[DS]@SCHET_USL (Первичное)
				if (!maxP_OTKUsl.DS.IsNull)
				{
					sluch03.DS1.Value = maxP_OTKUsl.DS.Value;
				}
				sluch03.PODR.Value = maxP_OTKUsl.PODR.Value;
				// With a primary visit, result, outcome, onset flags, accompanying diagnoses and
				// prescriptions come from that visit's outcome record.
				if (maxP_OTKVisit != null)
				{
					if (maxP_OTKVisit.Rslt != null)
					{
						sluch03.RSLT.Value = maxP_OTKVisit.Rslt.IDRMP.Value;
					}

					if (maxP_OTKVisit.Ishod != null)
					{
						sluch03.ISHOD.Value = maxP_OTKVisit.Ishod.IDIZ.Value;
					}

					//DS2 обращение->Сопутствующие заболевания
					if (maxP_OTKVisit.OutcomeRecord != null)
					{
						// Reference values are looked up by enum value and compared as objects
						// with BaseObject.Equals rather than by ID.
						EnumHolder holder = SchetBuilder.CurrentEnumHolder;
						if (BaseObject.Equals(maxP_OTKVisit.OutcomeRecord.SicknessMode, holder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null]) ||
							BaseObject.Equals(maxP_OTKVisit.OutcomeRecord.SicknessMode, holder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
						{
							//DS1_PR если Главный -> диагноз->То Острые) и Обострение хронического)
							sluch03.DS1_PR.Value = 1;
						}
						
						// Only accompanying-type diseases with an MKB code are included. Each adds
						// "code,disp,rezult", separated by ";". Example: an acute A01 with
						// NoResult and a B02 that is neither, with another status, give
						// "A01,1,1;B02,,3".
						foreach (ACCOMPANYING_DISEASES accOutcome in maxP_OTKVisit.OutcomeRecord.AccompanyingDiseasess)
						{
							if (!accOutcome.MKBCode.IsNull && accOutcome.TypeDisease.Value == (int)EHR.Common.enumDiseaseType.Acompany)
							{
								// Empty unless the disease is acute or an exacerbation of a
								// chronic one, which leaves an empty middle field in DS2.
								string disp = string.Empty;
								if (BaseObject.Equals(accOutcome.SicknessMode, holder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null]) ||
									BaseObject.Equals(accOutcome.SicknessMode, holder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
								{
									disp = "1";
								}
								// NoResult maps to "1". The ED and DiagCrush statuses map to "2".
								// Any other status, including none, maps to "3".
								string rezult;
								if (BaseObject.Equals(accOutcome.CheckUpStatus, holder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.NoResult, null]))
								{
									rezult = "1";
								}
								else if (BaseObject.Equals(accOutcome.CheckUpStatus, holder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1A, null]) ||
										BaseObject.Equals(accOutcome.CheckUpStatus, holder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1B, null]) ||
										BaseObject.Equals(accOutcome.CheckUpStatus, holder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2A, null]) ||
										BaseObject.Equals(accOutcome.CheckUpStatus, holder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2B, null]) ||
										BaseObject.Equals(accOutcome.CheckUpStatus, holder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.DiagCrush, null]))
								{
									rezult = "2";
								}
								else
								{
									rezult = "3";
								}
								if (sluch03.DS2.IsEmpty)
								{
									sluch03.DS2.Value = $"{accOutcome.MKBCode.Value},{disp},{rezult}";
								}
								else
								{
									sluch03.DS2.Value += $";{accOutcome.MKBCode.Value},{disp},{rezult}";
								}

							}
						}
						//Обращение->Назначения
						int NAZ_N = 1;
						foreach (PRESCRIPTION_OF_OUTCOME prOutcome in maxP_OTKVisit.OutcomeRecord.PrescriptionOfOutcomes)
						{
							SCHET_NAZ newNaz = (SCHET_NAZ)sluch03.SchetNazs.AddNewChild();
							newNaz.NAZ_N.Value = NAZ_N++;
							int NAZ_R = prOutcome.NAZR.Value;
							newNaz.NAZ_R.Value = NAZ_R;
							// The prescribing doctor is taken from the outcome record's post
							// worker for every prescription.
							if (maxP_OTKVisit.OutcomeRecord.Post.Worker != null) newNaz.NAZ_IDDOKT.Value = maxP_OTKVisit.OutcomeRecord.Post.Worker.Snils.Value;
							// Only one type-specific field is filled, chosen by NAZR. Other NAZR
							// values keep only the number, type, doctor and, when set, the
							// oncology fields.
							switch (NAZ_R)
							{
								case (int)PrescriptionOfOutcome_NAZR.Consultation:
								case (int)PrescriptionOfOutcome_NAZR.ConsultationOtherMO:
									// Which speciality reference fills NAZ_SP depends on the
									// configured classifier. Any classifier other than "V015" or
									// "V021" leaves NAZ_SP empty.
									if (Configuration.GetSpecialityClassifier() == "V015" && prOutcome.NAZ_SP!=null)
									{
										newNaz.NAZ_SP.Value = prOutcome.NAZ_SP.RECID.Value;
									}
									else if (Configuration.GetSpecialityClassifier() == "V021" && prOutcome.NAZ_SP_V021!=null)
									{
										newNaz.NAZ_SP.Value = prOutcome.NAZ_SP_V021.Id.Value;
									}
									break;
								// NAZ_USL is filled only for oncology-suspected prescriptions that
								// name a research service.
								case (int)PrescriptionOfOutcome_NAZR.Examination:
									newNaz.NAZ_V.Value = prOutcome.V029ResearchMethod.IDMET.Value;
									if (prOutcome.DS_ONK.Value && prOutcome.Research != null)
									{
										newNaz.NAZ_USL.Value = prOutcome.Research.EconomicCode.Value;
									}
									break;
								case (int)PrescriptionOfOutcome_NAZR.DayHospital:
								case (int)PrescriptionOfOutcome_NAZR.Hospitalization:
									newNaz.NAZ_PMP.Value = prOutcome.NAZ_PMP.Id.Value;
									break;
								case (int)PrescriptionOfOutcome_NAZR.Rehabilitation:
									newNaz.NAZ_PK.Value = prOutcome.NAZ_PK.IDK_PR.Value;
									break;
							}
							// Direction date and performing LPU are exported only for
							// prescriptions with DS_ONK set, and each only when present.
							if (prOutcome.DS_ONK.Value)
							{
								//NAPR_DATE	Назначения->Дата		R(1)
								//NAPR_MO	Назначения->ЛПУ выполнитель		R(1)
								if (!prOutcome.NAPR_DATE.IsNull)
								{
									newNaz.NAPR_DATE.Value = prOutcome.NAPR_DATE.Value;
								}

								if (prOutcome.PerformerLpu != null)
								{
									newNaz.NAPR_MO.Value = prOutcome.PerformerLpu.LpuCode.Value;
								}
							}

						}
					}
					
					//USL COD_USL
					if (examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.ProfOsmotr
						&& examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.Dispancer
						&& examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.DispancerPeriodic
						&& examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.DopDispansery1
						&& sluch03.KodPgg.Value != "963000")
					{
						// Passing through FillUsl again also reruns the visit builder's
						// FillCustom, which resets and recomputes DS_ONK and adds referrals again.
						SCHET_USL_03 su03 = (SCHET_USL_03)SchetBuilder.FillUsl(sluch03, SCHET_USL_03._Entity, maxP_OTKVisit, _dv_builder);
						su03.CODE_USL.Value =  sluch03.KodPgg.Value;
					}
				}
				else if (maxP_OTKDiagnosticsResults != null)
				{
					if (maxP_OTKDiagnosticsResults.V009Result != null)
					{
						sluch03.RSLT.Value = maxP_OTKDiagnosticsResults.V009Result.IDRMP.Value;
					}

					if (maxP_OTKDiagnosticsResults.V012Outcome != null)
					{
						sluch03.ISHOD.Value = maxP_OTKDiagnosticsResults.V012Outcome.IDIZ.Value;
					}
					if (examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.ProfOsmotr
					    && examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.Dispancer
					    && examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.DispancerPeriodic
					    && examBase.ExaminationType.ExaminationType.Value != (int)EHR.Common.enumExaminationTypeSprav.DopDispansery1
					    && sluch03.KodPgg.Value != "963000")
					{
						SCHET_USL_03 su03 = (SCHET_USL_03)SchetBuilder.FillUsl(sluch03, SCHET_USL_03._Entity, maxP_OTKDiagnosticsResults, _dr_builder);
						su03.CODE_USL.Value = sluch03.KodPgg.Value;
					}
				}
				
				// RSLT_D is filled from the lookup table HG only when it is still unset, RSLT is
				// set, and HG holds that RSLT value.
				if (sluch03.RSLT_D.IsNull && !sluch03.RSLT.IsNull && ExaminationBaseBuilder16.HG.ContainsKey(sluch03.RSLT.Value))
				{
					sluch03.RSLT_D.Value = ExaminationBaseBuilder16.HG[sluch03.RSLT.Value];
				}
			}
			else
			{
				sluch03.PODR.Value = null;
				errBilder.AppendLine("Не найден врач закрывший ТМО.");
			}

			// DET is 1 when the birth date plus 18 years is on or after the first service date.
			// Someone who turns 18 exactly on that date still gets 1; from the next day on, DET is
			// 0.
			if (dateIN != DateTime.MaxValue)
			{
				sluch03.DATE_1.Value = dateIN;
				if (sluch03.SchetZap.DR.Value.AddYears(18) >= dateIN)
				{
					sluch03.DET.Value = 1;
				}
				else
				{
					sluch03.DET.Value = 0;
				}
			}
			if (dateOUT != DateTime.MinValue)
			{
				sluch03.DATE_2.Value = dateOUT;
			}

			// поменять DET в услугу
			foreach (SCHET_USL su in sluch03.SchetUsls)
			{
				if (!sluch03.DET.IsNull) su.DET.Value = sluch03.DET.Value;

				// поменять PRVS, CODE_MD в услуге с отказом на те, что в SLUCH
				if (maxP_OTKUsl != null && !su.P_OTK.IsNull && su.P_OTK.Value==1)
				{
					if (!maxP_OTKUsl.PRVS.IsNull) su.PRVS.Value = maxP_OTKUsl.PRVS.Value;
					if (!maxP_OTKUsl.CODE_MD.IsNull) su.CODE_MD.Value = maxP_OTKUsl.CODE_MD.Value;
				}
			}

			// Links the case back to its source event and data index.
			sluch03.Event.Value = examBase.EventID.Value;
            sluch03.EntityIndex.Value = examBase.DataIndex;
		}

		/// <summary>
		/// Creates the case in the record's apartment and attaches it. FillSluch's cast to
		/// SCHET_SLUCH_03 depends on this type.
		/// </summary>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			SCHET_SLUCH_03 sluch03 = (SCHET_SLUCH_03)sz.Apartment.GetInstance(SCHET_SLUCH_03._Entity, true);
			sz.SchetSluchs.Add(sluch03);
			return sluch03;
		}

		/// <summary>
		/// Selects events whose EventID equals the object's primary key as a string.
		/// </summary>
		public override ILexem GetBillLexem(BaseObject bObj)
		{
			return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
		}

		#region USL Builders

		/// <summary>
		/// Maps a diagnostics result to a line. The LPU comes from the research LPU, the diagnosis
		/// from Mkb, and the doctor data from the record's post.
		/// </summary>
		private class DiagnosticsResultUslBuilder03 : SchetUslBuilder
		{
			internal DiagnosticsResultUslBuilder03(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}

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

			/// <summary>
			/// Start and end both read the posting date, so a diagnostics line always covers a
			/// single day.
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
			/// No code path; FillSluch sets CODE_USL on every line it builds.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get { return null; }
			}

			/// <summary>
			/// The base fills the common columns first. Quantity is converted to decimal, and PODR
			/// reads Post.Division directly, so a diagnostics result without a post or division
			/// fails here.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS diagRes = (DIAGNOSTICS_RESULTS)bo;
				SCHET_USL_03 su03 = (SCHET_USL_03)su;
				su03.KOL_USL.Value = (decimal)diagRes.Quantity.Value;
				su03.PODR.Value = diagRes.Post.Division.CodeMz.Value;
			}

			/// <summary>
			/// These paths are relative to the diagnostics result, because the parent hands over a
			/// sub-collection rooted there.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}
		}

		/// <summary>
		/// Maps a doctor visit to a line. The LPU is reached through the visit's event and card,
		/// and the dates and diagnosis come from the visit and its outcome record.
		/// </summary>
		private class DoctorVisitForExamBaseUslBuilder03 : SchetUslBuilder
		{
			internal DoctorVisitForExamBaseUslBuilder03(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}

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

			/// <summary>
			/// Besides PODR, this exports oncology referrals. DS_ONK is reset on every visit line
			/// filled, so after FillSluch it reflects the routes of the last visit processed.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DOCTOR_VISIT doctorVisit = (DOCTOR_VISIT)bo;

				((SCHET_USL_03)su).PODR.Value = doctorVisit.Post.Division.CodeMz.Value;

				sluch.DS_ONK.Value = 0;
				//            подбор и разбор направлений
				foreach (ROUTE_RECORD routeRecord in (IEnumerable)doctorVisit.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
				{
					if (routeRecord.RouteToOnk != null)
					{
						// Stays true, and the route is exported, unless it is a
						// ROUTE_TO_DIAGNOSTICS with a relationship linking to a CANCEL_DIAGNOSTICS
						// record.
						bool cancelRoute = true;
						if (routeRecord.Description.Name == ROUTE_TO_DIAGNOSTICS._Entity)
						{
							foreach (MEDICAL_RECORD_RELATIONSHIP relationship in routeRecord.Relationships)
							{
								if (relationship.MedicalRecordLink.Description.Name == CANCEL_DIAGNOSTICS._Entity)
								{
									cancelRoute = false;
								}
							}
						}

						if (cancelRoute)
						{
							SCHET_NAPR su03;
							// From registry version 3.1 on, referrals belong to the case;
							// otherwise, including when no version is set, they belong to the
							// line.
							if (SluchBuilder.SchetBuilder.Version != null && SluchBuilder.SchetBuilder.Version >= SchetReestrBuilder.Version_3_1)
							{
								su03 = (SCHET_NAPR)sluch.SchetNaprs.AddNewChild();
							}
							else
							{
								su03 = (SCHET_NAPR)su.SchetNaprs.AddNewChild();
							}

							su03.NAPR_DATE.Value = routeRecord.RouteDate.Value;
							su03.NAPR_MO.Value = routeRecord.PerformerLpu.LpuCode.Value;
							su03.NAPR_V.Value = routeRecord.RouteToOnk.V028ReferralType.IDVN.Value;
							// Method and research code apply only to routes to diagnostics that
							// name a research method.
							if (routeRecord.RouteToOnk.V029ResearchMethod != null && routeRecord is ROUTE_TO_DIAGNOSTICS)
							{
								su03.MET_ISSL.Value =  routeRecord.RouteToOnk.V029ResearchMethod.IDMET.Value;
								su03.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)routeRecord).Research.EconomicCode.Value;
							}
							// Any exported route flagged DS_ONK sets the case flag to 1; it is
							// never set back to 0 within the loop.
							if (routeRecord.RouteToOnk.DS_ONK.Value)
							{
								sluch.DS_ONK.Value = 1;
							}
						}

					}
				}
			}

			/// <summary>
			/// Paths are relative to the visit. Route data and the relationships of routes to
			/// diagnostics are loaded for the referral loop in FillCustom.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				//SCHET_NAPR
				//            DOCTOR_VISIT.RouteRecords.RouteToOnk.V028ReferralType
				//            DOCTOR_VISIT.RouteRecords.RouteToOnk.V029ResearchMethod
				//            DOCTOR_VISIT.RouteRecords.RouteDate
				//            DOCTOR_VISIT.RouteRecords.PerformerLpu.LpuCode
				//            DOCTOR_VISIT.RouteToDiagnostics.Research.EconomicCode
				//            DOCTOR_VISIT.RouteRecords.RouteToOnk.DS_ONK
				pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
				pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
				pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
				pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
				pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
			}
		}


		/// <summary>
		/// Maps an examination type link performed earlier to a line, using its performer LPU,
		/// performer post and execution date.
		/// </summary>
		private class ExaminationTypeLinkUslBuilder03 : SchetUslBuilder
		{
			internal ExaminationTypeLinkUslBuilder03(ISchetBuilder schetBuilder) : base(schetBuilder)
			{
			}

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
				// The economic code set through this path is later replaced in FillSluch by the
				// link's service code.
				get { return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); }
			}

			/// <summary>
			/// Loads the performer post's LPU chain, speciality, profile and worker SNILS used as
			/// fallbacks in FillCustom.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch,
					BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));
				pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));
			}

			/// <summary>
			/// The performer post supplies the LPU only when the performer LPU gave none. It also
			/// supplies the doctor, speciality and profile when they are present. An error is
			/// recorded when neither yields an LPU.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);

				EXAMINATION_TYPE_LINK examLink = (EXAMINATION_TYPE_LINK)bo;
				SCHET_USL_03 su03 = (SCHET_USL_03)su;

				if (examLink.PerformerPost != null)
				{
					if (su03.LPU.IsNull)
					{
						su03.LPU.Value = examLink.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
					}

					if (examLink.PerformerPost.Worker != null && !examLink.PerformerPost.Worker.Snils.IsNull)
					{
						su03.CODE_MD.Value = examLink.PerformerPost.Worker.Snils.Value;
					}

					if (examLink.PerformerPost.V021Speciality != null && !examLink.PerformerPost.V021Speciality.Id.IsNull)
					{
						su03.PRVS.Value = examLink.PerformerPost.V021Speciality.Id.Value;
					}

					if (examLink.PerformerPost.V002Profile != null && !examLink.PerformerPost.V002Profile.Id.IsNull)
					{
						su03.PROFIL.Value = examLink.PerformerPost.V002Profile.Id.Value;
					}
				}

				if (su03.LPU.IsEmpty)
				{
					errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
				}
			}
		}
		#endregion
	}
}
