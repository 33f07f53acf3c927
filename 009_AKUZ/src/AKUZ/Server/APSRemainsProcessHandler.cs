/*
 * Serves two named processes that ask the EVVEVIK_DLO message service for drug remains and store
 * the service's reply data in processOutput. GetProcessKeys adds both names to the base keys, and
 * Prepare switches on the process name. For GetRemainsOnMnn it first builds a list of the codes of
 * pharmacies matching today's filter, then sends one GET_REMAINS request for a drug given by MNN
 * or TRN. For GetRemainsOnTrn it sends a request for the process object's TRN, optionally limited
 * to one pharmacy. In both paths an "error" reply is turned into a thrown exception.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Communication;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Queries drug stock from the EVVEVIK_DLO message service, either by generic (MNN) or trade (TRN)
    /// name.
    /// </summary>
    public class APSRemainsProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            // The base list is kept and the two names below are appended to it, so this handler
            // answers whatever the base list holds as well as its own names.
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey(GetRemainsOnMnn, null));
            list.Add(new ProcessKey(GetRemainsOnTrn, null));
            return list;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;
            // Only the two names declared at the bottom are handled here; any other name leaves
            // processOutput untouched.
            switch (name)
            {
                case GetRemainsOnMnn:
                    {
                        var mnn = process.GetParameterValue("MNN") as C_MNN;
                        var trn = process.GetParameterValue("TRN") as C_TRN;
                        // BenefitType is unboxed straight to int, so the parameter must be present
                        // and hold an int; it is sent as the FINANCE field.
                        int benefitType = (int)process.GetParameterValue("BenefitType");

                        string pharmList = null;

                        // Pharmacies are selected with the filter built for the local current
                        // date. Only their code attribute is requested, because nothing else is
                        // read below.
                        var pharm = new Query("AKUZ.PHARMACY",
                            AKUZ.Entities.RECIPE_GENERAL.GetPharmacyFilter(AKUZ.Entities.LocalConfiguration.GetDateTime().Date));
                        pharm.ReturnAttributes.Add(AKUZ.Entities.PHARMACY.siaCode);
                        QueryResult pharmGeneral = pharm.Run();
                        // With no matching pharmacy the request is never sent. This check runs
                        // before the drug check, so it throws first even when both MNN and TRN are
                        // missing.
                        if (pharmGeneral.Count == 0)
                        {
                            throw new Exception("Не найдены аптеки МО!");
                        }

                        for (int i = 0; i < pharmGeneral.Count; i++)
                        {
                            AKUZ.Entities.PHARMACY domen = (AKUZ.Entities.PHARMACY) pharmGeneral[i];
                            // Builds a semicolon-separated code list: codes 101, 205 and 330 give
                            // "101;205;330". The first code starts the string, so there is no
                            // leading separator.
                            pharmList = i == 0 ? domen.Code.Value.ToString() : string.Format("{0};{1}", pharmList, domen.Code.Value);
                        }

                        DataObject request = DataObject.GetNewInstance("GET_REMAINS");
                        request.SetInt("FINANCE", benefitType);
                        if (trn == null && mnn == null)
                        {
                            throw new Exception("Отсутствует МНН и ТРН!");
                        }
                        // TRN takes priority: when both are given, the TRN id is sent with ISMNN
                        // 0. Only an MNN given alone produces ISMNN 1.
                        if (trn != null)
                        {
                            request.SetGuid("DRUG", trn.CTrnID.Value);
                            request.SetInt("ISMNN", 0);
                        }
                        else if (mnn != null)
                        {
                            request.SetGuid("DRUG", mnn.CMnnID.Value);
                            request.SetInt("ISMNN", 1);
                        }
                        request.SetString("PHARMACY", pharmList);
                        MsgRequest msgRequest = new MsgRequest
                        {
                            Name = "PROCESS_EVVEVIK_GET_MNN_REMAINS"
                        };
                        MsgResponse response = null;
                        msgRequest.Data = DataObject.SerializeToByteArray(request, DataObject.XmlVersion.V1);

                        // The client is disposed when the block ends, including when the error
                        // branch throws.
                        using (MsgServiceClient _client = new MsgServiceClient("EVVEVIK_DLO.MsgService"))
                        {
                            response = _client.Operation(msgRequest);

                            if (response.ResultName != "error")
                            {
                                // The response data is stored unchanged as the result of this
                                // process.
                                processOutput[process] = response.Data;
                            }
                            else
                            {
                                // On an error reply the XML body holds a DataObject. Its full
                                // description goes to the trace, and its short description becomes
                                // the exception message.
                                DataObject result = DataObject.Deserialize(response.XML, DataObject.XmlVersion.V1);
                                TraceWrapper.WriteLine(result.GetString("FullDescription"));
                                throw new Exception(result.GetString("Description"));
                            }
                        }

                    }
                    break;
                case GetRemainsOnTrn:
                    //ТРН
                    if (process.Object is C_TRN)
                    {
                        var medName = (C_TRN) process.Object;
                        var pharm = process.GetParameterValue("AKUZ.PHARMACY") as AKUZ.Entities.PHARMACY;

                        DataObject request = DataObject.GetNewInstance("GET_REMAINS");
                        // The pharmacy is optional here and is sent as a single int code, unlike
                        // the semicolon list used for MNN. Without it the request carries only the
                        // TRN id.
                        if (pharm != null)
                        {
                            request.SetInt("PHARMACY", pharm.Code.Value);
                        }
                        request.SetGuid("TRN", medName.CTrnID.Value);
                        MsgRequest msgRequest = new MsgRequest
                        {
                            Name = "PROCESS_EVVEVIK_GET_TRN_REMAINS"
                        };
                        MsgResponse response = null;
                        msgRequest.Data = DataObject.SerializeToByteArray(request, DataObject.XmlVersion.V1);

                        using (MsgServiceClient _client = new MsgServiceClient("EVVEVIK_DLO.MsgService"))
                        {
                            response = _client.Operation(msgRequest);

                            if (response.ResultName != "error")
                            {
                                processOutput[process] = response.Data;
                            }
                            else
                            {
                                DataObject result = DataObject.Deserialize(response.XML, DataObject.XmlVersion.V1);
                                TraceWrapper.WriteLine(result.GetString("FullDescription"));
                                throw new Exception(result.GetString("Description"));
                            }
                        }
                    }
                    break;
            }
        }

        public const string GetRemainsOnMnn = "GetRemainsOnMnn";
        public const string GetRemainsOnTrn = "GetRemainsOnTrn";
    }
}
