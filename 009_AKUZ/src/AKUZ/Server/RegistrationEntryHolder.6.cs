/*
 * Validates a waiting-list record before saving it. It rejects the record when the same ambulance
 * card already has a matching waiting-list record from today on, or a dated ambulance entry from
 * today on with no medical record and no visit. The two checks run as queries in order, and the
 * first hit stops the method. The outcome goes into processOutput: false with a message in
 * "ProcessParam1", or true after the record is saved.
 */
using System;

using VCLib.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        private void RegistrationWaitingList(Process process, ProcessOutput processOutput)
        {
            // The cast is direct, so any other object type in process.Object throws instead of
            // reaching the checks.
            var waitingList = (Entities.WAITING_LIST)process.Object;

            var condition = new Criteria();
            condition.Add(new Criterion(new Path(Entities.WAITING_LIST.sipAmbulanceCard), new BaseObjectOperand(waitingList.AmbulanceCard, null)));
            condition.Add(new Criterion(new Path(Entities.WAITING_LIST.sipSpeciality), new BaseObjectOperand(waitingList.Speciality, null)));
            // Date drops the time of day, so a record dated earlier today still counts as current.
            condition.Add(new Criterion(new Path(Entities.WAITING_LIST.siaTimeFrom), new ConstOperand(Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            // Compares the linked entry's ID with null, limiting the match to waiting-list records
            // with no ID on their linked entry.
            condition.Add(new Criterion(new Path(Entities.WAITING_LIST.sipEntryAmbulance, Entities.ENTRY_BASE.siaEntryBaseID), new ConstOperand(null)));
            // Filters status against the constants 3 and 4; how the trailing true flag changes the
            // match is not defined here.
            condition.Add(new Criterion(new Path(Entities.WAITING_LIST.sichStatus), new LexemList { new ConstOperand(3), new ConstOperand(4) }, CriterionOperator.In, true));

            var query = new Query("AKUZ.WAITING_LIST", condition);
            // Only the creation date is requested because it is the only attribute the rejection
            // message reads.
            query.ReturnAttributes.Add(new Path(Entities.WAITING_LIST.siaCreationDateTime));

            var queryResult = query.Run();
            if (queryResult.Count > 0)
            {
                var waitingList1 = (Entities.WAITING_LIST)queryResult[0];
                processOutput[process] = false;
                // CreationDateTime.Value throws if the found record has no creation date.
                processOutput["ProcessParam1"] = "Запись невозможна. Имеется запись в листе ожидания, дата оформления " + waitingList1.CreationDateTime.Value.ToShortDateString();
                return;
            }

            condition = new Criteria();
            condition.Add(new Criterion(new Path(Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(waitingList.AmbulanceCard, null)));
            // Keeps only ambulance entries whose medical record ID is null.
            condition.Add(new Criterion(new Path(Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, Entities.MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(null)));

            var resource = waitingList.Resource;
            if (resource != null)
            {
                resource.FetchAttributes = new PathsCollection()
                {
                    new Path(Entities.RESOURCE.sipResourceGroupRecord, Entities.RESOURCE_GROUP_RECORD.sichEntryPlace)
                };
                // Fetch loads just the group's entry-place field that the bit test below reads.
                resource.Fetch(false);

                // A nonzero AND means the group's entry-place bits include the waiting list's
                // place, and the search then covers the whole resource group; for example 0b0110 &
                // 0b0010 = 2 selects the group, while a zero result falls back to speciality.
                if (resource.ResourceGroupRecord != null && (resource.ResourceGroupRecord.EntryPlace.Value & BitEntryPlace[waitingList.EntryPlace.Value]) > 0)
                {
                    condition.Add(new Criterion(new Path(Entities.ENTRY_BASE.sipResource, Entities.RESOURCE.sipResourceGroupRecord), new BaseObjectOperand(resource.ResourceGroupRecord, null)));
                }
                else
                {
                    condition.Add(new Criterion(new Path(Entities.ENTRY_BASE.sipResource, Entities.RESOURCE.sipSpeciality), new BaseObjectOperand(waitingList.Speciality, null)));
                }
            }
            else
            {
                // With no resource, speciality is the only way to narrow the search.
                condition.Add(new Criterion(new Path(Entities.ENTRY_BASE.sipResource, Entities.RESOURCE.sipSpeciality), new BaseObjectOperand(waitingList.Speciality, null)));
            }

            condition.Add(new Criterion(new Path(Entities.ENTRY_BASE.siaEntryDate), new ConstOperand(Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));

            // NOT EXISTS subquery where OwnerQueryLevel = 1 points at the outer ENTRY_AMBULANCE
            // row, so an entry with a visit on the same post, event and date drops out.
            var conditionVisit = new CriterionExists()
            {
                Not = true,
                EntityName = "AKUZ.VISIT",
                Condition = new Criteria()
                {
                    new Criterion(new Path(Entities.VISIT.sipPost),
                        new Path(Entities.ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }),
                    new Criterion(new Path(Entities.VISIT.sipAmbulanceEvent),
                        new Path(Entities.ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }),
                    new Criterion(new Path(Entities.VISIT.siaVisitDate),
                        new Path(Entities.ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }
                )}
            };
            condition.Add(conditionVisit);

            query = new Query("AKUZ.ENTRY_AMBULANCE", condition)
            {
                ReturnAttributes = new PathsCollection()
                {
                    new Path(Entities.ENTRY_BASE.siaEntryDate)
                },
                Top = 1
            };

            queryResult = query.Run();
            if (queryResult.Count > 0)
            {
                processOutput[process] = false;
                processOutput["ProcessParam1"] = string.Format("Запись невозможна. Имеется первичная запись (на {0:dd.MM.yy}).",
                    ((Entities.ENTRY_BASE)queryResult[0]).EntryDate.Value);
                return;
            }

            // Saving happens only after both queries return nothing.
            waitingList.Save();

            processOutput[process] = true;
        }
    }
}
