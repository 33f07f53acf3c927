/*
 * Fills in defaults on new medical records before they are saved, and removes relationship rows
 * after a medical record is deleted. The handler registers for the Save and KERNEL_DELETE
 * processes of AKUZ.MEDICAL_RECORD. Notify acts only before Save and only after KERNEL_DELETE. The
 * cleanup SQL runs on the transaction returned by the server processor, so it belongs to the same
 * unit of work as the delete itself.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Server.Processing;
using VCLib.Common;
using PriteTra.Parsing;
using PriteTra.LogFile;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Meta;
using System.Threading;
using AKUZ.Entities;

namespace AKUZ.Server
{
    class MedicalRecordHandler : BaseHandler
    {
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> ret = base.GetNotifyKeys();
            // Both process names are added for the same entity, on top of the base keys; Notify
            // then filters again by stage, process name and object type.
            ret.Add(new ProcessKey("Save", "AKUZ.MEDICAL_RECORD"));
            ret.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.MEDICAL_RECORD"));
            return ret;
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before && process.Name == "Save" && process.Object is MEDICAL_RECORD)
            {
                MEDICAL_RECORD mRecord = process.Object as MEDICAL_RECORD;
                // Defaults apply only to records not yet stored, so saving an existing record
                // never overwrites its date, time or user.
                if (mRecord.IsNew)
                {
                    // дату и время осмотра по умолчанию
                    if (mRecord.RecordDate.IsNull)
                        mRecord.RecordDate.Value = DateTime.Today;
                    if (mRecord.RecordTime.IsNull)
                        mRecord.RecordTime.Value = DateTime.Now;

                    // текущий пользователь по умолчанию
                    if (mRecord.Users == null)
                        mRecord.Users = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();

                    if (mRecord is AMBULANCE_CARD_RECORD) {
                        AMBULANCE_CARD_RECORD acr = (mRecord as AMBULANCE_CARD_RECORD);
                        // The path event → ambulance card is fetched first, so that the event's
                        // AmbulanceCard is loaded before the check below reads it.
                        acr.FetchAttributes = new PathsCollection(new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (Step)EVENT_BASE.sipAmbulanceCard));
                        acr.Fetch();
                        // The card is copied from the event only when the AmbulanceEvent field was
                        // edited and that event has a card; otherwise the record keeps the card it
                        // already has.
                        if (acr.AmbulanceEvent != null && acr.Fields["AmbulanceEvent"].WasEdited && (acr.AmbulanceEvent as EVENT_BASE).AmbulanceCard != null)
                        {
                            acr.AmbulanceCard = (acr.AmbulanceEvent as EVENT_BASE).AmbulanceCard;
                        }
                    }
                }
            }
            else if (stage == NotifyStage.After && process.Name == "KERNEL_DELETE" && process.Object is MEDICAL_RECORD)
            {
                CancellationToken cancelToken;
                // The command joins the transaction handed out here instead of opening its own
                // connection, so the delete below shares the deleting process's transaction.
                var t = ServerProcessor.GetTransaction(out cancelToken);

                using (var cmd = Parser.Current.GetCommand())
                {
                    cmd.Connection = t.Connection;
                    cmd.Transaction = t;
                    // Only the parameter prefix differs by dialect: @mrid for MSSQL2000, :mrid for
                    // any other dialect. One parameter matches the record on either side of a
                    // relationship row.
                    if (Parser.CurrentDialect == "MSSQL2000")
                    {
                        cmd.CommandText = "delete from AKUZ.T_MEDICAL_RECORD_RELATIONSHIP where MedicalRecord = @mrid or MedicalRecordLink = @mrid";
                    }
                    else
                    {
                        cmd.CommandText = "delete from AKUZ.T_MEDICAL_RECORD_RELATIONSHIP where MedicalRecord = :mrid or MedicalRecordLink = :mrid";
                    }
                    cmd.Parameters.Add(Parser.Current.CreateParameter("mrid", (process.Object as MEDICAL_RECORD).MedicalRecordID.Value));

                    SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.NonQuery, cancelToken);
                }
            }
        }
    }
}
