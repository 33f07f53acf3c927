/*
 * Imports recipe rows from an external SQL Server database into local recipe entities through a
 * process named "ImportVC2Recipe". GetProcessKeys advertises the process; Prepare serializes runs
 * with a static event, opens the connection and hands it to the nested Import class. Import.Run
 * preloads lookup storages and a benefit index, then reads each row, resolves its drug, form,
 * patient, doctor and diagnosis, and saves a treatment event plus a regional recipe. Any row that
 * fails a check is logged and skipped, and the log is written to a text file when the reader is
 * exhausted.
 */
using System;
using Microsoft.Data.SqlClient;
using System.IO;
using System.Collections;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;

using VCLib.Common;

using AKUZ.Entities;
using AKUZ.Common;
using PELVETEC.Common;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	internal class ImportVC2RecipeProcessHandler:BaseHandler
	{
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize (info);
			// The enum holder component is captured once here; Run later pulls the EnumHolder from
			// it for the benefit views, and its indexer supplies the event purpose.
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		VCLib.Common.ComponentInfo _enumHolder;

		/// <summary>
		/// Only rows whose fake flag is null or zero and whose recipe date is on or after a fixed
		/// cutoff are read; every column name used through the reader below must be selected here.
		/// </summary>
		public const string ImportRecipeQuery="select serial, number, lgotacode, MkbCde, Finance, RecipeDate, doctorcode, mnncode, rp, lf, dtd, signa, dose, mnnprizn, pacientuniqueid, EdCnt, doctoruniqueid, MKBCde, PacientFIO, Birthday from recipe where isnull(fake, 0) = 0 and RecipeDate >= '2009-01-01'";

		public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
		{
			List<PriteTra.Common.ProcessKey> result=base.GetProcessKeys();
			// Prepare runs the import only for a process with exactly this name, so the two
			// strings must stay equal.
			result.Add(new PriteTra.Common.ProcessKey("ImportVC2Recipe", null));
			return result;
		}

		/// <summary>
		/// Static and initially signalled, so the first caller passes and later imports, from any
		/// handler instance, wait until the running one sets it again.
		/// </summary>
		private static System.Threading.AutoResetEvent autoResetEvent=new System.Threading.AutoResetEvent(true);
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// The status is reset for every process passed in, not just the import.
			process.SetProcesStatus(0, "Подготовка к импорту");
			if(process.Name=="ImportVC2Recipe")
			{
				autoResetEvent.WaitOne();
				try
				{
					using(SqlConnection conn=new SqlConnection(ImportConfiguration.VCSQLServer))
					{
						conn.Open();
						Import import=new Import();
						import.Run(process, conn, _enumHolder);
					}
					process.SetProcesStatus(100, "Процесс завершен");
				}
				finally
				{
					// Released in finally so a failed import does not block every later one.
					autoResetEvent.Set();
				}
			}
		}

		private class Import
		{
			/// <summary>
			/// Holds one formatted line per rejected or failed row, built by AddToErrorLog and
			/// written out by SaveErrorLog.
			/// </summary>
			private ArrayList errors=new ArrayList();

			private void AddToErrorLog(string kod, string message)
			{
				errors.Add(String.Format("Код в АС: {0}, причина: {1}", kod, message));
			}

			private void SaveErrorLog(IEnumerable log, string filename)
			{
				// File.CreateText overwrites an existing file, so each run keeps only its own
				// errors.
				StreamWriter sw=File.CreateText(filename);
				foreach(object obj in log)
				{
					sw.WriteLine(obj);
				}
				sw.Close();
			}



			public void Run(VCLib.Common.Process process, SqlConnection conn, VCLib.Common.ComponentInfo _enumHolder)
			{
				ImportCollector collector=process.GetParameterValue("Collector") as ImportCollector;
				if(collector == null)
				{
					collector = new ImportCollector();
				}
				// Storages below are keyed so that row values can be looked up directly: MNN and
				// TRN by code, medication forms by name, MKB entries by diagnosis code.
				EnumHolder enums = _enumHolder.Get<EnumHolder>();

				BaseObjectStorage<string, MNN> mnns=BaseObjectStorage<string, MNN>.Create(MNN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MNN"));
				BaseObjectStorage<string, TRN> trns=BaseObjectStorage<string, TRN>.Create(TRN.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TRN"));
				BaseObjectStorage<string, PHARM.Entities.MEDICATION_FORMS> medicationForms=BaseObjectStorage<string, PHARM.Entities.MEDICATION_FORMS>.Create(PHARM.Entities.MEDICATION_FORMS.siaName, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("PHARM.MEDICATION_FORMS"));
				BaseObjectStorage<string, MKB> mkbs=BaseObjectStorage<string, MKB>.Create(MKB.siaMCBCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MKB"));

				// Two-level benefit index: benefit view enum code, then benefit code, then
				// benefit. Outer keys are preloaded from the BenefitViews enum, so a benefit whose
				// view code is missing there, or a repeated benefit code within one view, makes
				// the Add calls throw.
				SortedList<int, SortedList<string, BENEFITS>> benefits=new SortedList<int, SortedList<string, BENEFITS>>();
				foreach(VCLib.Entities.ENUMS curEnum in enums["BenefitViews"].TYPES_OF_ENUM)
				{
					benefits.Add(curEnum.Code.Value, new SortedList<string, BENEFITS>());
				}
				Query q=new Query(BENEFITS._Entity);
				q.ReturnAttributes.Add(new Path(BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode));
				q.ReturnAttributes.Add(new Path(BENEFITS.siaBenefitCode));
				foreach(BaseObject o in q.Run())
				{
					BENEFITS b=(BENEFITS)o;
					benefits[b.BenefitViews.Code.Value].Add(b.BenefitCode.Value, b);
				}

				using (SqlCommand cmd=new SqlCommand(ImportRecipeQuery, conn))
				{
					cmd.CommandType=System.Data.CommandType.Text;
					SqlDataReader dr=cmd.ExecuteReader();
					while(dr.Read())
					{
						decimal units;
						// Checks run in this order and each failure logs the row by its raw number
						// and moves to the next row, so nothing is saved for it.
						if(!decimal.TryParse(dr["EdCnt"].ToString(), out units))
						{
							AddToErrorLog("РЕЦЕПТ №"+dr["Number"].ToString(), "Неправильно указано колическво единиц");
							continue;
						}
						int recipe_number;
						if(!int.TryParse(dr["Number"].ToString(), out recipe_number))
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Неправильный номер рецепта");
							continue;
						}
						MNN_REGIONAL mnnRegional=null;
						TRN_REGIONAL trnRegional=null;
						// The dose view with code 0 is fetched for every row and used both for new
						// drug forms and for the recipe.
						Query queryDoses=new Query("PHARM.DOSE_VIEW",
							new Criterion(PHARM.Entities.DOSE_VIEW.siaCode, new ConstOperand(0)));
						PHARM.Entities.DOSE_VIEW dose=(PHARM.Entities.DOSE_VIEW)queryDoses.Run()[0];
						PHARM.Entities.MEDICATION_FORMS medForms;
						if(!medicationForms.TryGetValue(dr["LF"].ToString().Trim(), out medForms)) medForms=null;
						int doseCount;
						string dtdStr = dr["dtd"].ToString().Replace("№", "").Trim();
						// Example: dtd "№ 20 табл" becomes "20 табл"; Split with the capture group
						// gives "", "20", " табл", so element 1 is "20". Text without digits fails
						// IsMatch and falls back to a count of 1.
						Regex regex = new Regex(@"[a-zA-Zа-яА-Я]*([0-9]+)[a-zA-Zа-яА-Я]*");
						if (!regex.IsMatch(dtdStr) || !int.TryParse(regex.Split(dtdStr)[1], out doseCount))
						{
							doseCount = 1;
						}
						MNN mnn;
						TRN trn;

						int mnnCode;
						// A non-numeric drug code goes to the else branch and rejects the row;
						// mnnprizn "0" selects the MNN path, any other value the TRN path.
						if(int.TryParse(dr["mnncode"].ToString(), out mnnCode))
						{
							if (dr["mnnprizn"].ToString().Trim() == "0")
							{
								if (!mnns.TryGetValue(mnnCode.ToString(), out mnn))
								{
									AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Препарат не найден в справочнике");
									continue;
								}
								// Forms are searched by drug and medication form first, then by
								// drug alone; only if both return nothing is a new form saved with
								// the row's dose and count.
								Criteria formsCriteria=new Criteria(ConditionType.And);
								formsCriteria.Add(new Criterion(DRUG_FORM.sipMnn, new BaseObjectOperand(mnn)));
								if (medForms != null) formsCriteria.Add(new Criterion(DRUG_FORM.sipMedicationForms, new BaseObjectOperand(medForms)));
								Query qForms=new Query("AKUZ.MNN_FORMS", formsCriteria);
								qForms.ReturnAttributes.Add(new Path(DRUG_FORM.siaDoseCount));
								PriteTra.Common.QueryResult qFormsResult = qForms.Run();
								if (qFormsResult.Count == 0)
								{
									qForms=new Query("AKUZ.MNN_FORMS",
										new Criterion(DRUG_FORM.sipMnn, new BaseObjectOperand(mnn)));
									qForms.ReturnAttributes.Add(new Path(DRUG_FORM.siaDoseCount));
									qFormsResult = qForms.Run();
									if (qFormsResult.Count == 0)
									{
										MNN_FORMS form=(MNN_FORMS)BaseObject.GetInstance(MNN_FORMS._Entity);
										form.Mnn=mnn;
										form.MedicationForms=medForms;
										form.DoseView=dose;
										form.Dose.Value=dr["dose"].ToString();
										form.DoseCount.Value=doseCount;
										form.Doses.Value=0;
										form.Save();
									}
								}
								else
								{
									MNN_FORMS f=(MNN_FORMS)qFormsResult[0];
								}
								int doseDifference = doseCount;
								foreach (MNN_FORMS f in qFormsResult)
								{
									if (doseDifference > Math.Abs(f.DoseCount.Value - doseCount))
										doseDifference = Math.Abs(f.DoseCount.Value - doseCount);
								}
								// Example: Rp "Amoxicillinum" becomes the LIKE pattern
								// "Amoxicillin%", matching regional names that start with the
								// stem.
								string rp=dr["Rp"].ToString();
								if (rp.EndsWith("um"))
								{
									rp=rp.Substring(0, rp.Length-2);
								}
								rp+="%";
								qForms=new Query("AKUZ.MNN_REGIONAL",
									new Criteria(ConditionType.And)
									.Add(new Criterion(MNN_REGIONAL.siaNameLat, new ConstOperand(rp), CriterionOperator.Like)));
								qForms.ReturnAttributes.Add(MNN_REGIONAL.siaMedicationForm);
								qFormsResult=qForms.Run();
								// The last match is kept unless one has a medication form whose
								// dot-free text occurs in the row's LF value, in which case that
								// one is kept; with no matches the regional drug stays null.
								foreach(MNN_REGIONAL f in qFormsResult)
								{
									mnnRegional=f;
									if (!f.MedicationForm.IsEmpty && dr["lf"].ToString().Trim().Contains(f.MedicationForm.Value.Replace(".", ""))) 
									{
										break;
									}
								}
							}
							else
							{
								if (!trns.TryGetValue(mnnCode.ToString(), out trn))
								{
									AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Препарат не найден в справочнике");
									continue;
								}
								// Same steps as the MNN path above, applied to trade names and
								// their regional entries.
								Criteria formsCriteria = new Criteria(ConditionType.And);
								formsCriteria.Add(new Criterion(TRN_FORMS.sipTrn, new BaseObjectOperand(trn)));
								if (medForms != null) formsCriteria.Add(new Criterion(DRUG_FORM.sipMedicationForms, new BaseObjectOperand(medForms)));
								Query qForms = new Query("AKUZ.TRN_FORMS", formsCriteria);
								qForms.ReturnAttributes.Add(new Path(DRUG_FORM.siaDoseCount));
								PriteTra.Common.QueryResult qFormsResult = qForms.Run();
								if (qFormsResult.Count == 0)
								{
									qForms = new Query("AKUZ.TRN_FORMS",
										new Criterion(TRN_FORMS.sipTrn, new BaseObjectOperand(trn)));
									qForms.ReturnAttributes.Add(new Path(DRUG_FORM.siaDoseCount));
									qFormsResult = qForms.Run();
									if (qFormsResult.Count == 0)
									{
										TRN_FORMS form = (TRN_FORMS)BaseObject.GetInstance(TRN_FORMS._Entity);
										form.Trn = trn;
										form.MedicationForms = medForms;
										form.DoseView = dose;
										form.Dose.Value = dr["dose"].ToString();
										form.DoseCount.Value = doseCount;
										form.Doses.Value = 0;
										form.Save();
									}
								}
								else
								{
									TRN_FORMS f = (TRN_FORMS)qFormsResult[0];
								}
								int doseDifference = doseCount;
								foreach (TRN_FORMS f in qFormsResult)
								{
									if (doseDifference > Math.Abs(f.DoseCount.Value - doseCount))
										doseDifference = Math.Abs(f.DoseCount.Value - doseCount);
								}
								string rp = dr["Rp"].ToString();
								if (rp.EndsWith("um"))
								{
									rp = rp.Substring(0, rp.Length - 2);
								}
								rp += "%";
								qForms = new Query("AKUZ.TRN_REGIONAL",
									new Criteria(ConditionType.And)
									.Add(new Criterion(TRN_REGIONAL.siaNameLat, new ConstOperand(rp), CriterionOperator.Like)));
								qForms.ReturnAttributes.Add(TRN_REGIONAL.siaMedicationForm);
								qFormsResult = qForms.Run();
								foreach (TRN_REGIONAL f in qFormsResult)
								{
									trnRegional = f;
									if (!f.MedicationForm.IsEmpty && dr["lf"].ToString().Trim().Contains(f.MedicationForm.Value.Replace(".", "")))
									{
										break;
									}
								}
							}
						}
						else
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Препарат не найден в справочнике");
							continue;
						}

						DateTime birthday;
						if (!DateTime.TryParse(dr["Birthday"].ToString(), out birthday))
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Неправильная дата рождения пациента.");
							continue;
						}
						Criteria cr = new Criteria(ConditionType.And);
						// The patient is found by exact full name and birthday, and the row is
						// skipped when the cards found belong to more than one patient.
						cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO), new ConstOperand(dr["PacientFIO"].ToString().Trim())));
						cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), new ConstOperand(birthday.Date)));
						Query qq = new Query(AMBULANCE_CARD._Entity, cr);
						qq.ReturnAttributes.Add(new Path(AMBULANCE_CARD.siaNumber));
						qq.TempTableMode = true;
						PriteTra.Common.QueryResult qRes = qq.Run();
						// Rows without any matching ambulance card are rejected here before the
						// uniqueness check below.
						if (qRes.Count == 0)
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Не найден пациент");
							continue;
						}
						AMBULANCE_CARD ac = (AMBULANCE_CARD)qRes[0];
						bool severalPatients = false;
						foreach (AMBULANCE_CARD c in qRes)
							severalPatients |= !BaseObject.Equals(c.Patient, ac.Patient);
						if (severalPatients)
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Найдено несколько пациентов с таким ФИО");
							continue;
						}

						// The doctor is the first post whose code equals the trimmed doctor code.
						Query queryDoctors=new Query(POST._Entity, new Criterion(POST.siaCode, new ConstOperand(dr["doctorcode"].ToString().Trim())));
						PriteTra.Common.QueryResult qResult = queryDoctors.Run();
						if (qResult.Count == 0)
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Не найден врач.");
							continue;
						}
						POST doctor = qResult[0] as POST;
						MKB mkb;
						if (!mkbs.TryGetValue(dr["MKBCde"].ToString().Trim(), out mkb))
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Указан неверный диагноз");
							continue;
						}
						// The diagnosis code saved is the one held by the dictionary entry, not
						// the raw column text.
						string mcbCode = mkb.MCBCode.Value;
						DateTime recipeDate;
						if (!DateTime.TryParse(dr["RecipeDate"].ToString(), out recipeDate))
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), "Неправльно указана дата рецепта.");
							continue;
						}
						TREATMENT_EVENT te=(TREATMENT_EVENT)BaseObject.GetInstance(TREATMENT_EVENT._Entity);
						te.AmbulanceCard=ac;
						te.EventPerpose = enums["DirectionPerpose", 7, te.Apartment];
						te.EventDate.Value=recipeDate;
						te.CloseDate.Value=recipeDate;
						RECIPE recipe;
						// A row with Finance "1" throws here, which leaves Run before the error
						// log is saved and ends the whole import.
						if (dr["Finance"].ToString().Trim() == "1")
						{
							// Recipes are created through the event's Apartment so they belong to
							// the same one as the event.
							RECIPE_FEDERAL recipeFederal=(RECIPE_FEDERAL)te.Apartment.GetInstance(RECIPE_FEDERAL._Entity);
							recipeFederal.AmbulanceEvent=te;
							throw new NotImplementedException("Загрузка рецептов из второй версии не поддерживается.");
						}
						RECIPE_REGIONAL recipeRegional=(RECIPE_REGIONAL)te.Apartment.GetInstance(RECIPE_REGIONAL._Entity);
						recipeRegional.AmbulanceEvent=te;
						// Only the regional drug matching the path chosen above is set; the other
						// stays unset.
						if(dr["mnnprizn"].ToString().Trim() == "0")
						{
							recipeRegional.MnnRegional=mnnRegional;
						}
						else
						{
							recipeRegional.TrnRegional=trnRegional;
						}
						recipeRegional.MedicationForms=medForms;
						recipeRegional.RRDoseView=dose;
						recipeRegional.Dose.Value=dr["dose"].ToString();
						recipeRegional.DoseCount.Value=doseCount;
						recipe=recipeRegional;
						recipe.Serial.Value = dr["Serial"].ToString();
						recipe.Number.Value = recipe_number;
						recipe.RecipeDate.Value = recipeDate;
						recipe.Period.Value = 0;
						recipe.Discount.Value = 1;
						recipe.UnitsCount.Value = units;
						recipe.Signa.Value = dr["Signa"].ToString();
						// Example: finance 2 with lgota "057" gives finance 2 and lgota "57";
						// finance 2 with "012" gives finance 3 and "12"; any other finance becomes
						// 1 with lgota unchanged. The result must be an outer key of the benefit
						// index.
						int finance=(int)dr["Finance"];
						string lgota=(string)dr["lgotacode"];
						if( finance==2 ) if(lgota=="057" || lgota=="57") { finance=2; lgota=int.Parse(lgota).ToString(); }
							else { finance=3; lgota=int.Parse(lgota).ToString(); }
						else finance=1;
						BENEFITS benefit;
						// An unknown benefit code falls back to "085" in view 1 or "57" in view 2;
						// those entries must exist or the lookup throws.
						if(!benefits[finance].TryGetValue(lgota, out benefit))
						{
							if(finance==1) benefit=benefits[1]["085"];
							else benefit=benefits[2]["57"];
						}
						recipe.Benefits=benefit;
						recipe.Post=doctor;
						recipe.MKBCode.Value=mcbCode;
						recipe.Deleted.Value=false;
						try
						{
							// The event is saved before the recipe that points to it; a failure in
							// either is logged under the row number and the loop continues.
							te.Save();
							recipe.Save();
						}
						catch (Exception ex)
						{
							AddToErrorLog("РЕЦЕПТ №" + dr["Number"].ToString(), ex.Message);
						}
					}
				}
				// Written only after the reader ends normally, to a fixed path on drive C.
				SaveErrorLog(errors, @"C:\RECIPE_ERR.TXT");
			}
		}
	}
}
