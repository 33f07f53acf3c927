/*
 * Answers two named processes by building a DataObject request, sending it as XML through a
 * MsgServiceClient configured as "MRDS.MsgService", and flattening the reply into jagged string
 * arrays stored as the process output. GetProcessKeys adds both names to the base list, and
 * Prepare branches on process.Name. A reply named "error", or any exception, leaves the process
 * output null and puts a message under the "error" key, so callers read that key instead of
 * catching an exception.
 */
using PriteTra.Common;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Communication;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Common.Logging;

namespace AKUZ.Server
{
    internal class MRDSHandler : BaseHandler
    {
        /// <summary>
        /// Returns the base keys plus the two process names that Prepare handles.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> pk = base.GetProcessKeys();

            pk.Add(new ProcessKey("GetPatientRegisters", null));
            pk.Add(new ProcessKey("GetRegisterByID", null));
            return pk;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetPatientRegisters")
            {
                try
                {
                    DataObject dObj = DataObject.GetNewInstance("get_patient_registers");
                    MsgRequest req = new MsgRequest();
                    req.Name = "cyrizo.mis";
                    // The "as string" casts give null when a name parameter is absent or not a
                    // string.
                    dObj.SetString("FirstName", process.GetParameterValue("FirstName") as string);
                    dObj.SetString("LastName", process.GetParameterValue("LastName") as string);
                    dObj.SetString("MiddleName", process.GetParameterValue("MiddleName") as string);
                    // Unboxing to DateTime throws when Birthday is missing or of another type, and
                    // the catch below turns that into an error output.
                    dObj.SetDateTime("Birthday", (DateTime)process.GetParameterValue("Birthday"));
                    req.XML = DataObject.Serialize(dObj);

                    using (var client = new MsgServiceClient("MRDS.MsgService"))
                    {
                        dObj = DataObject.Deserialize(client.Operation(req).XML);
                        // On a remote error the reply carries an int "code". The early return
                        // skips the register output, and the using block still disposes the
                        // client.
                        if (dObj.Name == "error")
                        {
                            processOutput[process] = null;
                            processOutput["error"] = "На удаленном сервере произошла ошибка: " + dObj.GetInt("code").ToString();
                            return;
                        }

                        DataObjectList dObjL = dObj.GetList("registers");
                        // Each row holds the register name, its date as day.month.year, and its ID
                        // as text. For example, ID 42 becomes "42". An empty list gives a
                        // zero-length array, not null.
                        string[][] registers = new string[dObjL.Count][];

                        for (int i = 0; i != dObjL.Count; ++i)
                        {
                            DataObject dObj2 = dObjL.ElementAt(i);

                            registers[i] = new string[3];
                            registers[i][0] = dObj2.GetString("Name");
                            registers[i][1] = dObj2.GetDateTime("Date").ToString("dd.MM.yyyy");
                            registers[i][2] = Convert.ToString(dObj2.GetInt("ID"));
                        }

                        processOutput[process] = registers;
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine(ex.ToString(), process.Name, LogLevel.Error);
                    processOutput[process] = null;
                    processOutput["error"] = ex.Message;
                }
            }

            else if (process.Name == "GetRegisterByID")
            {
                try
                {
                    DataObject dObj = DataObject.GetNewInstance("get_register_by_id");
                    MsgRequest req = new MsgRequest();
                    req.Name = "cyrizo.mis";
                    // RegisterID must be a boxed int. A null or another numeric type throws here
                    // and is reported through the catch.
                    dObj.SetInt("ID", (int)process.GetParameterValue("RegisterID"));
                    req.XML = DataObject.Serialize(dObj);

                    using (var client = new MsgServiceClient("MRDS.MsgService"))
                    {
                        dObj = DataObject.Deserialize(client.Operation(req).XML);
                        if (dObj.Name == "error")
                        {
                            processOutput[process] = null;
                            processOutput["error"] = "На удаленном сервере произошла ошибка: " + dObj.GetInt("code").ToString();
                            return;
                        }
                        // Each child entry of the reply makes one group. Row 0 of a group has
                        // three cells (question, answer, and the list's Name), and the later rows
                        // have two. An empty list or a non-list entry throws when its first row is
                        // built, which ends in the error output.
                        string[][][] questions = new string[dObj.Count][][];

                        for (int i = 0; i < dObj.Count; i++)
                        {
                            DataObjectList dobjList = dObj.ElementAt(i).Value as DataObjectList;
                            questions[i] = new string[dobjList.Count][];
                            questions[i][0] = new string[3];
                            questions[i][0][0] = dobjList.ElementAt(0).GetString("question");
                            questions[i][0][1] = dobjList.ElementAt(0).GetString("answer");
                            questions[i][0][2] = dobjList.Name;

                            // Starts at 1 because row 0 was filled above with the extra name cell.
                            for (int j = 1; j < dobjList.Count; j++)
                            {
                                questions[i][j] = new string[2];
                                questions[i][j][0] = dobjList.ElementAt(j).GetString("question");
                                questions[i][j][1] = dobjList.ElementAt(j).GetString("answer");
                            }
                        }

                        processOutput[process] = questions;
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text goes to the trace under the process name, and only
                    // the message goes to the caller.
                    TraceWrapper.WriteLine(ex.ToString(), process.Name, LogLevel.Error);
                    processOutput[process] = null;
                    processOutput["error"] = ex.Message;
                }
            }
        }
    }
}
