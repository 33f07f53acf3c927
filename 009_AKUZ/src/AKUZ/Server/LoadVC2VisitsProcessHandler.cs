/*
 * Imports outpatient visits for a date range from an external SQL Server database into AKUZ
 * entities. Prepare, for a process named LoadVC2Visits, serializes runs with a static
 * AutoResetEvent, opens a connection, reads the DateBegin and DateEnd parameters and hands them to
 * a fresh Import. Import.Run reads each visit row and matches it to an ambulance card by patient
 * name and birthday. It then builds a treatment event, a doctor inspection and an outcome record,
 * and saves the event. Rows that fail a check are logged and skipped, and the log is written to a
 * text file at the end; Initialize must run first so the enum holder is available.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using Microsoft.Data.SqlClient;
using VCLib.Common;
using PELVETEC.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
	internal class LoadVC2VisitsProcessHandler : BaseHandler
	{
		#region Fields

		/// <summary>
		/// Resolved in Initialize; Run calls Get on it for every row to obtain the EnumHolder used
		/// for enum lookups by category and code.
		/// </summary>
		private ComponentInfo _enumHolder;
		#endregion

		/// <summary>
		/// Must run before Prepare, because Prepare passes _enumHolder into Import.Run, where it is
		/// used without a null check.
		/// </summary>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);

			this._enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		/// <summary>
		/// Extends the base key list rather than replacing it; Prepare compares process.Name with
		/// the same string, so the two must stay in sync.
		/// </summary>
		public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
		{
			var list = base.GetProcessKeys();
			list.Add(new ProcessKey("LoadVC2Visits", null));
			return list;
		}

		/// <summary>
		/// Holds the error list for a single run; Prepare creates a new instance each time, so
		/// entries never carry over between runs.
		/// </summary>
		private class Import
		{
			#region Fields

			private ArrayList errors = new ArrayList();

			#endregion

			/// <summary>
			/// Each entry becomes one line combining the identifier passed as kod with the reason;
			/// it is used for every skipped row and every failed save.
			/// </summary>
			private void AddToErrorLog(string kod, string message)
			{
				errors.Add(String.Format("Код в АС: {0}, причина: {1}", kod, message));
			}

			/// <summary>
			/// File.CreateText replaces any existing file, so each run overwrites the previous log;
			/// an empty error list still produces an empty file.
			/// </summary>
			private void SaveErrorLog(IEnumerable log, string filename)
			{
				var sw = File.CreateText(filename);
				foreach (var foo in log)
					sw.WriteLine(foo);
				sw.Close();
			}

            /// <summary>
            /// Each reader row is handled on its own: a failed check logs the row and continues
            /// with the next one, so one bad visit does not stop the run.
            /// </summary>
            public void Run(Process process, SqlConnection conn, DateTime dateBegin, DateTime dateEnd, ComponentInfo _enumHolder)
			{
				var collector = (ImportCollector)process.GetParameterValue("Collector");
				if (collector == null)
					collector = new ImportCollector();

				var MKBs = BaseObjectStorage<string, AKUZ.Entities.MKB>.Create(AKUZ.Entities.MKB.siaMCBCode,
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MKB"));

				// Visit purposes are keyed by integer code and posts by string code; both storages
				// are queried per row below through ContainsKey and the indexer.
				var VisitPurposes = BaseObjectStorage<int, AKUZ.Entities.VISIT_PURPOSE>.Create(AKUZ.Entities.VISIT_PURPOSE.siaCode,
					null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.VISIT_PURPOSE"));
                
                var Posts = BaseObjectStorage<string, AKUZ.Entities.POST>.Create(AKUZ.Entities.POST.siaCode,
                    null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POST"));

                // The dates are inlined as yyyy-MM-dd into the two placeholders, and BETWEEN is
                // inclusive, so if VisitDate carries a time of day, visits after midnight on
                // dateEnd fall outside the range.
                using (var cmd = new SqlCommand(string.Format(ImportVisitsQuery,
                                    dateBegin.ToString("yyyy-MM-dd"),
                                    dateEnd.ToString("yyyy-MM-dd")), conn))
                {
                    cmd.CommandType = CommandType.Text;
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        DateTime birthday;
                        // The birthday is parsed from its string form with the current culture; a
                        // null or unparsable value skips the row because the patient match needs
                        // it.
                        if (!DateTime.TryParse(reader["Birthday"].ToString(), out birthday))
                        {
                            AddToErrorLog("посещение " + reader["VisitID"].ToString(), "Неправильная дата рождения пациента.");
                            continue;
                        }

                        // Both conditions must hold: the patient's full name must equal the
                        // trimmed PacientFIO and the birthday must equal the parsed date.
                        Criteria criteria = new Criteria(ConditionType.And);
                        criteria.Add(new Criterion(new Path((Step)AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO), new ConstOperand(reader["PacientFIO"].ToString().Trim())));
                        criteria.Add(new Criterion(new Path((Step)AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday), new ConstOperand(birthday)));
                        Query query = new Query("AKUZ.AMBULANCE_CARD", criteria);
                        query.ReturnAttributes.Add(new Path((Step)AKUZ.Entities.AMBULANCE_CARD.siaNumber));
                        query.TempTableMode = true;
                        QueryResult result = query.Run();
                        if (result.Count == 0)
                        {
                            AddToErrorLog("посещение " + reader["VisitID"].ToString(), "Не найден пациент.");
                            continue;
                        }
                        // When several cards match, the first one in the result is used.
                        AKUZ.Entities.AMBULANCE_CARD card = (AKUZ.Entities.AMBULANCE_CARD)result[0];

                        // This lookup only checks that the post exists. The post assigned further
                        // down comes from the Posts storage using the same trimmed DocCode.
                        Query postQuery = new Query("AKUZ.POST", new Criterion(AKUZ.Entities.POST.siaCode, new ConstOperand(reader["doccode"].ToString().Trim())));
                        QueryResult postResult = postQuery.Run();
                        if (postResult.Count == 0)
                        {
                            AddToErrorLog("посещение " + reader["VisitID"].ToString(), "Не найден врач.");
                            continue;
                        }
                        var post = postResult[0];

                        // Both objects are created in the card's apartment, the same one the enum
                        // lookups and the outcome record use below.
                        AKUZ.Entities.TREATMENT_EVENT te = (AKUZ.Entities.TREATMENT_EVENT)card.Apartment.GetInstance("AKUZ.TREATMENT_EVENT", true);
                        AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION di = (AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)card.Apartment.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true);


                        AKUZ.Entities.EnumHolder er = _enumHolder.Get<AKUZ.Entities.EnumHolder>();

                        string visitID = reader["VisitID"].ToString();


                        // The query turns a null First into 1, so only an explicit 2 gives mark 2;
                        // any other value gives mark 1.
                        if (reader["First"].ToString().Trim() == "2")
                        {
                            di.VisitMark.Value = 2;
                        }
                        else
                        {
                            di.VisitMark.Value = 1;
                        }


                        int visitPurposeID;
                        // The purpose code must parse and also exist in VisitPurposes; the event
                        // purpose is then set from DirectionPerpose with a fixed code, whatever
                        // the visit purpose is.
                        if (int.TryParse(reader["VisitPurpose"].ToString(), out visitPurposeID)
                            && VisitPurposes.ContainsKey(visitPurposeID))
                        {
                            di.VisitPurpose = VisitPurposes[visitPurposeID];
                            te.EventPerpose = er["DirectionPerpose", 7, te.Apartment];
                        }
                        else
                        {
                            AddToErrorLog("visit " + visitID, "Неправильно указана цель посещения");
                            card.AmbulanceEvents.Remove(te);
                            continue;
                        }

                        DateTime visitDate;
                        // One parsed date feeds the inspection date and both the opening and
                        // closing dates of the event, so each imported event opens and closes on
                        // the visit day.
                        if (DateTime.TryParse(reader["VisitDate"].ToString(), out visitDate))
                        {
                            di.VisitDate.Value = visitDate;
                            te.EventDate.Value = visitDate;
                            te.CloseDate.Value = visitDate;
                        }
                        else
                        {
                            AddToErrorLog("visit " + visitID, "Неправильная дата посещения");
                            card.AmbulanceEvents.Remove(te);
                            continue;
                        }

                        int visitPlace;
                        // Only place codes 1 to 4 are accepted; for example, 0 or 5 skips the row.
                        if (int.TryParse(reader["VisitPlace"].ToString(), out visitPlace)
                            && visitPlace >= 1 && visitPlace <= 4)
                        {
                            di.VisitLocation.Value = visitPlace;
                        }
                        else
                        {
                            AddToErrorLog("visit " + visitID, "Не указано место приема");
                            card.AmbulanceEvents.Remove(te);
                            continue;
                        }

                        string doctorCode = reader["DocCode"].ToString().Trim();
                        if (Posts.ContainsKey(doctorCode))
                        {
                            di.Post = Posts[doctorCode];
                        }
                        else
                        {
                            AddToErrorLog("visit " + visitID, "Не указано место приема");
                            card.AmbulanceEvents.Remove(te);
                            continue;
                        }

                        di.EntryType = er["EntryType", 1, di.Apartment];

                        string expertReport = null;
                        // A null MKB leaves expertReport null, so the outcome's MKB code is stored
                        // as null.
                        if (!(reader["MKB"] is DBNull))
                        {
                            expertReport = reader["MKB"].ToString().Trim();
                        }

                        VCLib.Entities.ENUMS outcomePoly;
                        int finishReason;
                        // A FinishReason code maps directly to the OutcomePoly entry with the same
                        // code when one exists. Otherwise reason 2 falls back to code 20, and any
                        // other unmatched or unparsable reason falls back to code 11. For example,
                        // reason 2 with no entry 2 ends up with 20, and reason 5 with no entry 5
                        // ends up with 11.
                        if (int.TryParse(reader["FinishReason"].ToString(), out finishReason))
                        {
                            outcomePoly = er["OutcomePoly", finishReason, null];

                            if (outcomePoly == null)
                            {
                                if (finishReason == 2)
                                    outcomePoly = er["OutcomePoly", 20, null];
                                else
                                    outcomePoly = er["OutcomePoly", 11, null];
                            }
                        }
                        else
                        {
                            outcomePoly = er["OutcomePoly", 11, null];
                        }

                        // Each relation is set from both sides before the outcome record is built,
                        // because the outcome reads the card back through di.AmbulanceEvent.
                        te.DoctorInspections.Add(di);
                        di.AmbulanceEvent = te;

                        card.AmbulanceEvents.Add(te);
                        te.AmbulanceCard = card;

                        AKUZ.Entities.OUTCOM_OF_INSPECTION oi = (AKUZ.Entities.OUTCOM_OF_INSPECTION)di.Apartment.GetInstance("AKUZ.OUTCOM_OF_INSPECTION", true);
                        di.OutcomeRecord = oi;

                        oi.AmbulanceEvent = te;
                        oi.AmbulanceCard = di.AmbulanceEvent.AmbulanceCard;
                        // The posting date comes from GetLastDoctorVisit on the inspection, called
                        // after di has been added to te.
                        oi.PostingDate.Value = di.GetLastDoctorVisit().VisitDate.Value;

                        oi.Outcome = outcomePoly;
                        oi.MKBCode.Value = expertReport;

                        int condition;
                        // SicknessMode is set only when Charachter parses as an integer; otherwise
                        // the new outcome record keeps its initial value.
                        if (int.TryParse(reader["Charachter"].ToString(), out condition))
                            oi.SicknessMode = er["SicknessMode", condition, oi.Apartment];

                        oi.Post = di.Post;

                        // Only te.Save is called here; a failure is logged with the exception
                        // message, and the loop moves on to the next row.
                        try
                        {
                            te.Save();
                        }
                        catch (Exception ex)
                        {
                            AddToErrorLog("Посещение " + reader["VisitID"].ToString(), ex.Message);
                        }
                    }
                }

				// The log is written once after all rows, to a fixed path; an exception thrown
				// earlier, for example by the reader, means no log file is written.
				SaveErrorLog(errors, "C:\\VISIT_ERR.TXT");
			}
		}

		/// <summary>
		/// Joins each visit to Users twice, once as patient P and once as doctor D, and the two
		/// placeholders take the inclusive date bounds. Under SQL Server's default null handling, a
		/// null in any name part makes PacientFIO null, and the patient match for that row then
		/// fails.
		/// </summary>
		public const string ImportVisitsQuery = @"select VisitID, PacientUniqueID, DoctorUniqueID, VisitPurpose, VisitDate, VisitVid, VisitPlace, isnull(Finished, 0) [Finished], FinishReason, OmsCorrection, OmsCostID, D.DocCode, D.SpecCode, isnull(First, 1) [First], dbo.getMainMKB(V.VisitID) [MKB], dbo.getMainCharachter(V.VisitID) [Charachter], P.LastName + ' ' + P.FirstName + ' ' + P.FatherName [PacientFIO], P.Birthday from visits V inner join Users P on P.UniqueID = V.PacientUniqueID inner join Users D on D.UniqueID = V.DoctorUniqueID where VisitDate between '{0}' and '{1}'";

		/// <summary>
		/// Static and created signaled, so the first Prepare goes ahead while later calls block
		/// until Set; every instance of this handler shares it.
		/// </summary>
		private static AutoResetEvent autoResetEvent = new AutoResetEvent(true);

		/// <summary>
		/// For any other process name, only the status update happens.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			process.SetProcesStatus(0, "Подготовка к импорту");
			if (process.Name == "LoadVC2Visits")
			{
				// Blocks while another import holds the event; the finally block releases it even
				// when the import throws.
				autoResetEvent.WaitOne();
				try
				{
					using (SqlConnection conn = new SqlConnection(ImportConfiguration.VCSQLServer))
					{
						conn.Open();

						// Both parameters are cast directly, so a missing or non-DateTime value
						// throws before the import starts, and the event is still released.
						DateTime dateBegin = (DateTime)process.GetParameterValue("DateBegin");
						DateTime dateEnd = (DateTime)process.GetParameterValue("DateEnd");

						new Import().Run(process, conn, dateBegin, dateEnd, _enumHolder);
					}
					// The completion status is set only when Run returns normally, after the
					// connection has been disposed.
					process.SetProcesStatus(100, "Процесс завершен");
				}
				finally
				{
					autoResetEvent.Set();
				}
			}
		}
	}
}
