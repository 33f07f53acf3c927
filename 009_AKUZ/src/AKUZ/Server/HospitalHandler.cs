/*
 * Serves two jobs for hospital cases. The GetNumberIB process computes the next case number for
 * one LPU code, year and admission division. It reads the last generated value from
 * AKUZ.GEN_NUMBERS, skips numbers already used by matching emergency events of that year, advances
 * the generator and returns the number in processOutput, under a lock taken on the number name.
 * Notify keeps the mcr column of AKUZ.T_EMERGENCY_EVENT in step with MEDICALCARD_REGISTRATION
 * objects. It sets the column after an insert and clears it before a delete, using direct SQL in
 * the current server transaction.
 */
using PriteTra;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.Server.Delegates;
using PriteTra.Server.Holders;
using PriteTra.Server.Processing;
using PriteTra.Server.Security;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using AKUZ.Entities;

namespace AKUZ.Server
{
    class HospitalHandler : BaseHandler
    {
        /// <summary>
        /// Wait and Set are called with the number name, so the lock is taken per LPU code, year
        /// and division string.
        /// </summary>
        private static readonly Locker<string> PIX_Locker = new Locker<string>();

        /// <summary>
        /// Subscribes to inserts and deletes of MEDICALCARD_REGISTRATION, which are handled in
        /// Notify.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.BaseObjectProcess.KERNEL_INSERT, "AKUZ.MEDICALCARD_REGISTRATION"));
            keys.Add(new ProcessKey(PriteTra.Processes.BaseObjectProcess.KERNEL_DELETE, "AKUZ.MEDICALCARD_REGISTRATION"));
            return keys;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetNumberIB"));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetNumberIB")
            {
                // The unboxing casts require EventDate, EventID and IDNumberCard to be of exactly
                // these value types.
                DateTime eventDate = (DateTime)process.GetParameterValue("EventDate");
                string codeCardLpu = (string)process.GetParameterValue("CodeCardLpu");
                Guid eventId = (Guid)process.GetParameterValue("EventID");
                int idNumberCard = (int)process.GetParameterValue("IDNumberCard");
                // The generator name is the LPU code, the event year and the division number
                // joined by slashes, so each combination of the three gets its own name.
                string number_name = String.Format("{0}/{1}/{2}", codeCardLpu, eventDate.Year, idNumberCard);

                // The name is released in finally, so an exception during generation still frees
                // it.
                PIX_Locker.Wait(number_name);
                try
                {
                    //Определяем следующий IB по текущей дате, ГУЗ, подразделению
                    //инкрементируем геномер в AKUZ.GEN_NUMBERS
                    //подставляем сгенерированный, далее проверяем, нет ли для него средлучая с другим id карты

                    //получаем QueryValue с последним сгенерированным значением номера для текущего подразделения (номера генерируются в ЕИС)
                    const string numberType = "AKUZ.GEN_NUMBERS";
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(GEN_NUMBERS.siaNumberName), number_name));
                    QueryValue query = new QueryValue(numberType, criteria) { Top = 1, Value = GEN_NUMBERS.siaNextNumber };
                    QueryValueResult res = query.Run();

