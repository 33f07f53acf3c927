/*
 * Keeps an access record per post (resource ID) and links the local transfusion and
 * blood-component request data with an outside service through XML data objects. Incoming answers
 * arrive as the "TransfusionRequestAnswerProcess" process, whose XML is turned into save or delete
 * subprocesses on the matching request or component link. Outgoing changes come from Notify.
 * Before a kernel insert, update or delete of an object that can generate a data object, the
 * needed attributes are fetched. After it, the object's XML is sent under the current post's
 * credentials. Changes whose head process is the answer process are skipped, so data applied from
 * an answer does not trigger a send. Notify also adjusts a request before its Save and empties its
 * child collections before its Delete.
 */
using System.Collections.Generic;
using System.Data;

using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;

using AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Stored objects are access records keyed by the post's resource ID, and Notify looks up the
    /// current post in that table.
    /// </summary>
    internal class TransfusionRequestsHolder : BaseObjectHolder<int, TRANSFUSION_REQUEST_ACCESS>
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "TransfusionRequestsHolder");
        /// <summary>
        /// Name of the incoming answer process; Notify compares the head process against it to skip
        /// outgoing sends.
        /// </summary>
        private const string TransfusionRequestAnswerProcess = "TransfusionRequestAnswerProcess";


        public TransfusionRequestsHolder()
            : base()
        {
            Description = "Холдер обработки заявок на компоненты крови";
            storedEntity = "AKUZ.TRANSFUSION_REQUEST_ACCESS";
        }

        /// <summary>
        /// The table key is the post's resource ID; GetRequiredAttributes makes sure Post is loaded
        /// for this.
        /// </summary>
        protected override int GetHashKey(TRANSFUSION_REQUEST_ACCESS bo)
        {
            return bo.Post.ResourceID.Value;
        }

        protected override PathsCollection GetRequiredAttributes()
        {
            PathsCollection rc = base.GetRequiredAttributes();

            // Post is needed for the hash key, and Credentials for the credentials ID used when
            // sending in Notify.
            rc.Add(TRANSFUSION_REQUEST_ACCESS.sipPost);
            rc.Add(TRANSFUSION_REQUEST_ACCESS.sipCredentials);

            return rc;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> rc = base.GetProcessKeys();

            rc.Add(new ProcessKey(TransfusionRequestAnswerProcess, null));

            return rc;
        }

        /// <summary>
        /// Subscribes to kernel insert, update and delete for requests, request items and reagents.
        /// Only kernel update is subscribed for component links. Save and Delete of the request
        /// object are subscribed too, which Notify handles in its first branch.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> results = base.GetNotifyKeys();

            results.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.TRANSFUSION_REQUEST"));
            results.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.TRANSFUSION_REQUEST"));
            results.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.TRANSFUSION_REQUEST"));

            results.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.BLOOD_REQUEST_ITEM"));
            results.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.BLOOD_REQUEST_ITEM"));
            results.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.BLOOD_REQUEST_ITEM"));

            results.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.MONOCLONAL_ANTIBODY_REAGENT"));
            results.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.MONOCLONAL_ANTIBODY_REAGENT"));
            results.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.MONOCLONAL_ANTIBODY_REAGENT"));

            results.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.BLOOD_COMPONENT_REQUEST_LINK"));

            results.Add(new ProcessKey("Save", "AKUZ.TRANSFUSION_REQUEST"));
            results.Add(new ProcessKey("Delete", "AKUZ.TRANSFUSION_REQUEST"));

            return results;
        }

        /// <summary>
        /// Handles only the answer process. Every other name is passed to base.Prepare, and the
        /// answer process never reaches the base. A missing or non-string XML object makes it do
        /// nothing.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == TransfusionRequestAnswerProcess)
            {
                string xml = process.Object as string;
                if (xml != null)
                {
                    // The XML's root name selects the target. Presence of a "DeleteItem" element
                    // marks a delete, and other elements are copied only when present.
                    VCLib.SDProcessing.DataObject o = VCLib.SDProcessing.DataObject.Deserialize(xml, DataObject.XmlVersion.V1);

                    bool deleteType = o.Contains("DeleteItem");

                    System.Guid key;
                    string entityname;
                    // "Transfusion" means a request keyed by TransfusionRequestID; any other name
                    // is treated as a component link keyed by BloodComponentRequestLinkID.
                    if (o.Name == "Transfusion")
                    {
                        entityname = "AKUZ.TRANSFUSION_REQUEST";
                        key = o.GetGuid("TransfusionRequestID");
                    }
                    else
                    {
                        entityname = "AKUZ.BLOOD_COMPONENT_REQUEST_LINK";
                        key = o.GetGuid("BloodComponentRequestLinkID");
                    }

                    // The primary key attribute name comes from the entity description, so the
                    // same query code serves both entities.
                    PriteTra.Description.IObjectDescription od = PriteTra.Common.BaseObject.GetObjectDescription(entityname);

                    PriteTra.Expression.Query query = new PriteTra.Expression.Query(
                            entityname,
                            new PriteTra.Expression.Criterion(
                                new PriteTra.Expression.StepString(od.PrimaryKey.Name),
                            // пока по ключу
                                new PriteTra.Expression.ConstOperand(key)
                            ));
                    query.Top = 1;
                    // Reads uncommitted data so rows written earlier in the same work can be
                    // found.
                    query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

                    PriteTra.Common.QueryResult qr = query.Run();
                    PriteTra.Common.BaseObject bo;
                    if (qr.Count > 0)
                    {
                        bo = qr[0];
                    }
                    else
                    {
                        // When no row exists, a new instance is made with the incoming key and
                        // flagged new, which the branches below use to decide whether to save.
                        bo = PriteTra.Common.BaseObject.GetInstance(entityname, key);
                        bo.SetIsNewFlag();
                    }

                    if (deleteType)
                    {
                        // Deleting a record that was never stored is a no-op, and nothing is saved
                        // in either case.
                        if (!bo.IsNew)
                        {
                            process.Add(PriteTra.Processes.DeleteProcess.Create(bo));
                        }
                        return;
                    }
                    else
                    {
                        switch (entityname)
                        {
                            case "AKUZ.TRANSFUSION_REQUEST":
                                // Only an existing request is updated; a new one is set to null so
                                // no save is added.
                                if (!bo.IsNew)
                                {
                                    int state = o.GetInt("State");

                                    bo.SetAttribute(TRANSFUSION_REQUEST.sichState, state);
                                    // Blood group and Rh factor are copied only when the incoming
                                    // state is not 6. State and the text fields are copied
                                    // regardless.
                                    if (state != 6)
                                    {
                                        if (o.Contains("BloodGroup"))
                                            bo.SetAttribute(TRANSFUSION_REQUEST.sichBloodGroup, o.GetInt("BloodGroup"));
                                        if (o.Contains("RhFactor"))
                                            bo.SetAttribute(TRANSFUSION_REQUEST.sichRhFactor, o.GetInt("RhFactor"));
                                    }
                                    if (o.Contains("TextInformation"))
                                        bo.SetAttribute(TRANSFUSION_REQUEST.siaTextInformation, o.GetString("TextInformation"));
                                    if (o.Contains("Phenotype"))
                                        bo.SetAttribute(TRANSFUSION_REQUEST.siaPhenotype, o.GetString("Phenotype"));
                                    if (o.Contains("ISOAntitela"))
                                        bo.SetAttribute(TRANSFUSION_REQUEST.sichISOAntitela, o.GetInt("ISOAntitela"));
                                }
                                else
                                    bo = null;
                                break;

                            case "AKUZ.BLOOD_COMPONENT_REQUEST_LINK":
                                // A given BloodRequestItem must exist locally, otherwise the link
                                // is dropped. Without that element, a link that does not already
                                // exist is dropped as well.
                                if (o.Contains("BloodRequestItem"))
                                {
                                    PriteTra.Expression.Query q = new PriteTra.Expression.Query(
                                       "AKUZ.BLOOD_REQUEST_ITEM",
                                       new PriteTra.Expression.Criterion(
                                           AKUZ.Entities.BLOOD_REQUEST_ITEM.siaBloodRequestItemID,
                                           new PriteTra.Expression.ConstOperand(o.GetGuid("BloodRequestItem"))
                                   ));
                                    // Uncommitted read, as in the primary-key lookup above.
                                    q.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

                                    qr = q.Run();
                                    if (qr.Count > 0)
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.sipBloodRequestItem, qr[0]);
                                    else
                                        bo = null;
                                }
                                else if (bo.IsNew)
                                    bo = null;

                                // Each attribute is copied only when the answer contains its
                                // element, so absent elements leave the stored values unchanged.
                                if (bo != null)
                                {
                                    if (o.Contains("StatusDate"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaStatusDate, o.GetDateTime("StatusDate"));
                                    if (o.Contains("Status"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, o.GetInt("Status"));
                                    if (o.Contains("ProductInfo"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaProductInfo, o.GetString("ProductInfo"));
                                    if (o.Contains("Producer"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaProducer, o.GetString("Producer"));
                                    if (o.Contains("CreationDate"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaCreationDate, o.GetDateTime("CreationDate"));
                                    if (o.Contains("DonorFIO"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaDonorFIO, o.GetString("DonorFIO"));
                                    if (o.Contains("BloodGroup"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.sichBloodGroup, o.GetInt("BloodGroup"));
                                    if (o.Contains("RhFactor"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.sichRhFactor, o.GetInt("RhFactor"));
                                    if (o.Contains("DonorCode"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaDonorCode, o.GetString("DonorCode"));
                                    if (o.Contains("Phenotype"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaPhenotype, o.GetString("Phenotype"));
                                    if (o.Contains("Amount"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaAmount, o.GetInt("Amount"));
                                    if (o.Contains("StrNumber"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaStrNumber, o.GetString("StrNumber"));
                                    if (o.Contains("UseTill"))
                                        bo.SetAttribute(BLOOD_COMPONENT_REQUEST_LINK.siaUseTill, o.GetDateTime("UseTill"));
                                }
                                break;
                        }
                        // A save subprocess is added only for an object that survived the checks
                        // above.
                        if (bo != null)
                        {
                            process.Add(PriteTra.Processes.SaveProcess.Create(bo));
                        }
                    }
                }
                
            }
            else
                base.Prepare(process, processOutput);
        }

        /// <summary>
        /// Three paths: Before Save or Delete of a request, Before any subscribed kernel change,
        /// and After a kernel change. base.Notify runs at the end unless an exception is thrown
        /// first.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before && process.Object is TRANSFUSION_REQUEST && (process.Name == "Save" || process.Name == "Delete"))
            {
                if (process.Name == "Save")
                {
                    TRANSFUSION_REQUEST tr = (TRANSFUSION_REQUEST)process.Object;

                    // Only an edited request type triggers this. Type 0 clears operation date,
                    // time, task type and requisition number, and any other type sets
                    // NeedPhenotype.
                    if (tr.RequestType.WasEdited)
                    {
                        if (tr.RequestType.Value == 0)
                        {
                            tr.OperationDate.IsNull = true;
                            tr.OperationTime.IsNull = true;
                            tr.TaskType.IsNull = true;
                            tr.RequisitionNumber.IsNull = true;
                        }
                        else
                            tr.NeedPhenotype.Value = true;
                    }

                    // Replaces the fetch list so only the requisition number, items and state are
                    // loaded before the checks below.
                    tr.FetchAttributes = new PathsCollection();
                    tr.FetchAttributes.Add(TRANSFUSION_REQUEST.siaRequisitionNumber);
                    tr.FetchAttributes.Add(TRANSFUSION_REQUEST.sicBloodRequestItems);
                    tr.FetchAttributes.Add(TRANSFUSION_REQUEST.sichState);
                    tr.Fetch(false, IsolationLevel.ReadUncommitted);

                    // A request whose state is 2 or higher and has no requisition number gets a
                    // generated one. The formats "{0}" and "L{0}" are passed to the generator.
                    if (tr.State.Value >= 2 && tr.RequisitionNumber.IsNull)
                        tr.RequisitionNumber.Value = GEN_NUMBERS.GenerateFormatNumber(
                            "AKUZ.TRANSFUSION_REQUEST", "{0}", "L{0}", "RequisitionNumber");

                    // For example, a request saved with state 2 and one request item has a number
                    // generated if it had none, then moves to state 3. With no items it stays at
                    // 2.
                    if (tr.State.Value == 2 && tr.BloodRequestItems.Count > 0)
                        tr.State.Value = 3;
                }
                else if (process.Name == "Delete")
                {
                    TRANSFUSION_REQUEST tr = (TRANSFUSION_REQUEST)process.Object;
                    // Both child collections are fetched and emptied before the request itself is
                    // deleted.
                    tr.FetchAttributes = new PathsCollection(TRANSFUSION_REQUEST.sicBloodRequestItems);
                    tr.FetchAttributes.Add(TRANSFUSION_REQUEST.sicMonoclonalAntibodyReagents);
                    tr.Fetch(true, IsolationLevel.ReadUncommitted);
                    tr.BloodRequestItems.RemoveAll();
                    tr.MonoclonalAntibodyReagents.RemoveAll();
                }
            }
            else if (stage == NotifyStage.Before)
            {
                // Changes made under the answer process are skipped here and after, so data
                // applied from an answer is not sent back out.
                if (process.GetHeadProcess().Name != TransfusionRequestAnswerProcess
                    && (process.Name == "KERNEL_INSERT" || process.Name == "KERNEL_UPDATE" || process.Name == "KERNEL_DELETE"))
                {
                    BaseObject bo = process.Object as BaseObject;
                    if (bo != null && bo is IGenerateTransfusionDataObject
                        && LocalConfiguration.CurrentPost != null)
                    {
                        TRANSFUSION_REQUEST_ACCESS tra;
                        // Attributes are fetched only when the current post has an access record.
                        // A missing record is left to the After stage, which throws.
                        if (innerHashtable.TryGetValue(LocalConfiguration.CurrentPost.ResourceID.Value, out tra))
                        {
                            bo.FetchAttributes = (
                                (IGenerateTransfusionDataObject)bo).GetAttributesForGeneration();
                            bo.Fetch(false, IsolationLevel.ReadUncommitted);
                        }
                    }
                }
            }
            else if (stage == NotifyStage.After)
            {
                if (process.GetHeadProcess().Name != TransfusionRequestAnswerProcess)
                {
                    if (process.Name == "KERNEL_INSERT" || process.Name == "KERNEL_UPDATE" || process.Name == "KERNEL_DELETE")
                    {
                        BaseObject bo = process.Object as BaseObject;

                        if (bo != null && bo is IGenerateTransfusionDataObject
                            && LocalConfiguration.CurrentPost != null)
                        {
                            TRANSFUSION_REQUEST_ACCESS tra;
                            // A post without an access record stops the change with a
                            // ProcessException instead of sending.
                            if (!innerHashtable.TryGetValue(LocalConfiguration.CurrentPost.ResourceID.Value, out tra))
                            {
                                throw new ProcessException(
                                    process,
                                    "У врача нет учётной записи в системе отделения переливания крови");
                            }
                            bool deleteType = process.Name == "KERNEL_DELETE";
                            // For a kernel delete the data object is generated in delete form.
                            var dataObject = ((IGenerateTransfusionDataObject)bo).GenerateDataObject(deleteType);
                            try
                            {
                                // без ответа 
                                new VCLib.Common.Process("TransfusionRequestProcess",
                                    dataObject.Xml)
                                {
                                    NeedReturn = false
                                }.Run(tra.Credentials.CredentialsID.Value);
                            }
                            catch (System.Exception ex)
                            {
                                throw new System.Exception("Ошибка передачи информации по заявке/направлению в станцию переливания крови.", ex);
                            }
                        }
                    }
                }
            }
            base.Notify(stage, process, processOutput);
        }
    }
}
