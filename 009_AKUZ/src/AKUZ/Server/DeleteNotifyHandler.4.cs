/*
 * Handles delete processes for several entity types. Each handler is tied to its type by a Notify
 * attribute with DeleteProcess, and takes its target from process.Object. It then loads only the
 * attributes it needs with FetchAttributes and Fetch. Finally it either aborts the process with a
 * message or appends follow-up processes, such as stored procedures, updates or deletes. The
 * handlers share no state.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
    internal partial class DeleteNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Refuses to delete a bed-amount period if movement cards posted inside it would be left
        /// without another period of the same division and structure bed covering their posting
        /// date.
        /// </summary>
        [Notify(typeof(AMOUNT_BED), ProcessType = typeof(DeleteProcess))]
        private void AMOUNT_BED_Notify(VCLib.Common.Process process)
        {
            AMOUNT_BED amt = (AMOUNT_BED)process.Object;
            // A record flagged new skips the check and the query entirely.
            if (!amt.IsNew)
            {
                // These paths load the division and structure bed through the link, which the
                // criteria below read, along with the period's own dates.
                amt.FetchAttributes = new PathsCollection();
                amt.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision));
                amt.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
                amt.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaDateBegin));
                amt.FetchAttributes.Add(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sicAmountBeds, AMOUNT_BED.siaDateEnd));
                amt.FetchAttributes.Add(new Path(AMOUNT_BED.siaDateBegin));
                amt.FetchAttributes.Add(new Path(AMOUNT_BED.siaDateEnd));
                amt.Fetch(false);
                DateTime dateBegin = amt.DateBegin.Value;
                // An open-ended period is checked up to today. For example, a period that begins
                // on the 1st with no end, checked on the 15th, covers cards posted from the 1st to
                // the 15th.
                DateTime dateEnd = !amt.DateEnd.IsNull ? amt.DateEnd.Value : LocalConfiguration.GetDateTime().Date;
                // A period whose end is before its start is never checked, so it can always be
                // deleted.
                if (dateEnd >= dateBegin)
                {
                    // The outer query selects cards in the same division and structure bed whose
                    // posting date lies between dateBegin and dateEnd.
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision), new BaseObjectOperand(amt.DivisionLinkStructureBed.Division)));
                    criteria.Add(new Criterion(MOVEMENTS_CARD.sipStructureBed, new BaseObjectOperand(amt.DivisionLinkStructureBed.StructureBed)));
                    criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate), new ConstOperand(new DateTime[] { dateBegin, dateEnd }), CriterionOperator.Between));
                    // Not set to true turns this into a NOT EXISTS test, so only cards that no
                    // matching AMOUNT_BED covers stay in the result.
                    CriterionExists amtExists = new CriterionExists();
                    amtExists.Not = true;
                    amtExists.EntityName = "AKUZ.AMOUNT_BED";
                    Criteria bedCriteria = new Criteria();
                    // The subquery's periods are compared with this record's ID and must share its
                    // division and structure bed.
                    bedCriteria.Add(new Criterion(new Path(Step.CurrentObject), new ConstOperand(amt.AmountBedID.Value), true));
                    bedCriteria.Add(new Criterion(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(amt.DivisionLinkStructureBed.Division)));
                    bedCriteria.Add(new Criterion(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed), new BaseObjectOperand(amt.DivisionLinkStructureBed.StructureBed)));
                    // OwnerQueryLevel = 1 makes the posting-date path resolve against the outer
                    // MOVEMENTS_CARD row, so a covering period must start on or before that card's
                    // posting date.
                    bedCriteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate) { OwnerQueryLevel = 1 }, new Path(AMOUNT_BED.siaDateBegin), CriterionOperator.LessOrEqual));
                    // A covering period must also either end on or after the card's posting date
                    // or have no end date. The Or condition type joins these two tests.
                    Criteria dateEndCriteria = new Criteria(ConditionType.Or);
                    dateEndCriteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate) { OwnerQueryLevel = 1 },
                        new Path(AMOUNT_BED.siaDateEnd), CriterionOperator.GreaterOrEqual));
                    dateEndCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand((ConstOperand)null)));
                    bedCriteria.Add(dateEndCriteria);
                    amtExists.Condition = bedCriteria;
                    criteria.Add(amtExists);

                    Query searchQuery = new Query("AKUZ.MOVEMENTS_CARD", criteria);
                    // Only existence matters, so a single uncovered card is enough to abort.
                    searchQuery.Top = 1;
                    if (searchQuery.Run().Count > 0)
                        process.Abort(string.Format("Нарушение легитимности интервалов действия профиля (за период с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}).", dateBegin, dateEnd));
                }
            }
        }

        /// <summary>
        /// Prevents deleting an accepted main register. For other registers, it queues the
        /// unlinking and removal of their items.
        /// </summary>
        [Notify(typeof(REGISTER), ProcessType = typeof(DeleteProcess))]
        private void REGISTER_Notify(VCLib.Common.Process process)
        {
            REGISTER register = (REGISTER)process.Object;
            REGISTER_MAIN registerMain = register as REGISTER_MAIN;
            if(registerMain != null)
            {
                // Only a REGISTER_MAIN loads and tests IsTaked; other register kinds are never
                // refused here.
                registerMain.FetchAttributes = new PathsCollection(REGISTER.siaIsTaked);
                registerMain.Fetch();
                if (registerMain.IsTaked.Value)
                    process.Abort("Принятый счет-реестр нельзя удалить.");
            }
            else
            {
                // For other registers, each item's link into a main item and the REGISTER_ITEM_V2
                // Ino reference are loaded for the loop below.
                register.FetchAttributes = new PathsCollection(new Path(REGISTER.sicRegisterItems, REGISTER_ITEM.sipRegisterItemInMain));
                register.FetchAttributes.Add(new Path(REGISTER.sicRegisterItems, new StepAs("AKUZ.REGISTER_ITEM_V2"), REGISTER_ITEM_V2.silRegisterItemIno));
            }
            // This runs for both branches, so a main register is fetched a second time here.
            register.Fetch();
            if(register is REGISTER_MAIN)
            {
                // A main register's items are removed by a stored procedure keyed by the
                // register's primary key. The return skips the per-item loop.
                Hashtable reps = new Hashtable();
                reps.Add("RegisterMain", register.PrimaryKey);
                process.Add(ExecStoredProcedureProcess.Create("sp_DeleteRegisterMainItems", reps));
                return;
            }

            // The foreach casts every item to REGISTER_ITEM_V2 and throws InvalidCastException for
            // any other item type.
            foreach (REGISTER_ITEM_V2 item in register.RegisterItems)
            {
                // The linked main item is detached from its register and queued for update rather
                // than deleted. After that, its Ino record, if present, and then the item itself
                // are queued for deletion, in that order.
                item.RegisterItemInMain.Register = null;
                process.Add(KernelUpdateProcess.Create(item.RegisterItemInMain));
                if(item != null && item.RegisterItemIno != null)
                    process.Add(KernelDeleteProcess.Create(item.RegisterItemIno));
                process.Add(KernelDeleteProcess.Create(item));
            }
        }

        /// <summary>
        /// Queues a stored procedure keyed by the item's primary key, with no checks beforehand.
        /// </summary>
        [Notify(typeof(REGISTER_ITEM), ProcessType = typeof(DeleteProcess))]
        private void REGISTER_ITEM_Notify(VCLib.Common.Process process)
        {
            REGISTER_ITEM item = (REGISTER_ITEM)process.Object;
            Hashtable reps = new Hashtable();
            reps.Add("RegisterItemID", item.PrimaryKey);
            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteRegisterMainItemRef", reps));
        }

        /// <summary>
        /// Refuses deletion of an accepted hospital register, mirroring the main-register rule.
        /// Otherwise it hands item removal to a stored procedure.
        /// </summary>
        [Notify(typeof(HOSPITAL_REESTR), ProcessType = typeof(DeleteProcess))]
        private void HOSPITAL_REESTR_Notify(VCLib.Common.Process process)
        {
            HOSPITAL_REESTR hospital_reestr = (HOSPITAL_REESTR)process.Object;
            hospital_reestr.FetchAttributes = new PathsCollection(HOSPITAL_REESTR.siaIsTaked);     
            hospital_reestr.Fetch(true);

            if (hospital_reestr.IsTaked.Value)
                process.Abort("Принятый счет-реестр нельзя удалить.");

            // The key is passed under the name "Register", which the stored procedure receives.
            Hashtable reps = new Hashtable();
            reps.Add("Register", hospital_reestr.PrimaryKey);
            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteHospReestrMainItems", reps));
        }

        /// <summary>
        /// Queues a stored procedure keyed by the hospital item's primary key, with no checks.
        /// </summary>
        [Notify(typeof(HOSPITAL_REESTR_ITEM), ProcessType = typeof(DeleteProcess))]
        private void HOSPITAL_REESTR_ITEM_Notify(VCLib.Common.Process process)
        {
            HOSPITAL_REESTR_ITEM item = (HOSPITAL_REESTR_ITEM)process.Object;

            Hashtable reps = new Hashtable();
            reps.Add("HospRegisterItemID", item.PrimaryKey);
            process.Add(ExecStoredProcedureProcess.Create("sp_DeleteHospReestrMainItemRef", reps));
        }

        /// <summary>
        /// Loads the operation's link posts and empties that collection on the object before the
        /// delete continues.
        /// </summary>
        [Notify(typeof(PLANNED_OPERATION), ProcessType = typeof(DeleteProcess))]
        private void PLANNED_OPERATION_Notify(VCLib.Common.Process process)
        {
            PLANNED_OPERATION op = (PLANNED_OPERATION)process.Object;
            op.FetchAttributes = new PathsCollection();
            op.FetchAttributes.Add(new Path(PLANNED_OPERATION.sicOperationLinkPosts));
            op.Fetch();
            op.OperationLinkPosts.RemoveAll();
        }

        /// <summary>
        /// Queues deletion of every signature on the parent certificate that refers to the same
        /// signature object as this prolongation.
        /// </summary>
        [Notify(typeof(MEDICAL_CERTIFICATE_PROLONGATION), ProcessType = typeof(DeleteProcess))]
        private void MEDICAL_CERTIFICATE_PROLONGATION_Notify(VCLib.Common.Process process)
        {
            MEDICAL_CERTIFICATE_PROLONGATION obj = (MEDICAL_CERTIFICATE_PROLONGATION)process.Object;
            obj.FetchAttributes = new PathsCollection();
            obj.FetchAttributes.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate, MEDICAL_CERTIFICATE.sicMedicalCertificateSignatures, MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject));
            obj.FetchAttributes.Add(MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject);
            obj.Fetch();
            // The static Equals treats two nulls as equal. So if the prolongation has no signature
            // object, every certificate signature without one also matches and is queued for
            // deletion.
            foreach (MEDICAL_CERTIFICATE_SIGNATURE sign in obj.MedicalCertificate.MedicalCertificateSignatures)
                if (Equals(sign.GetAttribute(MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject), obj.GetAttribute(MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject)))
                    process.Add(DeleteProcess.Create(sign));
        }
    }
}
