/*
 * Turns one examination event (EXAMINATION_BASE) into a SCHET_SLUCH_06 case, with one SCHET_USL_06
 * row for each examination-type link that yields one and NAZ referral records taken from the
 * chosen visit's outcome. RequiredAttributes lists the paths that FillSluch and the three nested
 * row builders read, and hands the sub-object paths to those builders. FillSluch walks the links
 * in order. For each link it lets the visit, diagnostics or link builder fill the row through
 * SchetBuilder.FillUsl, or builds a bare row itself, and it keeps a running earliest and latest
 * service date. The matching row with the latest DATE_OUT then supplies the case-level doctor,
 * diagnosis, result and outcome fields.
 */
using System;
using System.Text;

namespace AKUZ.Server
{
	/// <summary>
	/// Задача ответственного за заполнения объекта SchetSluch.
	/// </summary>
	internal class ExaminationBaseBuilder06 : SchetBuilder06
	{
		#region Fields

		/// <summary>
		/// Row builder for links that carry a visit; it is created once in the constructor with
		/// this builder as owner and reused for every case.
		/// </summary>
		private DoctorVisitForExamBaseUslBuilder06 _dv_builder;

		/// <summary>
		/// Row builder for links that carry a diagnostics result; it is used only when the result's
		/// ResearchLpu equals the card's LPU.
		/// </summary>
		private DiagnosticsResultUslBuilder06 _dr_builder;

		/// <summary>
		/// Row builder for status 2 links that have neither a visit nor a diagnostics result.
		/// </summary>
		private ExaminationTypeLinkUslBuilder06 _etl_builder;

		#endregion

		/// <summary>
		/// Entity.
		/// </summary>
		public override string Entity => "AKUZ.EXAMINATION_BASE";

		/// <summary>
		/// Событие.
		/// </summary>
		public override PriteTra.Expression.Path EventPath => new PriteTra.Expression.Path();

		/// <summary>
		/// Назначение.
		/// </summary>
		public override PriteTra.Expression.Path PostPath => null;

		/// <summary>
		/// Дата события.
		/// </summary>
		public override PriteTra.Expression.Path DatePath => new PriteTra.Expression.Path(Entities.EVENT_BASE.siaEventDate);

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public ExaminationBaseBuilder06() : base()
		{
			// Each nested builder receives this instance as its ISchetBuilder constructor
			// argument.
			_dv_builder = new DoctorVisitForExamBaseUslBuilder06(this);
			_dr_builder = new DiagnosticsResultUslBuilder06(this);
			_etl_builder = new ExaminationTypeLinkUslBuilder06(this);
		}