                    // Without a GEN_NUMBERS row for this name, the number is 1, the generator is
                    // advanced by one, and no collision check runs.
                    int nIB = 1;
                    int count = 1;
                    if (res.Count > 0)
                    {
                        // The first candidate is the stored value plus one.
                        nIB = (int)res[0][0] + 1;

                        //получаем список IB для данного подразделения, ГУЗ, года
                        //начинаем с nIB, проверяем первое из списка - если совпадает с nIB увеличиваем nIB на 1
                        //берем второе, если еще совпадает - увеличиваем, если нет - first.next - nIB - count сгенерируем
                        DateTime start = new DateTime(eventDate.Year, 1, 1);
                        // Numbers already taken come from events with the same LPU code and
                        // admission division, filtered by the EventID criterion for this event.
                        // The events must be dated in the calendar year from 1 January up to the
                        // next 1 January, with NumberIB at or above the candidate.
                        Criteria criteriaEmergency = new Criteria();
                        criteriaEmergency.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(codeCardLpu)));
                        criteriaEmergency.Add(new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(eventId), true));
                        criteriaEmergency.Add(new Criterion(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaIDNumberCard), new ConstOperand(idNumberCard)));
                        criteriaEmergency.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(start), CriterionOperator.GreaterOrEqual));
                        criteriaEmergency.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(start.AddYears(1)), CriterionOperator.Less));
                        criteriaEmergency.Add(new Criterion(new Path(EMERGENCY_EVENT.siaNumberIB), new ConstOperand(nIB), CriterionOperator.GreaterOrEqual));

                        QueryValue qIB = new QueryValue("AKUZ.EMERGENCY_EVENT", criteriaEmergency) { Value = EMERGENCY_EVENT.siaNumberIB };
                        QueryValueResult resIB = qIB.Run();
                        // The result is sorted on its only column; the scan below relies on
                        // ascending order.
                        resIB.Sort(new int[] { 0 });

                        // The scan walks the numbers while they run without a gap from nIB. A
                        // repeat of the previous number is skipped, a match moves nNext up, and
                        // the first gap stops the loop. Example: nIB 5 and numbers 5, 5, 6, 8 give
                        // nNext 7.
                        int nNext = nIB;
                        if (resIB.Count > 0)
                        {
                            foreach (object[] arObj in resIB)
                            {
                                int nCur = (int)arObj[0];
                                if (nNext - 1 == nCur)
                                    continue;
                                if (nNext != nCur)
                                    break;
                                ++nNext;
                            }
                        }

                        // count covers every number passed over plus the one returned. In the
                        // example, count is 3 (for 5, 6 and 7) and 7 is returned.
                        count = nNext - nIB + 1;
                        nIB = nNext;
                    }

                    // Advances the AKUZ.EMERGENCY_EVENT generator for this name by count while the
                    // name is still locked.
                    GEN_NUMBERS.GenerateNumber("AKUZ.EMERGENCY_EVENT", number_name, count);
                    processOutput[process] = nIB;
                }
                catch (Exception e)
                {
                    // Logs the full exception, then throws a ClientInformationException that adds
                    // the original message to its text and keeps the exception as inner.
                    TraceWrapper.WriteLine(e.ToString(), "GetNumberIBProcess", VCLib.Common.Logging.LogLevel.Error);
                    throw new VCLib.Exceptions.ClientInformationException("Ошибка при генерации номера для случая госпитализации! " + e.Message, "Ошибка при генерации номера для случая госпитализации!", MessageBoxIcon.Error, e);
                }
                finally
                {
                    PIX_Locker.Set(number_name);
                }
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (process.Name == PriteTra.Processes.BaseObjectProcess.KERNEL_INSERT)
            {
                // Runs at the After stage and writes the registration's primary key into mcr of
                // the emergency event it belongs to.
                if (stage == NotifyStage.After && process.Object is MEDICALCARD_REGISTRATION)
                {
                    MEDICALCARD_REGISTRATION medrec = (MEDICALCARD_REGISTRATION)process.Object;

                    CancellationToken ct;
                    // The command joins the current server transaction and its connection, and ct
                    // is passed on to the execution.
                    IDbTransaction transaction = ServerProcessor.GetTransaction(out ct);

                    string sql;
                    // The PostgreSQL dialect uses ':' parameter markers and all others use '@';
                    // the parameter names are the same in both.
                    if (PriteTra.Parsing.Parser.CurrentDialect == "POSTGRE")
                        sql = "update AKUZ.T_EMERGENCY_EVENT set mcr = :mcr where EventID = :ev";
                    else
                        sql = "update AKUZ.T_EMERGENCY_EVENT set mcr = @mcr where EventID = @ev";
                    using (IDbCommand cmd = PriteTra.Parsing.Parser.Current.GetCommand())
                    {
                        cmd.Transaction = transaction;
                        cmd.Connection = transaction.Connection;
                        cmd.CommandText = sql;
                        cmd.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("mcr", medrec.PrimaryKey, PriteTra.Parsing.VCDBType.Guid));
                        cmd.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("ev", medrec.EmergencyEvent.PrimaryKey, PriteTra.Parsing.VCDBType.Guid));

                        PriteTra.LogFile.SqlLogFile.ExecuteAndLog(cmd, PriteTra.Common.SqlCommandType.NonQuery, ct);
                    }
                }
            }
            else if (process.Name == PriteTra.Processes.BaseObjectProcess.KERNEL_DELETE)
            {
                // Runs at the Before stage, while the registration still exists, and clears mcr on
                // every emergency event that points to it.
                if (stage == NotifyStage.Before && process.Object is MEDICALCARD_REGISTRATION)
                {
                    MEDICALCARD_REGISTRATION medrec = (MEDICALCARD_REGISTRATION)process.Object;

                    CancellationToken ct;
                    IDbTransaction transaction = ServerProcessor.GetTransaction(out ct);

                    string sql;
                    if (PriteTra.Parsing.Parser.CurrentDialect == "POSTGRE")
                        sql = "update AKUZ.T_EMERGENCY_EVENT set mcr = NULL where mcr = :mcr";
                    else
                        sql = "update AKUZ.T_EMERGENCY_EVENT set mcr = NULL where mcr = @mcr";
                    using (IDbCommand cmd = PriteTra.Parsing.Parser.Current.GetCommand())
                    {
                        cmd.Transaction = transaction;
                        cmd.Connection = transaction.Connection;
                        cmd.CommandText = sql;
                        cmd.Parameters.Add(PriteTra.Parsing.Parser.Current.CreateParameter("mcr", medrec.PrimaryKey, PriteTra.Parsing.VCDBType.Guid));

                        PriteTra.LogFile.SqlLogFile.ExecuteAndLog(cmd, PriteTra.Common.SqlCommandType.NonQuery, ct);
                    }
                }
            }
        }
    }
}
