/*
 * Handles the waiting-list command of the resource context menu on the registry form. It loads the
 * full RESOURCE for the selected post and then branches on the kind of Entry. For a REMOTE_ENTRY
 * it opens a waiting-list form on a clone; if a list comes back, it links that list to the entry,
 * adds a matching LOCAL_REMOTE_ENTRY row, refreshes the list and closes the form. For an
 * ENTRY_AMBULANCE it passes control to ProcessWaitingList. Otherwise it starts the registry
 * waiting-list process with LPU, branch, speciality and resource parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class DoRegistryForm : AKUZDataForm, IComparer
    {
        #region ResourceEntry

        /// <summary>
        /// Only the waiting-list item is handled, and only while a division group is selected; any
        /// other click just closes the menu.
        /// </summary>
        private void ResourceContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first, before any modal waiting-list form or process is opened
            // from this handler.
            ResourceContextMenuStrip.Close();

            if (e.ClickedItem == ResourceEntryToWaitingListToolStripMenuItem)
            {
                REGISTRY_RESOURCE_GROUP rg = divisionListView.SelectedObject as REGISTRY_RESOURCE_GROUP;

                if (rg != null)
                {
                    // The post may be unselected, which gives a null here; the remote branch then
                    // does nothing, and the other branches also skip when this is null.
                    REGISTRY_RESOURCE r = postsListView.SelectedObject as REGISTRY_RESOURCE;

                    // The load path pulls the display name and the post code along with the
                    // resource, so later code can read them without further loads.
                    PathsCollection path = new PathsCollection();
                    path.Add(Step.SSDisplayName);
                    path.Add(new Path(new StepAs("AKUZ.POST"), POST.siaCode));

                    // For a remote entry, the path also reaches division, branch and main LPU,
                    // because wl.Branch is read from rs.Division below.
                    if (Entry is REMOTE_ENTRY)
                    {
                        path.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                    }

                    // The resource is fetched by the selected post's ResourceID, so a post whose
                    // ID finds no RESOURCE leaves rs null.
                    RESOURCE rs = r == null ? null : (RESOURCE)VCLibDataObject.GetObject("AKUZ.RESOURCE", new Criterion(RESOURCE.siaResourceID, new ConstOperand(r.ResourceID.Value)), path);

                    REMOTE_ENTRY re = Entry as REMOTE_ENTRY;

                    if (re != null)
                    {
                        if (rs != null)
                        {
                            // The waiting-list form works on a clone, so if the form returns no
                            // list, the original remote entry stays unchanged.
                            REMOTE_ENTRY cloneRemoteEntry = re.GetClone();

                            // The waiting list is created in the clone's apartment, and the
                            // speciality is looked up there too, so the objects on the form share
                            // one context.
                            WAITING_LIST wl = (WAITING_LIST)cloneRemoteEntry.Apartment.GetInstance("AKUZ.WAITING_LIST", true);
                            // When EntryByCall is true the place is CALL, otherwise REG_AMB.
                            wl.EntryPlace.Value = EntryByCall ? (int)ENTRY_BASE.OperatorEntryPlace.Callcenter : (int)ENTRY_BASE.OperatorEntryPlace.Registry;
                            // The group ID is used as a speciality key here without the RegType
                            // check that the non-remote branches make.
                            wl.Speciality = (SPECIALITY)cloneRemoteEntry.Apartment.GetInstance("AKUZ.SPECIALITY", new Guid(rg.RegistryResourceGroupID.Value));
                            // A resource without a division gives the waiting list no branch
                            // rather than failing.
                            wl.Branch = rs.Division == null ? null : rs.Division.Branch;
                            wl.Resource = rs;
                            wl.CreatorUser = null;
                            wl.RemoteEntry = cloneRemoteEntry;
                            // The phone comes from the original entry's direction, not from the
                            // clone.
                            wl.Phone.Value = re.RemoteDirection.PhoneNumber.Value;

                            // The process runs the waiting-list form modally; its result is read
                            // by using the process itself as the key.
                            Process process = OpenFormProcess.Create(wl, true, "waiting_list_rentry", this, null);
                            BaseObject result = process.Run()[process] as BaseObject;
                            WAITING_LIST wlb = result as WAITING_LIST;

                            // Any result that is not a WAITING_LIST, such as a cancelled form,
                            // leaves the entry, the registry and this form untouched.
                            if (wlb != null)
                            {
                                // Only now is the returned list attached to the real entry, and
                                // its DateFrom becomes the entry date.
                                re.WaitingList = wlb;
                                re.EntryDate.Value = wlb.DateFrom.Value;

                                REGISTRY_RESOURCE_GROUP division = (REGISTRY_RESOURCE_GROUP)divisionListView.SelectedObject;
                                REGISTRY_RESOURCE post = (REGISTRY_RESOURCE)postsListView.SelectedObject;

                                // The new row is added as a child of Registry.LocalRemoteEntrys
                                // and shown in RemoteEntriesListView after the refresh below.
                                LOCAL_REMOTE_ENTRY localRemoteEntry = (LOCAL_REMOTE_ENTRY)Registry.LocalRemoteEntrys.AddNewChild();

                                //Доктор
                                localRemoteEntry.DoctorFIO.Value = post.Name.Value;

                                //Специализация
                                localRemoteEntry.Speciality.Value = division.Name.Value;

                                //Время
                                localRemoteEntry.Time.Value = wlb.TimeFrom.IsNull ? string.Empty : wlb.TimeFrom.Value.ToString("HH:mm");

                                //Дата, месяц и год приема
                                localRemoteEntry.Date.Value = wlb.DateFrom.Value.ToString("dd.MM.yyyy");

                                //Место работы
                                localRemoteEntry.Place.Value = string.Empty;

                                //Смена
                                localRemoteEntry.Surgery.Value = string.Empty;

                                //Участок
                                localRemoteEntry.Division.Value = post.DivisionName.Value;

                                localRemoteEntry.ErrorStr.Value = "";
                                localRemoteEntry.Profile.Value = post.Profile.Value;
                                localRemoteEntry.TicketID.Value = Guid.Empty;
                                localRemoteEntry.ResourceID.Value = rs.ResourceID.Value;
                                localRemoteEntry.ServiceCode.Value = division.ServiceCode.Value;
                                localRemoteEntry.SpecServiceName.Value = division.SpecServiceName.Value;
                                localRemoteEntry.RegType.Value = division.RegType.Value;
                                localRemoteEntry.Address.Value = post.Address.Value;

                                // DayNames is indexed by DayOfWeek, where Sunday is 0, so the
                                // weekday name comes from the current culture.
                                string nameDayWeek = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames.GetValue((int)wlb.DateFrom.Value.DayOfWeek).ToString();
                                // Only the first letter is upper-cased; for example, "monday"
                                // becomes "Monday".
                                localRemoteEntry.DateWeekDayName.Value = char.ToUpper(nameDayWeek[0]) + nameDayWeek.Substring(1);

                                // This uses the culture's full month name, for example day 7 of
                                // March gives "7 March" plus the four-digit year in an English
                                // culture.
                                localRemoteEntry.DateStr.Value = wlb.DateFrom.Value.ToString("d MMMM yyyy");

                                localRemoteEntry.DateFrom.Value = wlb.DateFrom.Value;
                                localRemoteEntry.DateTo.Value = wlb.DateTo.Value;

                                // The start and end times are copied only when set, so a list with
                                // no time leaves the row's time fields at their default values.
                                if (!wlb.TimeFrom.IsNull)
                                {
                                    localRemoteEntry.TimeFrom.Value = wlb.TimeFrom.Value;
                                }

                                if (!wlb.TimeTo.IsNull)
                                {
                                    localRemoteEntry.TimeTo.Value = wlb.TimeTo.Value;
                                }
                                localRemoteEntry.Email.Value = wlb.Email.Value;
                                localRemoteEntry.Complaint.Value = wlb.Complaint.Value;
                                localRemoteEntry.Phone.Value = wlb.Phone.Value;
                                localRemoteEntry.EntryPlace.Value = wlb.EntryPlace.Value;
                                localRemoteEntry.Status.Value = wlb.Status.Value;
                                localRemoteEntry.EnableAutoRec.Value = wlb.EnableAutoRec.Value;
                                localRemoteEntry.PreferredWeek.Value = wlb.PreferredWeek.Value;

                                localRemoteEntry.Number.Value = wlb.Number.Value;
                                localRemoteEntry.NotificationType.Value = wlb.NotificationType.Value;
                                localRemoteEntry.WaitingListInfo.Value = "Да / Нет записи";

                                // The list is refreshed so the new row shows, and then the form is
                                // closed through the process framework.
                                RemoteEntriesListView.RefreshData();
                                CloseFormProcess.Run(this);
                            }
                        }
                    }
                    else
                    {
                        // Outside remote entries, a selected post is required, but the loaded
                        // resource may still be null and is passed on as it is.
                        if (r != null)
                        {
                            ENTRY_AMBULANCE ambulanceCard = Entry as ENTRY_AMBULANCE;

                            if (ambulanceCard != null)
                            {
                                SPECIALITY spec = null;

                                // A speciality is passed only when the group's RegType marks it as
                                // a speciality; other group types give null.
                                if (rg != null && rg.RegType.Value == (int)RegistryData.SpecMedServiceType.Speciality)
                                {
                                    spec = (SPECIALITY)BaseObject.GetInstance("AKUZ.SPECIALITY", new Guid(rg.RegistryResourceGroupID.Value));
                                }

                                // Ambulance cards are handled by ProcessWaitingList with the card,
                                // the optional speciality and the resource.
                                ProcessWaitingList(ambulanceCard, spec, rs);
                            }
                            else
                            {
                                // For any other entry, the named client process gets its inputs as
                                // named parameters before it runs.
                                Process process = new Process("WaitingListClientModule.Registry");
                                LPU_MAIN lpu;
                                BRANCH branch;
                                // GetBranch supplies the LPU and branch through out parameters.
                                GetBranch(out lpu, out branch);

                                process.SetParameterValue("lpu", lpu);
                                process.SetParameterValue("branch", branch);

                                // The "spec" parameter is set only for speciality groups, and is
                                // left unset otherwise.
                                if (rg != null && rg.RegType.Value == (int)RegistryData.SpecMedServiceType.Speciality)
                                {
                                    process.SetParameterValue("spec", BaseObject.GetInstance("AKUZ.SPECIALITY",
                                                                                             new Guid(rg.RegistryResourceGroupID.Value)));
                                }

                                process.SetParameterValue("res", rs);
                                // The result of this run is not read, so nothing on this form
                                // changes after it.
                                process.Run();
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