		/// <summary>
		/// Список атрибутов требуемых для корректного выполнения IObjectBuilder.PrepareFor().
		/// </summary>
		public override PriteTra.Expression.PathsCollection RequiredAttributes
		{
			get
			{
				// Starts from the base builder's paths and appends the ones FillSluch reads
				// directly: event and close dates, card number and LPU, link status, execution
				// date and service code, and through each linked visit its result, outcome,
				// diagnosis, sickness mode and the doctor's SNILS.
				var rs = base.RequiredAttributes;
				rs.Add(Entities.EVENT_BASE.siaEventDate);
				rs.Add(Entities.EVENT_BASE.siaCloseDate);
				rs.Add(new PriteTra.Expression.Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.siaNumber));
				rs.Add(new PriteTra.Expression.Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sipExaminationType, Entities.EXAMINATION_TYPE.sichExaminationType));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sichStatus));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.siaExecutionDate));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaCode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipRslt));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipIshod));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sipSicknessMode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.MEDICAL_RECORD.sipPost, Entities.POST.sipWorker, Entities.WORKER.siaSnils));
				
				// Accompanying-disease paths back the DS2 string built in FillSluch, and the
				// prescription paths, including Step.All over each prescription, back the NAZ
				// records.
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.sipSicknessMode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.sipCheckUpStatus));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PriteTra.Expression.Step.All));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipResearch, Entities.MEDICAL_SERVICE.siaEconomicCode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, Entities.LPU_MAIN.siaLpuCode));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, Entities.V021_SPECIALITY.siaId));

				// Diagnostics-result paths cover the LPU check against the card's LPU and the RSLT
				// and ISHOD values used when a research row becomes the main row.
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipResearchLpu));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipResearchDivision, Entities.DIVISION.siaCodeMz));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipV009Result));
				rs.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipV012Outcome));
				
				// Each nested builder gets the part of rs reached by the prefix path to its own
				// source object, so the paths it adds are written relative to a visit, a
				// diagnostics result or a link; the diagnostics prefix narrows cBunchService to
				// DIAGNOSTICS_RESULTS first.
				_dv_builder.CollectRequiredAttributes(rs.GetCollection(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit)));
				_dr_builder.CollectRequiredAttributes(rs.GetCollection(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, PriteTra.Expression.StepAs.Create<Entities.DIAGNOSTICS_RESULTS>())));
				_etl_builder.CollectRequiredAttributes(rs.GetCollection(new PriteTra.Expression.Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks)));
				return rs;
			}
		}

		/// <summary>
		/// Заполнить структуру SchetZap.
		/// </summary>
		/// <param name="errBilder">Строка ошибки.</param>
		/// <param name="sz">Структура заполнения.</param>
		/// <param name="policy">OMS_POLICY.</param>
		/// <param name="bo">Объект источник.</param>
		public override void FillZap(StringBuilder errBilder, Entities.SCHET_ZAP sz, Entities.OMS_POLICY policy, PriteTra.Common.BaseObject bo)
		{
			// Kept as a plain pass-through, so record-level filling is whatever the base builder
			// does.
			base.FillZap(errBilder, sz, policy, bo);
		}

		/// <summary>
		/// Заполнить структуру SchetSluch.
		/// </summary>
		/// <param name="errBilder">Строка ошибки.</param>
		/// <param name="sluch">Структура заполнения.</param>
		/// <param name="bo">Объект источник.</param>
		/// <param name="zap">Вышестоящий объект.</param>
		public override void FillSluch(StringBuilder errBilder, Entities.SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, Entities.SCHET_ZAP zap)
		{
			// Both casts throw InvalidCastException unless sluch is a SCHET_SLUCH_06, as
			// CreateNewSluch creates, and bo is an EXAMINATION_BASE.
			var ssl = (Entities.SCHET_SLUCH_06)sluch;
			var eb = (Entities.EXAMINATION_BASE)bo;
			ssl.USL_OK.Value = 3;
			ssl.VIDPOM.Value = 13;
			ssl.FOR_POM.Value = 3;
			// NHISTORY takes the ambulance card number, read through the EVENT_BASE view of the
			// examination.
			ssl.NHISTORY.Value = ((Entities.EVENT_BASE)eb).AmbulanceCard.Number.Value;
			ssl.IDSP.Value = 11;
			// P_OTK stays 1 only when every link has status 3 or 5, or when there are no links;
			// status 0 and 4 links also clear it because the check runs before their early exits.
			ssl.P_OTK.Value = 1;
			// sssl, visit and research track the chosen main row and the object it came from; they
			// stay null when no row's code matches CODE_MES1.
			Entities.SCHET_USL_06 sssl = null;
			Entities.DOCTOR_VISIT visit = null;
			Entities.DIAGNOSTICS_RESULTS research = null;
			// The sentinels mean that no date has been seen yet. They are tested after the loop
			// before DATE_1 and DATE_2 are written.
			var minDate = DateTime.MaxValue;
			var maxDate = DateTime.MinValue;
            // Links are handled in collection order. That order decides ties in the main-row
            // choice, since only a strictly later DATE_OUT replaces the current choice, and it
            // also sets the order in which bare rows are added.
            foreach (Entities.EXAMINATION_TYPE_LINK etl in eb.ExaminationTypeLinks)
			{
				if (etl.Status.Value != 3 && etl.Status.Value != 5)//ОТКАЗАНО И ОТМЕНЕНО
				{
					ssl.P_OTK.Value = 0;
				}

				// A status 0 link adds a case-level error and produces no row and no dates.
				if (etl.Status.Value == 0)
				{
					errBilder.AppendLine("Медицинская услуга не выполнена.");
					continue;
				}

				//Проаверим на ПРОЙДЕНО РАНЕЕ
				if (etl.Status.Value == 4)
				{
					// Status 4 links are skipped before any row exists, so they add no row, no
					// dates and no error.
					continue;
				}

				// errLnBilder collects messages for this link only; they are attached to the row's
				// Error field at the end of the iteration.
				var errLnBilder = new StringBuilder();
				// codeUsl stays null when the link has no medical service. It is still written to
				// CODE_USL, and it cannot match a non-null CODE_MES1.
				string codeUsl = null;
				if (etl.MedicalService != null)
                {
					codeUsl = etl.MedicalService.Code.Value;
				}
				else
                {
					errLnBilder.AppendLine("Не указана медицинская услуга.");
                }
				// sussl stays null when no nested builder fills the row, which sends the link to
				// the bare-row branch below.
				var sussl = default(Entities.SCHET_USL_06);
				// Statuses 1 and 2 are filled from source data: from a visit first, then from a
				// diagnostics result, then, for status 2 only, from the link itself.
				if (etl.Status.Value == 1 || etl.Status.Value == 2)
				{
					var vt = etl.cBunchVisit;
					var sr = etl.cBunchService;
					if (vt != null)
					{
						sussl = (Entities.SCHET_USL_06)SchetBuilder.FillUsl(ssl, "AKUZ.SCHET_USL_06", vt, _dv_builder);
						// Main-row rule: the service code must equal CODE_MES1, and a later row
						// replaces the current choice only when its DATE_OUT is strictly greater.
						// Example: matching visits on the 3rd and the 10th pick the visit of the
						// 10th, and another matching row on the 10th does not replace it.
						if (codeUsl == ssl.CODE_MES1.Value && (sssl == null || sssl.DATE_OUT.Value < sussl.DATE_OUT.Value))
						{
							sssl = sussl;
							visit = vt;
						}
					}
					else if (sr != null)
					{
						// A diagnostics result with no LPU, or from an LPU other than the card's,
						// is skipped: it gives no row, no dates and no error.
						if (sr.ResearchLpu == null || !sr.ResearchLpu.Equals(((Entities.EVENT_BASE)eb).AmbulanceCard.CardLpu))
						{
							continue;
						}

						sussl = (Entities.SCHET_USL_06)SchetBuilder.FillUsl(ssl, "AKUZ.SCHET_USL_06", sr, _dr_builder);
						if (codeUsl == ssl.CODE_MES1.Value && (sssl == null || sssl.DATE_OUT.Value < sussl.DATE_OUT.Value))
						{
							sssl = sussl;
							// Clearing visit keeps the pair consistent, so after the loop the
							// visit branch is taken only when the last chosen main row came from a
							// visit.
							research = sr;
							visit = null;
						}

					}
					else if (etl.Status.Value == 2)
					{
						// Status 2 links without a visit or result get their row from the link
						// builder, but this branch never makes them the main row.
						sussl = (Entities.SCHET_USL_06)SchetBuilder.FillUsl(ssl, "AKUZ.SCHET_USL_06", etl, _etl_builder);
					}
					else if (etl.Status.Value == 1)
					{
						// A status 1 link without a visit or result is reported at case level and
						// produces no row.
						errBilder.AppendLine("Медицинская услуга не проведена.");
						continue;
					}

				}

				// Bare row for links that reach here without one, such as statuses 3 and 5. It
				// takes the case LPU, and the link's execution date serves as both DATE_IN and
				// DATE_OUT.
				if (sussl == null)
				{
					// The instance is created in ssl's apartment and added to the case's rows
					// here, because no nested builder produced it.
					sussl = (Entities.SCHET_USL_06)ssl.Apartment.GetInstance("AKUZ.SCHET_USL_06", true);
					sluch.SchetUsls.Add(sussl);
					sussl.LPU.Value = sluch.LPU.Value;
					if (!etl.ExecutionDate.IsNull)
					{
						sussl.DATE_IN.Value = etl.ExecutionDate.Value;
						sussl.DATE_OUT.Value = sussl.DATE_IN.Value;
					}
					else
                    {
						errLnBilder.AppendLine("Дата выполнения(отмены) услуги не указана.");
					}
					// Status 3 and 5 rows are marked as refusals. The exact text "ОТКАЗ" is
					// matched again after the loop to copy the main row's PRVS and CODE_MD, so
					// both places must change together.
					if (etl.Status.Value == 3 || etl.Status.Value == 5)
					{
						sussl.DS.Value = null;
						sussl.P_OTK.Value = 1;
						sussl.COMENTU.Value = "ОТКАЗ";
					}
					else
                    {
						sussl.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
					}

				}

				//->-> (*)P_OTK
				if (sussl.P_OTK.IsNull)
				{
					// Rows left without P_OTK default to 0; refusal rows already hold 1.
					sussl.P_OTK.Value = 0;
				}

				//->-> (*)CODE_USL
				sussl.CODE_USL.Value = codeUsl;

				// Status 2 records do not widen the case period. A missing date is left out of
				// the comparison.
				if (etl.Status.Value != 2)
                {
					// Example: rows dated the 5th, the 2nd and the 9th leave minDate on the 2nd
					// and maxDate on the 9th, which later become DATE_1 and DATE_2.
					if (!sussl.DATE_IN.IsNull && sussl.DATE_IN.Value < minDate)
					{
						minDate = sussl.DATE_IN.Value;
					}
					if (!sussl.DATE_OUT.IsNull && sussl.DATE_OUT.Value > maxDate)
					{
						maxDate = sussl.DATE_OUT.Value;
					}
				}
				// The new text replaces an empty Error and is otherwise appended after a line
				// break, so text a nested builder already set is kept.
				if (errLnBilder.Length > 0)
                {
					if (sussl.Error.IsEmpty)
					{
						sussl.Error.Value = errLnBilder.ToString();
					}
					else
                    {
						sussl.Error.Value += Environment.NewLine + errLnBilder.ToString();
					}
                }
			}

			// Case-level PROFIL, PRVS, IDDOKT and DS1 come from the main row only where that row
			// has them, so earlier values on ssl survive its nulls; PODR is copied
			// unconditionally, null included.
			if (sssl != null)
			{
				if (!sssl.PROFIL.IsNull)
					ssl.PROFIL.Value = sssl.PROFIL.Value;
				if (!sssl.PRVS.IsNull)
					ssl.PRVS.Value = sssl.PRVS.Value;
				if (!sssl.CODE_MD.IsNull)
					ssl.IDDOKT.Value = sssl.CODE_MD.Value;
				if (!sssl.DS.IsNull)
					ssl.DS1.Value = sssl.DS.Value;
				ssl.PODR.Value = sssl.PODR.Value;

				if (visit != null)
				{
					// RSLT and ISHOD come from the visit's result and outcome references. Either
					// one stays unset when its reference is null, and a missing RSLT is reported
					// below.
					if (visit.Rslt != null)
						ssl.RSLT.Value = visit.Rslt.IDRMP.Value;
					if (visit.Ishod != null)
						ssl.ISHOD.Value = visit.Ishod.IDIZ.Value;
					if (visit.OutcomeRecord != null)
                    {
						var eh = SchetBuilder.CurrentEnumHolder;
						// DS1_PR becomes 1 when the outcome's SicknessMode equals item 1 or 2 of
						// the current enum holder; otherwise it is left untouched.
						if (visit.OutcomeRecord.SicknessMode.Equals(eh["SicknessMode", 1]) || visit.OutcomeRecord.SicknessMode.Equals(eh["SicknessMode", 2]))
						{
							ssl.DS1_PR.Value = 1;
						}

						// Each accompanying disease that has an MKB code and TypeDisease 0 becomes
						// a "code,sop,pn" entry in DS2, and entries are joined by semicolons.
						foreach (Entities.ACCOMPANYING_DISEASES ad in visit.OutcomeRecord.AccompanyingDiseasess)
                        {
							//Если МКБ указан и сопутствующий то
							if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                            {
								// sop is "1" for SicknessMode items 1 or 2 and is otherwise empty,
								// which leaves an empty middle field.
								var sop = string.Empty;
								if (ad.SicknessMode.Equals(eh["SicknessMode", 1]) || ad.SicknessMode.Equals(eh["SicknessMode", 2]))
                                {
									sop = "1";
                                }

								var pn = string.Empty;
								// pn is "1" for CheckUpStatus item 1, "2" for items 21 to 25, and
								// "3" for anything else.
								if (ad.CheckUpStatus.Equals(eh["CheckUpStatus", 1]))//ПЕРВИЧНО
                                {
									pn = "1";
								}
								else if (ad.CheckUpStatus.Equals(eh["CheckUpStatus", 21])
									||
									ad.CheckUpStatus.Equals(eh["CheckUpStatus", 22])
									||
									ad.CheckUpStatus.Equals(eh["CheckUpStatus", 23])
									||
									ad.CheckUpStatus.Equals(eh["CheckUpStatus", 24])
									||
									ad.CheckUpStatus.Equals(eh["CheckUpStatus", 25]))//ВПЕРВЫЕ
								{
									pn = "2";
								}
								else//ПОВТОРНО
                                {
									pn = "3";
								}

								//Допишем.
								if (ssl.DS2.IsEmpty)
                                {
									// Example: a first disease with code X, sop "1" and pn "2"
									// gives "X,1,2"; a second with code Y, empty sop and pn "3"
									// makes DS2 "X,1,2;Y,,3".
									ssl.DS2.Value = $"{ad.MKBCode.Value},{sop},{pn}";
                                }
								else
                                {
									ssl.DS2.Value += $";{ad.MKBCode.Value},{sop},{pn}";
                                }
							}
                        }

                        //->В цикле обработка назначений
                        int n = 1;
						// Each prescription of the chosen visit's outcome becomes one NAZ record,
						// numbered 1, 2, 3 and so on in collection order, and each carries the
						// outcome doctor's SNILS as NAZ_IDDOKT.
						foreach (Entities.PRESCRIPTION_OF_OUTCOME po in visit.OutcomeRecord.PrescriptionOfOutcomes)
						{
							//Создадим NAZ
							var naz = (Entities.SCHET_NAZ)ssl.SchetNazs.AddNewChild();
							naz.NAZ_N.Value = n++;
							var nazr = po.NAZR.Value;
							naz.NAZ_R.Value = nazr;
							naz.NAZ_IDDOKT.Value = visit.OutcomeRecord.Post.Worker.Snils.Value;
							//Заполнение
							switch (nazr)
							{
                                // NAZR values outside 1 to 6 fill only NAZ_N, NAZ_R and
                                // NAZ_IDDOKT.
                                case 1:
                                case 2:
									{
										// The speciality source follows the configured classifier:
										// "V015" reads NAZ_SP.RECID and "V021" reads
										// NAZ_SP_V021.Id. Any other setting, or a missing
										// reference, leaves NAZ_SP empty.
										if (Configuration.GetSpecialityClassifier() == "V015" && po.NAZ_SP != null)
                                        {
											naz.NAZ_SP.Value = po.NAZ_SP.RECID.Value;
                                        }
										else if (Configuration.GetSpecialityClassifier() == "V021" && po.NAZ_SP_V021 != null)
                                        {
											naz.NAZ_SP.Value = po.NAZ_SP_V021.Id.Value;
                                        }
										break;
									}
								case 3:
                                    {
										// NAZ_V is always taken from the research method, while
										// NAZ_USL is filled only for DS_ONK prescriptions that
										// have a research service.
										naz.NAZ_V.Value = po.V029ResearchMethod.IDMET.Value;

										if (po.DS_ONK.Value && po.Research != null)
                                        {
											naz.NAZ_USL.Value = po.Research.EconomicCode.Value;
                                        }
										break;
                                    }
								case 4:
								case 5:
									{
										naz.NAZ_PMP.Value = po.NAZ_PMP.Id.Value;
										break;
									}
                                case 6:
                                    {
										naz.NAZ_PK.Value = po.NAZ_PK.IDK_PR.Value;
										break;
                                    }
							}

							// The referral date and target LPU are copied only for DS_ONK
							// prescriptions, and each only when present.
							if (po.DS_ONK.Value)
							{
								if (!po.NAPR_DATE.IsNull)
                                {
									naz.NAPR_DATE.Value = po.NAPR_DATE.Value;
                                }

								if (po.PerformerLpu != null)
                                {
									naz.NAPR_MO.Value = po.PerformerLpu.LpuCode.Value;
                                }
							}
						}
					}
				}
				else if (research != null)
                {
					// When the main row is a research row, RSLT and ISHOD come from its V009
					// result and V012 outcome, where these are set.
					if (research.V009Result != null)
						ssl.RSLT.Value = research.V009Result.IDRMP.Value;
					if (research.V012Outcome != null)
						ssl.ISHOD.Value = research.V012Outcome.IDIZ.Value;
				}

				//Если результат диспансеризации не указан
				if (ssl.RSLT.IsNull)
                {
					// A missing RSLT is reported, and RSLT_D is then left as it is.
					errBilder.AppendLine("Не указан результат диспансеризации.");
				}
				else if (ssl.RSLT_D.IsNull)
                {
					// RSLT_D is taken from ExaminationBaseBuilder16.HG by the RSLT value, and only
					// while RSLT_D is still empty; an RSLT with no entry there is reported as
					// invalid.
					if (ExaminationBaseBuilder16.HG.TryGetValue(ssl.RSLT.Value, out var recall))
					{
						ssl.RSLT_D.Value = recall;
					}
					else
					{
						errBilder.AppendLine("Результат диспансеризации указан неверно.");
					}
				}

			}
			else
			{
				// Without a main row, PODR is cleared and the case is reported; dates, DET and
				// ED_COL are still filled below.
				ssl.PODR.Value = null; errBilder.AppendLine("Не найден врач закрывший ТМО.");
			}

			// DATE_1 and DET are set only when some counted row supplied a start date; with none,
			// both stay unset.
			if (minDate != DateTime.MaxValue)
			{
				ssl.DATE_1.Value = minDate;
				//Проверка на возраст
				if ((ssl.SchetZap.DR.Value).AddYears(18) > minDate)
				{
					ssl.DET.Value = 1;//Ребенок
				}
				else
				{
					ssl.DET.Value = 0;//Взрослый
				}
			}
			if (maxDate != DateTime.MinValue)
			{
				ssl.DATE_2.Value = maxDate;
			}

			// i counts the rows in ssl.SchetUsls; ED_COL stays unset when there are none.
			var i = 0;
			foreach (Entities.SCHET_USL su in ssl.SchetUsls)
            {
				i++;
				// Every row takes the case DET when it is set.
				if (!ssl.DET.IsNull)
				{
					su.DET.Value = ssl.DET.Value;
				}
				// Refusal rows built above get no doctor of their own, so they take PRVS and
				// CODE_MD from the main row when one was chosen.
				if (sssl != null && su.COMENTU.Value == "ОТКАЗ")
				{
					if (!sssl.PRVS.IsNull)
					{
						su.PRVS.Value = sssl.PRVS.Value;
					}
					if (!sssl.CODE_MD.IsNull)
					{
						su.CODE_MD.Value = sssl.CODE_MD.Value;
					}
				}
			}
			if (i > 0)
            {
				ssl.ED_COL.Value = i;
			}

			// Assigned after the loop, so the CODE_MES1 comparisons inside the loop use the value
			// ssl held when FillSluch was entered.
			ssl.CODE_MES1.Value = ssl.KodPgg.Value;

			// Ties the case to its source event ID and the entity's data index.
			ssl.Event.Value = ((Entities.EVENT_BASE)eb).EventID.Value;
			ssl.EntityIndex.Value = eb.DataIndex;
		}

		/// <summary>
		/// Создать новую структуру.
		/// </summary>
		/// <param name="sz">Вышестоящая структура.</param>
		/// <returns>Новая структура.</returns>
		public override Entities.SCHET_SLUCH CreateNewSluch(Entities.SCHET_ZAP sz)
		{
			// FillSluch casts to SCHET_SLUCH_06, so this must keep creating that type; the new
			// case is added to sz.SchetSluchs before it is returned.
			var sl = (Entities.SCHET_SLUCH_06)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_06", true);
			sz.SchetSluchs.Add(sl);
			return sl;
		}

		/// <summary>
		/// Выражение для выхода на объекты bObj.
		/// </summary>
		/// <param name="bObj">Тип объекта выхода.</param>
		/// <returns>Выражение.</returns>
		public override PriteTra.Expression.ILexem GetBillLexem(PriteTra.Common.BaseObject bObj)
		{
			// Selects events whose EventID equals bObj's primary key as a string.
			return new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.EVENT_BASE.siaEventID), new PriteTra.Expression.ConstOperand(bObj.PrimaryKeyAsString));
		}

		#region DIAGNOSTICS_RESULTS

		/// <summary>
		/// Задача для заполнения объектов SchetUsl по услугам диагностики.
		/// </summary>
		private class DiagnosticsResultUslBuilder06 : SchetUslBuilder
		{
			#region Constructros

			/// <summary>
			/// Конструктор по умолчанию.
			/// </summary>
			/// <param name="schetBuilder"></param>
			internal DiagnosticsResultUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			#endregion

			/// <summary>
			/// ЛПУ.
			/// </summary>
			public override PriteTra.Expression.Path LpuPath => new PriteTra.Expression.Path(Entities.DIAGNOSTICS_RESULTS.sipResearchLpu);

			/// <summary>
			/// Подразделение.
			/// </summary>
			public override PriteTra.Expression.Path DivisionPath => new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision);

			/// <summary>
			/// Назначение.
			/// </summary>
			public override PriteTra.Expression.Path PostPath => new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost);

			/// <summary>
			/// Дата начала.
			/// </summary>
			public override PriteTra.Expression.ILexem DateInPath => new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate);

			/// <summary>
			/// Дата окончания.
			/// </summary>
			public override PriteTra.Expression.ILexem DateOutPath => new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate);

			/// <summary>
			/// Диагноз.
			/// </summary>
			public override PriteTra.Expression.ILexem DsPath => new PriteTra.Expression.Path(Entities.DIAGNOSTICS_RESULTS.siaMkb);

			/// <summary>
			/// Код услуги.
			/// </summary>
			public override PriteTra.Expression.ILexem CodeUslPath => null;

			/// <summary>
			/// Кастомные заполнения.
			/// </summary>
			/// <param name="su">Заполняемый объект.</param>
			/// <param name="sluch">Вышестоящий объект.</param>
			/// <param name="bo">Объект источник.</param>
			/// <param name="errBuilder">Строка ошибки.</param>
			public override void FillCustom(Entities.SCHET_USL su, Entities.SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
			{
				// After the shared fill, adds the quantity and the MZ code of the post's division;
				// the second assignment needs Post and Division to be set.
				base.FillCustom(su, sluch, bo, errBuilder);
				var dr = (Entities.DIAGNOSTICS_RESULTS)bo;
				var sut = (Entities.SCHET_USL_06)su;
				sut.KOL_USL.Value = dr.Quantity.Value;
				sut.PODR.Value = dr.Post.Division.CodeMz.Value;
			}

			/// <summary>
			/// Собрать требуемые атрибуты.
			/// </summary>
			/// <param name="pc">Коллекция.</param>
			public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				// The division code paths and the quantity added here are the values FillCustom
				// reads.
				pc.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCode));
				pc.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCodeMz));
				pc.Add(Entities.DIAGNOSTICS_RESULTS.siaQuantity);
			}
		}

		#endregion



		#region DOCTOR_VISIT_FOR_EXAM_BASE

		/// <summary>
		/// Задача для заполнения объектов SchetUsl по осмотрам врача.
		/// </summary>
		private class DoctorVisitForExamBaseUslBuilder06 : SchetUslBuilder
		{
			#region Constructros

			/// <summary>
			/// Конструктор по умолчанию.
			/// </summary>
			/// <param name="schetBuilder">Менеджер SchetXXX.</param>
			internal DoctorVisitForExamBaseUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			#endregion

			/// <summary>
			/// ЛПУ.
			/// </summary>
			public override PriteTra.Expression.Path LpuPath => new PriteTra.Expression.Path(Entities.VISIT.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu);

			/// <summary>
			/// Подразделение.
			/// </summary>
			public override PriteTra.Expression.Path DivisionPath => new PriteTra.Expression.Path(Entities.VISIT.sipPost, Entities.RESOURCE.sipDivision);

			/// <summary>
			/// Назначение.
			/// </summary>
			public override PriteTra.Expression.Path PostPath => new PriteTra.Expression.Path(Entities.VISIT.sipPost);

			/// <summary>
			/// Дата начала.
			/// </summary>
			public override PriteTra.Expression.ILexem DateInPath => new PriteTra.Expression.Path(Entities.VISIT.siaVisitDate);

			/// <summary>
			/// Дата окончания.
			/// </summary>
			public override PriteTra.Expression.ILexem DateOutPath => new PriteTra.Expression.Path(Entities.VISIT.siaVisitDate);

			/// <summary>
			/// Диагноз.
			/// </summary>
			public override PriteTra.Expression.ILexem DsPath => new PriteTra.Expression.Path(Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.siaMKBCode);

			/// <summary>
			/// Код услуги.
			/// </summary>
			public override PriteTra.Expression.ILexem CodeUslPath => null;

			/// <summary>
			/// Кастомные заполнения.
			/// </summary>
			/// <param name="su">Заполняемый объект.</param>
			/// <param name="sluch">Вышестоящий объект.</param>
			/// <param name="bo">Объект источник.</param>
			/// <param name="errBuilder">Строка ошибки.</param>
			public override void FillCustom(Entities.SCHET_USL su, Entities.SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
			{
				// Adds only PODR over the shared fill, taken from the MZ code of the division of
				// the visit's post.
				base.FillCustom(su, sluch, bo, errBuilder);
				var dv = (Entities.DOCTOR_VISIT)bo;
				var sut = (Entities.SCHET_USL_06)su;
				sut.PODR.Value = dv.Post.Division.CodeMz.Value;
			}

			/// <summary>
			/// Собрать требуемые атрибуты.
			/// </summary>
			/// <param name="pc">Коллекция.</param>
			public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				// Loads the division codes behind the PODR value set in FillCustom.
				pc.Add(new PriteTra.Expression.Path(Entities.VISIT.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCode));
				pc.Add(new PriteTra.Expression.Path(Entities.VISIT.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCodeMz));
			}
		}
		#endregion

		#region EXAMINATION_TYPE_LINK

		/// <summary>
		/// Задача для заполнения объектов SchetUsl по услугам.
		/// </summary>
		private class ExaminationTypeLinkUslBuilder06 : SchetUslBuilder
		{
			#region Constructros

			/// <summary>
			/// Конструктор по умолчанию.
			/// </summary>
			/// <param name="schetBuilder"></param>
			internal ExaminationTypeLinkUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder) { }

			#endregion

			/// <summary>
			/// ЛПУ.
			/// </summary>
			public override PriteTra.Expression.Path LpuPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerLpu);

			/// <summary>
			/// Подразделение.
			/// </summary>
			public override PriteTra.Expression.Path DivisionPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.RESOURCE.sipDivision);

			/// <summary>
			/// Назначение.
			/// </summary>
			public override PriteTra.Expression.Path PostPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost);

			/// <summary>
			/// Дата начала.
			/// </summary>
			public override PriteTra.Expression.ILexem DateInPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.siaExecutionDate);

			/// <summary>
			/// Дата окончания.
			/// </summary>
			public override PriteTra.Expression.ILexem DateOutPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.siaExecutionDate);

			/// <summary>
			/// Диагноз.
			/// </summary>
			public override PriteTra.Expression.ILexem DsPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.siaMkb);

			/// <summary>
			/// Код услуги.
			/// </summary>
			public override PriteTra.Expression.ILexem CodeUslPath => new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaEconomicCode);

			/// <summary>
			/// Собрать требуемые атрибуты.
			/// </summary>
			/// <param name="pc">Коллекция.</param>
			public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				// These four paths load what FillCustom reads from PerformerPost: the LPU code
				// through division, branch and main LPU, the V021 speciality, the V002 profile and
				// the worker's SNILS.
				pc.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipBranch, Entities.BRANCH.sipLpuMain, Entities.LPU_MAIN.siaLpuCode));
				pc.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipV021Speciality, Entities.V021_SPECIALITY.siaId));
				pc.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipV002Profile, Entities.V002_PROFILE.siaId));
				pc.Add(new PriteTra.Expression.Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipWorker, Entities.WORKER.siaSnils));
			}

			/// <summary>
			/// Кастомные заполнения.
			/// </summary>
			/// <param name="su">Заполняемый объект.</param>
			/// <param name="sluch">Вышестоящий объект.</param>
			/// <param name="bo">Объект источник.</param>
			/// <param name="errBuilder">Строка ошибки.</param>
			public override void FillCustom(Entities.SCHET_USL su, Entities.SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);//Для все (LPU, PODR и тд).
				var etl = (Entities.EXAMINATION_TYPE_LINK)bo;
				var sut = (Entities.SCHET_USL_06)su;

				if (etl.PerformerPost != null)
				{
					// The LPU from the post's main LPU is used only when the shared fill left LPU
					// null.
					if (sut.LPU.IsNull)
					{
						sut.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
					}

					// Division and Branch are dereferenced unguarded once PerformerPost is non-null;
					// Worker, V021Speciality and V002Profile are copied only when present.
					if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
						sut.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
					if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
						sut.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
					if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
						sut.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
				}

				// Raised only when neither the shared fill nor the PerformerPost fallback produced
				// an LPU.
				if (sut.LPU.IsEmpty)
				{
					errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
				}
			}

		}

		#endregion

	}
}
