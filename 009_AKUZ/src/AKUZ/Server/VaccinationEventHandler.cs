/*
 * This handler reschedules vaccinations for an ambulance card and does nothing while the
 * VaccinationScheduling switch is off. In the Before stage, each matching refusal, vaccination
 * link or skin-test acceptance stores three values in the shared head-process data: the card id, a
 * growing set of vaccine types, and the key of the last link seen. In the AfterCommit stage these
 * values decide which single process starts ScheduleVaccinationsProcess asynchronously, so one
 * operation normally triggers one scheduling run. The Before pass must therefore run for every
 * object before any AfterCommit check reads the values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes;
using PELVETEC.Processes;
using VCLib.Common;

namespace AKUZ.Server
{
    internal class VaccinationEventHandler : BaseHandler
    {
        /// <summary>
        /// A boolean switch with default "1"; it is checked at the start of every Notify call, so
        /// turning it off disables both stages.
        /// </summary>
        static System.Diagnostics.BooleanSwitch VaccinationSchedulingSwitch = BooleanSwitchHolder.Create("VaccinationScheduling", "Планирование иммунопрофилактики", "1", null);

        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            // Builds its own list without calling base.GetNotifyKeys, so only these nine keys are
            // subscribed.
            return new System.Collections.Generic.List<ProcessKey>
            {
                new ProcessKey("KERNEL_INSERT", "AKUZ.VACCINATION_CARD_RECORD"),
                new ProcessKey("KERNEL_UPDATE", "AKUZ.VACCINATION_CARD_RECORD"),
                new ProcessKey("KERNEL_DELETE", "AKUZ.VACCINATION_CARD_RECORD"),
                new ProcessKey("KERNEL_INSERT", "AKUZ.VACCINATION_LINK_VTYPE"),
                new ProcessKey("KERNEL_UPDATE", "AKUZ.VACCINATION_LINK_VTYPE"),
                new ProcessKey("KERNEL_DELETE", "AKUZ.VACCINATION_LINK_VTYPE"),
                new ProcessKey("KERNEL_INSERT", "AKUZ.VACCINATION_LINK_LIBRARY"),
                new ProcessKey("KERNEL_UPDATE", "AKUZ.VACCINATION_LINK_LIBRARY"),
                new ProcessKey("KERNEL_DELETE", "AKUZ.VACCINATION_LINK_LIBRARY"),
            };
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (!VaccinationSchedulingSwitch.Enabled) return;

            // A local function that captures process and writes only to head-process data values,
            // which later calls in the same operation read.
            void collectInfo()
            {
                var headProcess = process.GetHeadProcess();

                if (process.Object is VACCINATION_CANCEL vc)
                {
                    vc.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                    vc.FetchAttributes.Add(VACCINATION_CANCEL.sicVaccinationLinkVtypes);
                    vc.Fetch();
                    // A refusal stores the card id only when it has no vaccine-type links; the
                    // refusal branch after commit then schedules with null types.
                    if (vc.VaccinationLinkVtypes.Count == 0)
                        headProcess.SetDataValue("ambulanceCardID", vc.AmbulanceCard.PrimaryKey);
                }
                else if (process.Object is VACCINATION_LINK vl)
                {
                    // Types from every link and skin test in one operation go into one HashSet
                    // held in head data; the first caller creates it.
                    var vaccineTypes = headProcess.GetDataValue("vaccineTypes") as HashSet<VACCINE_TYPE> ?? new HashSet<VACCINE_TYPE>();
                    // Each link overwrites this value, so after the Before pass it holds the key
                    // of the link handled last.
                    headProcess.SetDataValue("lastVaccinationLink", vl.PrimaryKey);
                    if (vl is VACCINATION_LINK_VTYPE vlvt)
                    {
                        vlvt.FetchAttributes.Add(VACCINATION_LINK_VTYPE.sipVaccineType);
                        // The card is reached through the link's refusal, so the fetch path goes
                        // from the link through VaccinationCancel to AmbulanceCard.
                        vlvt.FetchAttributes.Add(new Path(VACCINATION_LINK_VTYPE.sipVaccinationCancel, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                        vlvt.Fetch();
                        vaccineTypes.Add(vlvt.VaccineType);
                        headProcess.SetDataValue("ambulanceCardID", vlvt.VaccinationCancel.AmbulanceCard.PrimaryKey);
                    }
                    else if (vl is VACCINATION_LINK_LIBRARY vll)
                    {
                        vll.FetchAttributes.Add(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
                        // The type is reached through the vaccine library entry, and the card
                        // through the acceptance.
                        vll.FetchAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType));
                        vll.Fetch();
                        vaccineTypes.Add(vll.VaccineLibrary.VaccineType);
                        headProcess.SetDataValue("ambulanceCardID", vll.VaccinationAccept.AmbulanceCard.PrimaryKey);
                    }
                    headProcess.SetDataValue("vaccineTypes", vaccineTypes);
                }
                else if (process.Object is MANTU_ACCEPT ma)
                {
                    var vaccineTypes = headProcess.GetDataValue("vaccineTypes") as HashSet<VACCINE_TYPE> ?? new HashSet<VACCINE_TYPE>();
                    ma.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                    // Loads every library link of the acceptance down to each vaccine's type in
                    // one fetch, so the loop below can read them.
                    ma.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType));
                    ma.Fetch();
                    foreach (var link in ma.VaccinationLinkLibrarys)
                        vaccineTypes.Add(link.VaccineLibrary.VaccineType);
                    headProcess.SetDataValue("ambulanceCardID", ma.AmbulanceCard.PrimaryKey);
                    headProcess.SetDataValue("vaccineTypes", vaccineTypes);
                }
            }

            if (stage == NotifyStage.Before)
            {
                // Any other object type collects nothing, so it cannot trigger scheduling after
                // commit.
                if (process.Object is VACCINATION_CANCEL || process.Object is VACCINATION_LINK || process.Object is MANTU_ACCEPT)
                {
                    collectInfo();
                }
            }
            else if (stage == NotifyStage.AfterCommit)
            {
                var headProcess = process.GetHeadProcess();
                // A refusal triggers a full reschedule (null types) only when no link in the
                // operation collected types; otherwise the last link's or the skin test's branch runs it.
                if (process.Object is VACCINATION_CANCEL)
                {
                    var ambulanceCardID = headProcess.GetDataValue("ambulanceCardID");
                    if (ambulanceCardID != null && headProcess.GetDataValue("vaccineTypes") == null)
                        ScheduleVaccinationsProcess.RunAsync("ScheduleVaccinations", (Guid)ambulanceCardID, null);
                }
                else if (process.Object is VACCINATION_LINK && Equals(headProcess.GetDataValue("lastVaccinationLink"), ((VACCINATION_LINK)process.Object).PrimaryKey))
                    ScheduleVaccinationsProcess.RunAsync("ScheduleVaccinations", (Guid)headProcess.GetDataValue("ambulanceCardID"), headProcess.GetDataValue("vaccineTypes") as HashSet<VACCINE_TYPE>);
                else if (process.Object is MANTU_ACCEPT && headProcess.GetDataValue("lastVaccinationLink") == null && headProcess.GetDataValue("ambulanceCardID") != null)
                    ScheduleVaccinationsProcess.RunAsync("ScheduleVaccinations", (Guid)headProcess.GetDataValue("ambulanceCardID"), headProcess.GetDataValue("vaccineTypes") as HashSet<VACCINE_TYPE>);
            }
        }
    }
}
