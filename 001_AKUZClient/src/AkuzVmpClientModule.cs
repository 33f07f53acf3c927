/*
 * Supplies the AKUZ side of the VMP client hooks by overriding VmpClientModule members. The hooks
 * read the current organization, post and date from LocalConfiguration, attach diagnostic result
 * files to a VMP event, reload patient data, total plan against closed execution stages per
 * organization, and look up the registration organization from an external patient check. The
 * static OpenVmpEvent links a new movement result to a matching VMP event and closes that event's
 * execution stage. It calls FillStagePostFields on a freshly created stage through the module
 * instance registered under VmpClientModule.Key.
 */
namespace AKUZ.Client
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows.Forms;

	using PriteTra.Common;
	using PriteTra.Common.Apartments;
	using PriteTra.Common.UI;
	using PriteTra.Common.Fields;
	using PriteTra.Entities;
	using PriteTra.Entities.MetaSchema;
	using PriteTra.Entities.MetaSchema.Entity;
	using PriteTra.Processes;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Expression;

	using VCLib.Client;
	using VCLib.Common;
	using VCLib.Common.Collections;
	using VCLib.Exceptions;
	using VCLib.SDProcessing;
	using VCLib.UI.PresentationObjects;
	using VCLib.UI.Printing;
	using VCLib.UI.Processes;
	using VCLib.WinForms.Controls;

	using Entities = AKUZ.Entities;
	using Common = AKUZ.Common;
	using UI = PriteTra.UI;
	using DataObject = VCLib.SDProcessing.DataObject;
	using Process = VCLib.Common.Process;
	using PriteTra.Client;
	using VCLib.Entities.Interface;
	using System.Windows;
	using System.Collections;
	using VCLib.Common.AST;
	using VCLib.Diagnostics;
	using VCLib.Entities;
	using PriteTra.UI.Controls;
	using VCLib.Expressions;
	using AKUZ.Entities;
	using VCLib.Data.SCI;
	using VCLib.Entities.HL7;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
	using OpenFormProcess = PriteTra.Processes.UI.OpenFormProcess;

	/// <inheritdoc />
	internal class AkuzVmpClientModule : VMP.Client.VmpClientModule
	{
		/// <inheritdoc />
		public override string GetOidMo()
		{
			// The null-conditional gives null when the main organization has no EhrRusMdr308
			// reference. LpuMain itself is read without a check.
			return Entities.LocalConfiguration.LpuMain.EhrRusMdr308?.oid.Value;
		}

		/// <inheritdoc />
		public override void FillStagePostFields(VMP.Entities.VMP_EVENT_STAGE stage)
		{
			// The organization and the post's EhrRusUk23amlfl7 are set as references. Name and
			// SNILS are copied as field values from the current post's worker. OpenVmpEvent calls
			// this on an execution result stage it has just created.
			stage.EhrRusMdr308 = Entities.LocalConfiguration.LpuMain.EhrRusMdr308;
			stage.EhrRusUk23amlfl7 = Entities.LocalConfiguration.CurrentPost.EhrRusUk23amlfl7;
			stage.PostFio.Value = Entities.LocalConfiguration.CurrentPost.Worker.FIO.Value;
			stage.PostSnils.Value = Entities.LocalConfiguration.CurrentPost.Worker.Snils.Value;
		}

		/// <inheritdoc />
		public override void AddDiagnosticResult(VMP.Entities.VMP_EVENT vmpEvent, VCLibDataForm form)
		{
			// The list opens with multiple selection and a filter bar. The fetch paths load file
			// creation dates and names, plus the research name and its print template name and
			// content, with each row; the loop below reads all of these.
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = Entities.DIAGNOSTICS_RESULTS._Entity;
			parameters.MultiSelect = true;
			parameters.ShowFilterBar = true;
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaCreateDateTime));
			parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaName));
			parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sipResearch, Entities.MEDICAL_SERVICE.siaName));
			parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sipResearch, Entities.MEDICAL_SERVICE.sipResultPrintTemplate, VCLib.Entities.FILE.siaName));
			parameters.FetchAttributes.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sipResearch, Entities.MEDICAL_SERVICE.sipResultPrintTemplate, VCLib.Entities.FILE.siaContent));
			Criteria crit = new Criteria();
			// The hidden filter has two criteria: a posting date no earlier than one month before
			// the event date (an event on 15 March gives 15 February), and the patient SNILS equal
			// to the event patient's SNILS.
			crit.Add(new Criterion(new Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(vmpEvent.EventDate.Value.AddMonths(-1)), CriterionOperator.GreaterOrEqual));
			crit.Add(new Criterion(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipSNILS, Entities.SNILS.siaSnils), new ConstOperand(vmpEvent.PatientInfo.Snils.Value)));
			parameters.HiddenFilterLexem = crit;
			// The list result is taken with as, so any return other than a QueryResult gives null
			// and nothing is saved.
			QueryResult result = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true) as QueryResult;
			if (result != null)
			{
				if (result.Count > 0)
				{
					// Every new file is added to the clone's VmpStageFiless. The clone is saved
					// once, after all selected results are handled.
					VMP.Entities.VMP_EVENT vmpEvent_ = (VMP.Entities.VMP_EVENT)vmpEvent.Clone();
					foreach (Entities.DIAGNOSTICS_RESULTS dr in result)
					{
						// A result that already has stored files contributes one of them. A result
						// without files gets documents generated by a report process instead.
						if (dr.DiagnosticsResultsFiles.Count > 0)
						{
							// The files are sorted on creation date with the flag list { true },
							// and the first entry after sorting is taken. Its raw siaContent bytes
							// are passed to SetZippedContent along with its name.
							dr.DiagnosticsResultsFiles.Sort(new PathsList((PriteTra.Expression.Step)VCLib.Entities.FILE.siaCreateDateTime), new List<bool>() { true });
							DIAGNOSTICS_RESULTS_FILE drf = (DIAGNOSTICS_RESULTS_FILE)dr.DiagnosticsResultsFiles[0];
							VCLib.Entities.FILE file = (VCLib.Entities.FILE)vmpEvent_.VmpStageFiless.AddNewChild();
							file.Name.Value = drf.Name.Value;
							file.SetZippedContent((byte[])drf.GetAttribute(VCLib.Entities.FILE.siaContent), null);
						}
						else
						{
							// The research's own print template is used only when both Research
							// and its ResultPrintTemplate are set. Otherwise CREATE_DOCUMENT runs
							// with the named template DiagnosticsResultReport, including when
							// Research exists but has no template.
							Process process = null;
							if (dr.Research != null && dr.Research.ResultPrintTemplate != null)
							{
								process = new Process("CREATE_DOCUMENT_FROM_MEMORY", dr);
								process.SetParameterValue("TemplateName", dr.Research.ResultPrintTemplate.Name.Value);
								process.SetParameterValue("TemplateContent", dr.Research.ResultPrintTemplate.Content.Value);
							}
							else
							{
								process = new Process("CREATE_DOCUMENT", dr);
								process.SetParameterValue("Template", "DiagnosticsResultReport");
							}

							// process.Run returns a collection indexed by the process itself. The
							// entry for this process is cast to ReportResults, and each element
							// becomes one new file.
							process.SetParameterValue("NEED_FETCH", true);
							process.SetParameterValue("SMART_FETCH", false);
							ReportResults list = (ReportResults)process.Run()[process];

							foreach (var data in list)
							{
								VCLib.Entities.FILE file = (VCLib.Entities.FILE)vmpEvent_.VmpStageFiless.AddNewChild();
								// The file name becomes the research name plus the extension of
								// the generated name, for example "report.pdf" becomes research
								// name + ".pdf". A generated name without a dot adds no extension.
								// When the generic template is chosen, dr.Research may be null, and
								// the generated name is kept as is.
								int pos = data.FileName.IndexOf(".");
								file.Name.Value = dr.Research == null ? data.FileName : dr.Research.Name.Value + (pos < 0 ? String.Empty : data.FileName.Substring(pos));
								file.SetZippedContent(data.Content, null);
							}
						}
					}
					// Saving happens only when at least one row was selected. The form is
					// refreshed afterwards so it reads the saved state.
					vmpEvent_.Save();
					form.DoRefresh();
				}
			}
		}

		/// <inheritdoc />
		public override void UpdatePatient(VMP.Entities.VMP_EVENT vmpEvent)
		{
			// PatientInfo is fetched first because its PatientID is the lookup key for the query
			// below.
			vmpEvent.FetchAttributes = new PathsCollection();
			vmpEvent.FetchAttributes.Add(new Path(VMP.Entities.VMP_EVENT.sipPatientInfo));
			vmpEvent.Fetch();

			Query queryPatient = new Query();
			queryPatient.Top = 1;
			queryPatient.EntityName = PATIENT._Entity;
			Criteria crit = new Criteria();
			crit.Add(new Criterion(new Path(PATIENT.siaPatientID), new ConstOperand(vmpEvent.PatientInfo.PatientID.Value)));
			queryPatient.Condition = crit;
			queryPatient.ReturnAttributes = PATIENT.GetPCForVMP();
			// Top is 1, so the count is 0 or 1. Zero throws ClientInformationException with a
			// user-facing message, and the event is left unchanged. One match is copied into the
			// event by FillVMPPatien, using the attributes listed by GetPCForVMP.
			QueryResult patientResult = queryPatient.Run();
			if (patientResult.Count == 1)
			{
				Entities.PATIENT patient = (PATIENT)patientResult[0];
				Entities.PATIENT.FillVMPPatien(vmpEvent, patient);
			}
			else
				throw new ClientInformationException("По указанному СНИЛС пациент не найден!");
		}

		/// <inheritdoc />
		public override DataObject GetWorkLoadMo(EHR.Entities.EHR_RUS_FMQD3F8D1M prof, EHR.Entities.EHR_RUS_OO4KHHDI90 vidProf)
		{
			// qvDone counts VMP_EXECUTION_RESULT_STAGE rows in closed status. It is nested inside
			// qvPlan's value list below, so it is evaluated once per plan group.
			QueryValue qvDone = new QueryValue();
			qvDone.EntityName = VMP.Entities.VMP_EXECUTION_RESULT_STAGE.EntityName;
			qvDone.Value = new Count();

			Criteria critDone = new Criteria();
			critDone.Add(
				new Criterion(
				new Path(VMP.Entities.VMP_EXECUTION_RESULT_STAGE.sichCurrentStatus),
				new ConstOperand((int)VMP.Entities.VMP_EXECUTION_RESULT_STAGE_STATUS.enumStatuses.closed)));

			// prof takes precedence, and vidProf is used only when prof is null. The plan query
			// repeats the same choice.
			if (prof != null)
			{
				critDone.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EXECUTION_RESULT_STAGE.sipEhrRusFmqd3f8d1m),
					new BaseObjectOperand(prof)));
			}
			else
			{
				critDone.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EXECUTION_RESULT_STAGE.sipEhrRusOo4khhdi90),
					new BaseObjectOperand(vidProf)));
			}

			// OwnerQueryLevel = 1 points the right-hand path at the enclosing VMP_PLAN query, so a
			// stage counts only when its organization equals the plan row's organization.
			critDone.Add(
				new Criterion(
				new Path(VMP.Entities.VMP_EVENT_STAGE.sipEhrRusMdr308),
				new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308)
					{
						OwnerQueryLevel = 1
					}));
			// The date bounds are 1 January to 31 December of the current year from GetDateTime,
			// whatever the plan row's year is. A next-year plan row therefore gets the same
			// current-year count.
			critDone.Add(
				new Criterion(
				new Path(VMP.Entities.VMP_EXECUTION_RESULT_STAGE.siaHospitalizationDate),
				new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 1, 1)),
				CriterionOperator.GreaterOrEqual));
			critDone.Add(
				new Criterion(
				new Path(VMP.Entities.VMP_EXECUTION_RESULT_STAGE.siaHospitalizationDate),
				new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 12, 31)),
				CriterionOperator.LessOrEqual));
			qvDone.Condition = critDone;

			// qvPlan reads VMP_PLAN rows whose year is the current or the next one, joined by the
			// Or criteria. They are filtered on prof directly, or otherwise on having a plan item
			// with vidProf.
			QueryValue qvPlan = new QueryValue();
			qvPlan.EntityName = VMP.Entities.VMP_PLAN.EntityName;

			Criteria critPlan = new Criteria();

			Criteria critYear = new Criteria(ConditionType.Or);
			critYear.Add(
				new Criterion(
				new Path(VMP.Entities.VMP_PLAN.siaYear),
				new ConstOperand(LocalConfiguration.GetDateTime().Year)));
			critYear.Add(
				new Criterion(
				new Path(VMP.Entities.VMP_PLAN.siaYear),
				new ConstOperand(LocalConfiguration.GetDateTime().Year + 1)));

			if (prof != null)
			{
				critPlan.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_PLAN.sipEhrRusFmqd3f8d1m),
					new BaseObjectOperand(prof)));
			}
			else
			{
				CriterionChildExists qePlanItem = new CriterionChildExists();
				qePlanItem.Path = new Path(VMP.Entities.VMP_PLAN.sicVmpPlanItems);
				qePlanItem.EntityName = VMP.Entities.VMP_PLAN_ITEM.EntityName;
				qePlanItem.Condition = new Criterion(
					new Path(VMP.Entities.VMP_PLAN_ITEM.sipEhrRusOo4khhdi90),
					new BaseObjectOperand(vidProf));
				critPlan.Add(qePlanItem);
			}
			critPlan.Add(critYear);

			qvPlan.Condition = critPlan;
			// Column order matters: index 0 is the organization name, 1 its oid, 2 the year, 3 the
			// summed amount and 4 the qvDone count. The loop below reads the row by these indexes.
			LexemList lex = new LexemList();
			lex.Add(new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaNameEHR));
			lex.Add(new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
			lex.Add(VMP.Entities.VMP_PLAN.siaYear);
			lex.Add(new Sum(VMP.Entities.VMP_PLAN.siaAmount));
			lex.Add(qvDone);
			qvPlan.Value = lex;

			// Rows are grouped by organization name, oid, reference and year. When prof is given,
			// the grouping also includes the profile.
			lex = new LexemList();
			lex.Add(new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaNameEHR));
			lex.Add(new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
			lex.Add(new Path(VMP.Entities.VMP_PLAN.sipEhrRusMdr308));
			lex.Add(VMP.Entities.VMP_PLAN.siaYear);
			if (prof != null)
				lex.Add(VMP.Entities.VMP_PLAN.sipEhrRusFmqd3f8d1m);
			qvPlan.GroupBy = lex;

			QueryValueResult res = qvPlan.Run();

			// Rows are merged per oid through the items dictionary, so each organization appears
			// once as an MO entry in the MoLoadData list.
			DataObject result = DataObject.GetNewInstance("WorkLoadMo");
			DataObjectList loadData = result.SetList("MoLoadData");
			Dictionary<string, DataObject> items = new Dictionary<string, DataObject>();
			foreach (object[] item in res)
			{
				string id = (string)item[1];
				int year = (int)item[2];
				int plan = (int)item[3];
				int done = (int)item[4];

				// Per-row completion percentage, for example done 3 against plan 4 gives 75. A row
				// with a plan sum of zero gives 0.
				decimal dp = plan == 0 ? 0 : ((decimal)done / (decimal)plan) * 100;
				DataObject data;
				if (items.TryGetValue(id, out data))
				{
					// Any year other than the current one goes into the Next fields, since the
					// plan query returns only the current and next years.
					if (year == LocalConfiguration.GetDateTime().Year)
					{
						// Plans add up, and so do the per-row percentages. Two current-year rows
						// with the same oid, 3 of 4 and 1 of 2, give CurrentPlan 6 and CurrentDone
						// 75 + 50 = 125.
						data.Fields["CurrentPlan"] = data.GetInt("CurrentPlan") + plan;
						data.Fields["CurrentDone"] = data.GetDecimal("CurrentDone") + dp;
					}
					else
					{
						data.Fields["NextPlan"] = data.GetInt("NextPlan") + plan;
						data.Fields["NextDone"] = data.GetDecimal("NextDone") + dp;
					}
				}
				else
				{
					// The new entry sets the other year's fields to zero, so later rows can add to
					// them through GetInt and GetDecimal.
					data = loadData.Add("MO");
					data.SetString("MO", (string)item[0]);
					data.SetString("MoId", id);
					if (year == LocalConfiguration.GetDateTime().Year)
					{
						data.SetInt("CurrentPlan", plan);
						data.SetInt("NextPlan", 0);
						data.SetDecimal("CurrentDone", dp);
						data.SetDecimal("NextDone", 0);
					}
					else
					{
						data.SetInt("CurrentPlan", 0);
						data.SetInt("NextPlan", plan);
						data.SetDecimal("CurrentDone", 0);
						data.SetDecimal("NextDone", dp);
					}
					items.Add(id, data);
				}
			}
			return result;
		}

		/// <inheritdoc />
		public override EHR.Entities.EHR_RUS_FMQD3F8D1M GetPostProfile()
		{
			// Returns null when there is no current post.
			return LocalConfiguration.CurrentPost?.EhrRusFmqd3f8d1m;
		}

		/// <inheritdoc />
		public override Criteria GetMoCriteria()
		{
			// The exists subquery over LPU_MAIN compares its EhrRusMdr308 oid with the oid of the
			// outer EHR_RUS_MDR308 row, through OwnerQueryLevel = 1. The criteria therefore keeps
			// only organizations that have an LPU_MAIN record.
			Criteria crit = new Criteria();
			CriterionExists qexist = new CriterionExists();
			qexist.EntityName = Entities.LPU_MAIN._Entity;
			qexist.Condition = new Criterion(
				new Path(Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid),
			new Path(EHR.Entities.EHR_RUS_MDR308.siaoid)
				{
					OwnerQueryLevel = 1
				});
			crit.Add(qexist);
			return crit;
		}

		/// <inheritdoc />
		public override EHR.Entities.EHR_RUS_MDR308 GetRegistrationMo(VMP.Entities.PATIENT_INFO pi, VCLibDataForm form)
		{
			// rmo stays null unless a matching active LPU_MAIN is found, so every message branch
			// below returns null.
			EHR.Entities.EHR_RUS_MDR308 rmo = null;
			PathsCollection paths = new PathsCollection();
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaLastName));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaFirstName));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaFatherName));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaBirthday));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaDocSeries));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaDocNumber));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.siaSnils));
			paths.Add(new Path(VMP.Entities.PATIENT_INFO.sipDocType, VCLib.Entities.ENUMS.siaAlias));
			// Only the identity fields that the import call below needs are fetched, including the
			// document type alias through the ENUMS reference.
			pi.FetchAttributes = paths;
			pi.Fetch();

			// Empty text fields are sent as empty strings, while Birthday is passed as its value.
			// The document type alias is also sent empty when it equals the value the form's
			// EnumHolder returns for DocType and 99. The call returns either a string or a list of
			// Hashtable matches.
			object result = ImportPatientPolisysProcess.Run(pi.LastName.IsEmpty ? String.Empty : pi.LastName.Value, pi.FirstName.IsEmpty ? String.Empty : pi.FirstName.Value, pi.FatherName.IsEmpty ? String.Empty : pi.FatherName.Value, pi.DocSeries.IsEmpty ? String.Empty : pi.DocSeries.Value, pi.DocNumber.IsEmpty ? String.Empty : pi.DocNumber.Value, pi.Birthday.Value, LocalConfiguration.GetDateTime().Date, pi.DocType.Alias.IsEmpty || Object.Equals(pi.DocType.Alias.Value, UIHelper.GetComponent<Entities.EnumHolder>(form, Entities.EnumHolder.Key)["DocType", 99]) ? String.Empty : pi.DocType.Alias.Value, pi.Snils.IsEmpty ? String.Empty : pi.Snils.Value, null, null);
			string errorMessage = result as string;
			if (errorMessage != null)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder("Результаты проверки:");
				sb.AppendLine();
				if (errorMessage != null)
					sb.AppendLine(errorMessage);
				else
					sb.AppendLine("Данные застрахованного лица не найдены");

				// A string result is shown as is in an information box, and the method returns
				// null.
				System.Windows.Forms.MessageBox.Show(errorMessage, "Поиск данных застрахованного лица", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
			else
			{
				List<Hashtable> messages = result as List<Hashtable>;
				if (messages != null && messages.Count > 0)
				{
					// Every branch inside the loop ends in break, so only the first match in the
					// list is examined.
					foreach (Hashtable match in messages)
					{
						string mo = match["LpuCode"] as String;
						if (mo != null && !String.IsNullOrEmpty(mo))
						{
							// Codes longer than six characters are cut to their first six to match
							// LpuCode. Codes of fewer than six characters are reported as incorrect.
							if (mo.Length >= 6)
							{
								// The lookup accepts only an LPU_MAIN active today: DateAdd is on
								// or before today, and DateRemove is empty or on or after today. A
								// returned code 1234567 is searched as 123456, and the first
								// result's EhrRusMdr308 becomes the answer.
								Criteria crit = new Criteria();
								crit.Add(new Criterion(LPU_MAIN.siaDateAdd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
								Criteria c = new Criteria(ConditionType.Or);
								c.Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(null)));
								c.Add(new Criterion(LPU_MAIN.siaDateRemove, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
								crit.Add(c);
								crit.Add(new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(mo.Substring(0, 6))));
								Query query = new Query(Entities.LPU_MAIN._Entity, crit);
								query.ReturnAttributes.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.SSDisplayName));
								query.ReturnAttributes.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
								QueryResult results = query.Run();
								if (results.Count > 0)
								{
									rmo = ((LPU_MAIN)results[0]).EhrRusMdr308;
									break;
								}
								else
								{
									System.Windows.Forms.MessageBox.Show(string.Format("Не найдена МО. В результате проверки прикрепления в ТФОМС получен код: {0}", mo));
									break;
								}
							}
							else
							{
								System.Windows.Forms.MessageBox.Show(string.Format("В результате проверки прикрепления в ТФОМС получен некорректный код МО: {0}", mo));
								break;
							}
						}
						else
						{
							System.Windows.Forms.MessageBox.Show("В результате проверки прикрепления в ТФОМС не найден код МО");
							break;
						}
					}
				}
			}
			return rmo;
		}

		/// <summary>
		/// The linking runs only when all of these hold: mr is new, its payment type equals
		/// EnumHolder's PaymentType 11, the VMP module is loaded with VmpExecution on, mr has no
		/// execution stage yet, canClose is true and discardData is false.
		/// </summary>
		public static void OpenVmpEvent(MOVEMENT_RESULT mr, bool canClose, bool discardData, AKUZDataForm form)
		{
			EnumHolder en = UIHelper.GetComponent<EnumHolder>(form, EnumHolder.Key);
			if (mr.IsNew && mr.PaymentType.Equals((en)["PaymentType", 11]) && VMP.Client.VmpClientModule.IsLoaded() && VMP.Client.VmpClientModule.VmpExecution && mr.VmpExecutionResultStage == null && canClose && !discardData)
			{
				// Top 1 limits the search to a single VMP_EVENT. The conditions below must all
				// match for it to be returned.
				Query queryVmp = new Query();
				queryVmp.EntityName = VMP.Entities.VMP_EVENT.EntityName;
				queryVmp.Top = 1;
				Criteria crit = new Criteria();
				// The Case below tests its branches in order. An event in Open or Created status
				// gets false before any other branch is tried.
				Criteria critClose = new Criteria(ConditionType.Or);
				critClose.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.sichCurrentStatus),
					new ChoiceOperand((int)VMP.Entities.VMP_EVENT_STATUS.enumStatuses.Open, VMP.Entities.VMP_EVENT.EntityName, "CurrentStatus")
					{
					}));
				critClose.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.sichCurrentStatus),
					new ChoiceOperand((int)VMP.Entities.VMP_EVENT_STATUS.enumStatuses.Created, VMP.Entities.VMP_EVENT.EntityName, "CurrentStatus")
					{
					}));
				Criteria critVMPOut = new Criteria();
				// The diagnosis match uses the first three characters of mr's MKB code plus a
				// wildcard, so C50.1 becomes C50% under Like. An MKB code shorter than three
				// characters makes Substring throw ArgumentOutOfRangeException.
				critVMPOut.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.silMedicalCareConfirmationStage, VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE.sipEhrRusV2LJ680EAR, EHR.Entities.EHR_RUS_V2LJ680EAR.siaCodeEHR),
					new ConstOperand(((OUTCOME_OF_INSPECTION)mr).MKBCode.Value.Substring(0, 3) + "%"), CriterionOperator.Like));
				critVMPOut.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.silMedicalCareConfirmationStage, VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus),
					new ChoiceOperand((int)VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE_STATUS.enumStatuses.Approved, VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE.EntityName, "CurrentStatus")
					{
					}));
				// The Not exists condition holds when no MOVEMENT_RESULT references the event's
				// execution result stage, correlated through OwnerQueryLevel = 1. This is one of
				// the two ways caseVMPExec can yield true.
				CriterionExists qexistVMPExec = new CriterionExists();
				qexistVMPExec.EntityName = Entities.MOVEMENT_RESULT._Entity;
				qexistVMPExec.Not = true;
				qexistVMPExec.Condition = new Criterion(
					new Path(Entities.MOVEMENT_RESULT.sipVmpExecutionResultStage),
					new Path(VMP.Entities.VMP_EVENT.silVmpExecutionResultStage)
						{
							OwnerQueryLevel = 1
						});
				PriteTra.Expression.Case caseVMPExec = new PriteTra.Expression.Case()
				.If(new Criterion(
				new Path(VMP.Entities.VMP_EVENT.silVmpExecutionResultStage),
				new BaseObjectOperand(VMP.Entities.VMP_EXECUTION_RESULT_STAGE.EntityName)),
				new ConstOperand(true))
				.If(qexistVMPExec, new ConstOperand(true))
				.Else(new ConstOperand(false));
				critVMPOut.Add(
					new Criterion(caseVMPExec, new ConstOperand(true)));
				// critPol is the alternative route to true. It is checked only when critVMPOut did
				// not match, and it tests the polyclinic stage's diagnosis code and status
				// instead.
				Criteria critPol = new Criteria();
				critPol.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.silMedicalCareConfirmationStage),
					new BaseObjectOperand(VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE.EntityName)));
				critPol.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sipEhrRusV2LJ680EAR, EHR.Entities.EHR_RUS_V2LJ680EAR.siaCodeEHR),
					new ConstOperand(((OUTCOME_OF_INSPECTION)mr).MKBCode.Value.Substring(0, 3) + "%"), CriterionOperator.Like));
				critPol.Add(
					new Criterion(
					new Path(VMP.Entities.VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sichCurrentStatus),
					new ChoiceOperand((int)VMP.Entities.POLYCLINIC_VMP_STAGE_STATUS.enumStatuses.Manual, VMP.Entities.POLYCLINIC_VMP_STAGE.EntityName, "CurrentStatus"), true));
				PriteTra.Expression.Case caseVMPs = new PriteTra.Expression.Case()
				.If(critClose, new ConstOperand(false))
				.If(critVMPOut, new ConstOperand(true))
				.If(critPol, new ConstOperand(true))
				.Else(new ConstOperand(false));
				crit.Add(new Criterion(caseVMPs, new ConstOperand(true)));
				// This also requires an EVENT_BASE that refers to the candidate event's ID and
				// belongs to the same patient as mr's ambulance card. mr is cast to
				// AMBULANCE_CARD_RECORD here and to OUTCOME_OF_INSPECTION above, so it must be of
				// both types or the cast throws.
				CriterionExists qexistSL = new CriterionExists();
				qexistSL.EntityName = Entities.EVENT_BASE._Entity;
				Criteria critSL = new Criteria();
				critSL.Add(
					new Criterion(
					new Path(Entities.EVENT_BASE.sipVmpEvent),
					new Path(VMP.Entities.VMP_EVENT.siaVmpEventID)
					{
						OwnerQueryLevel = 1
					}));
				critSL.Add(new Criterion(
					new Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient),
					new BaseObjectOperand(((AMBULANCE_CARD_RECORD)mr).AmbulanceCard.Patient)));
				qexistSL.Condition = critSL;
				crit.Add(qexistSL);
				queryVmp.Condition = crit;
				queryVmp.ReturnAttributes = new PathsCollection();
				queryVmp.ReturnAttributes.Add(VMP.Entities.VMP_EVENT.silVmpExecutionResultStage);
				queryVmp.ReturnAttributes.Add(new Path(VMP.Entities.VMP_EVENT.silChoiceMedicalCareProviderStage, VMP.Entities.CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusOo4khhdi90, EHR.Entities.EHR_RUS_OO4KHHDI90.siaCodeEHR));
				queryVmp.ReturnAttributes.Add(new Path(VMP.Entities.VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m));
				queryVmp.ReturnAttributes.Add(new Path(VMP.Entities.VMP_EVENT.silVmpExecutionResultStage));
				QueryResult resvpm = queryVmp.Run();
				// At most one event is found. The user must confirm in a Yes/No box before
				// anything is changed.
				if (resvpm.Count == 1)
				{
					if (System.Windows.Forms.MessageBox.Show("Найден открытый ВПМ случай по указаному МКБ. Сцепить его с текущей выпиской? ", "ВМП случай", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						VMP.Entities.VMP_EVENT vmpEvent = (VMP.Entities.VMP_EVENT)resvpm[0];
						if (vmpEvent.VmpExecutionResultStage == null)
						{
							// A missing execution stage is created using the movement date. The
							// post fields are then filled through the module instance obtained
							// from the form's component provider.
							VMP.Entities.VMP_EXECUTION_RESULT_STAGE ers = VMP.Client.VmpClientModule.CreateVmpExecutionResultStage(vmpEvent, mr.MedicalcardRegistration.MovementDate.Value);
							if (ers != null)
							{
								var info = form.SchemaComponent.CI.Provider.GetComponentInfo(VMP.Client.VmpClientModule.Key);
								VMP.Client.VmpClientModule module = info.Get<VMP.Client.VmpClientModule>();
								module.FillStagePostFields(ers);
							}
						}
						// The event's close date comes from mr.DatOut. A new status entry with
						// closed status, the current time and the current user is appended to the
						// execution stage.
						vmpEvent.CloseDate.Value = mr.DatOut.Value;
						vmpEvent.VmpExecutionResultStage.Conclusion.Value = "Лечение оказано";
						VMP.Entities.VMP_EXECUTION_RESULT_STAGE_STATUS vmpCurrentStatus = VMP.Entities.VMP_EXECUTION_RESULT_STAGE_STATUS.GetInstance(true, vmpEvent.VmpExecutionResultStage.Apartment);
						vmpCurrentStatus.VmpEventStage = vmpEvent.VmpExecutionResultStage;
						vmpEvent.VmpExecutionResultStage.VmpStageStatuss.Add(vmpCurrentStatus);
						vmpCurrentStatus.Status.Value = (int)VMP.Entities.VMP_EXECUTION_RESULT_STAGE_STATUS.enumStatuses.closed;
						vmpCurrentStatus.Date.Value = LocalConfiguration.GetDateTime();
						vmpCurrentStatus.BaseUsers = LocalConfiguration.CurrentUser;
						// The event form opens in CreateFromMovResult mode. Only a non-null return
						// links mr to the event's execution stage; a null return leaves mr without
						// one.
						vmpEvent = (VMP.Entities.VMP_EVENT)OpenFormProcess.Run(vmpEvent, true, "CreateFromMovResult", form, new Path(Entities.MOVEMENT_RESULT.sipVmpExecutionResultStage));
						if (vmpEvent != null)
							mr.VmpExecutionResultStage = vmpEvent.VmpExecutionResultStage;
					}
				}
			}
		}
	}
}
