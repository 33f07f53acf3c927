/*
 * Prepares an emergency ambulance record for saving and queues extra work on the save process.
 * When any of the nine call or stage times was edited, each non-null stage time is moved onto the
 * call's calendar date. A stage whose hour is below the reference stage's hour is pushed one day
 * forward, and the linked call event's date is set to the call date. Address handling then runs,
 * new records get a creation time and creator, and when the call event is new and the region
 * setting is 11, an IMPORTANT_OCCASIONS record is saved in the same process.
 */
using System;
using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using PHARM.Entities;
using PriteTra.Common.Fields;
using PriteTra.Server.Holders;
using VCLib.Server;
using PriteTra.Server.Handlers;
using VCLib.Server.Holders;
using PriteTra.Processes;
using MongoDB.Driver;
using MongoDB.Bson;
using VCLib.Common.Serialization;
using VCLib.Tools;
using VCLib.Entities.Directory;

namespace AKUZ.Server
{
    internal partial class SaveNotifyHandler : BaseHandler
    {
        /// <summary>
        /// obj is cast directly, so anything other than an EMERGENCY_AMBULANCE throws
        /// InvalidCastException; process collects the additional saves queued below.
        /// </summary>
        private void EMERGENCY_AMBULANCE_Notify(Process process, BaseObject obj)
        {
            EMERGENCY_AMBULANCE oEmergencyAmbulance = (EMERGENCY_AMBULANCE)obj;
            // Loads the call event's EventDate for stored records, so the sync step further down
            // can compare it with CallDate.
            if (!oEmergencyAmbulance.IsNew)
            {
                oEmergencyAmbulance.FetchAttributes = new PathsCollection();
                oEmergencyAmbulance.FetchAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaEventDate));
                oEmergencyAmbulance.Fetch();
            }
            // Normalization runs only if at least one time field was edited; otherwise all stored
            // times and the event date are left untouched.
            if (oEmergencyAmbulance.CallDate.WasEdited || oEmergencyAmbulance.AcceptTime.WasEdited || oEmergencyAmbulance.PassTime.WasEdited || oEmergencyAmbulance.LeaveTime.WasEdited || oEmergencyAmbulance.ComingTime.WasEdited || oEmergencyAmbulance.TransTime.WasEdited || oEmergencyAmbulance.ComingMOTime.WasEdited || oEmergencyAmbulance.EndTime.WasEdited || oEmergencyAmbulance.BackTime.WasEdited)
            {
                if (!oEmergencyAmbulance.IsNew)
                {
                    // The fetch list is replaced with all nine time attributes, so fields that
                    // were not edited also carry their values into the normalization below.
                    oEmergencyAmbulance.FetchAttributes = new PathsCollection();
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaCallDate);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaAcceptTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaPassTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaLeaveTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaComingTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaTransTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaComingMOTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaEndTime);
                    oEmergencyAmbulance.FetchAttributes.Add(EMERGENCY_AMBULANCE.siaBackTime);
                    oEmergencyAmbulance.Fetch();
                }
                // Holds the first non-null stage in the order below, starting with AcceptTime;
                // every later stage is compared with this reference, not with the stage just
                // before it.
                DateTime? oTempDateTime = null;
                if (!oEmergencyAmbulance.AcceptTime.IsNull)
                {
                    // Only the time of day is kept and placed on CallDate's date; for example,
                    // CallDate on day D with AcceptTime 23:45 becomes D 23:45.
                    oEmergencyAmbulance.AcceptTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.AcceptTime.Value.TimeOfDay);
                    oTempDateTime = oEmergencyAmbulance.AcceptTime.Value;
                }
                if (!oEmergencyAmbulance.PassTime.IsNull)
                {
                    oEmergencyAmbulance.PassTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.PassTime.Value.TimeOfDay);
                    // If AcceptTime is null, the first non-null stage becomes the reference and is
                    // never shifted. Otherwise hours alone are compared: with a reference of
                    // 23:45, a PassTime of 00:10 gives 0 - 23 = -23, so it moves to D+1 00:10. A
                    // PassTime of 23:10 gives 0 and stays on D.
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.PassTime.Value;
                    else if ((oEmergencyAmbulance.PassTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.PassTime.Value = oEmergencyAmbulance.PassTime.Value.AddDays(1);
                }
                // Same date placement and next-day rule, against the same reference.
                if (!oEmergencyAmbulance.LeaveTime.IsNull)
                {
                    oEmergencyAmbulance.LeaveTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.LeaveTime.Value.TimeOfDay);
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.LeaveTime.Value;
                    else if ((oEmergencyAmbulance.LeaveTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.LeaveTime.Value = oEmergencyAmbulance.LeaveTime.Value.AddDays(1);
                }
                if (!oEmergencyAmbulance.ComingTime.IsNull)
                {
                    oEmergencyAmbulance.ComingTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.ComingTime.Value.TimeOfDay);
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.ComingTime.Value;
                    else if ((oEmergencyAmbulance.ComingTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.ComingTime.Value = oEmergencyAmbulance.ComingTime.Value.AddDays(1);
                }
                if (!oEmergencyAmbulance.TransTime.IsNull)
                {
                    oEmergencyAmbulance.TransTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.TransTime.Value.TimeOfDay);
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.TransTime.Value;
                    else if ((oEmergencyAmbulance.TransTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.TransTime.Value = oEmergencyAmbulance.TransTime.Value.AddDays(1);
                }
                if (!oEmergencyAmbulance.ComingMOTime.IsNull)
                {
                    oEmergencyAmbulance.ComingMOTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.ComingMOTime.Value.TimeOfDay);
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.ComingMOTime.Value;
                    else if ((oEmergencyAmbulance.ComingMOTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.ComingMOTime.Value = oEmergencyAmbulance.ComingMOTime.Value.AddDays(1);
                }
                // Same rule; a long call still resolves only one day forward, because AddDays(1)
                // is applied at most once per stage.
                if (!oEmergencyAmbulance.EndTime.IsNull)
                {
                    oEmergencyAmbulance.EndTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.EndTime.Value.TimeOfDay);
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.EndTime.Value;
                    else if ((oEmergencyAmbulance.EndTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.EndTime.Value = oEmergencyAmbulance.EndTime.Value.AddDays(1);
                }
                // Last stage handled, with the same placement and next-day rule.
                if (!oEmergencyAmbulance.BackTime.IsNull)
                {
                    oEmergencyAmbulance.BackTime.Value = oEmergencyAmbulance.CallDate.Date.Add(oEmergencyAmbulance.BackTime.Value.TimeOfDay);
                    if ((oTempDateTime == null))
                        oTempDateTime = oEmergencyAmbulance.BackTime.Value;
                    else if ((oEmergencyAmbulance.BackTime.Value.Hour - oTempDateTime.Value.Hour) < 0)
                        oEmergencyAmbulance.BackTime.Value = oEmergencyAmbulance.BackTime.Value.AddDays(1);
                }
                // Without a linked call event there is nothing to sync.
                if (oEmergencyAmbulance.EmergencyCallEvent != null)
                {
                    // The whole CallDate value, including its time, is copied to the event only
                    // when it differs.
                    if (!oEmergencyAmbulance.CallDate.Value.Equals(oEmergencyAmbulance.EmergencyCallEvent.EventDate.Value))
                        oEmergencyAmbulance.EmergencyCallEvent.EventDate.Value = oEmergencyAmbulance.CallDate.Value;
                }
            }
            // The third argument is true only while the holder's state is Running; "Address" is
            // passed as the attribute name.
            this.ProcessAddress(process, oEmergencyAmbulance, (this._GarFiasUpdateHolder.State == ExecutionState.Running), "Address");
            // The creation time and creator are set only on the first save, so later saves keep
            // the original values.
            if (oEmergencyAmbulance.IsNew)
            {
                oEmergencyAmbulance.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                oEmergencyAmbulance.CreatorUser = (USERS)ParametersHolder.GetCurrentUserSt();
            }
            // Only a call event created in this same save produces an occasion, so saving an
            // existing event again does not add one.
            if (((oEmergencyAmbulance.EmergencyCallEvent != null) && oEmergencyAmbulance.EmergencyCallEvent.IsNew))
            {
                oEmergencyAmbulance.FetchAttributes = new PathsCollection();
                // Post's display name and the region under LpuMain's settings must be loaded
                // before they are read below.
                oEmergencyAmbulance.FetchAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipPost, Step.SSDisplayName));
                oEmergencyAmbulance.FetchAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichRegion));
                oEmergencyAmbulance.Fetch();
                if (oEmergencyAmbulance.LpuMain.LpuSettings.Region == 11)
                {
                    IMPORTANT_OCCASIONS oTempOccasions = IMPORTANT_OCCASIONS.GetInstance();
                    // The occasion points back to this ambulance record through its ID and its
                    // entity description name.
                    oTempOccasions.ObjectGuid.Value = oEmergencyAmbulance.EmergencyAmbulanceID.Value;
                    oTempOccasions.ObjectEntity.Value = oEmergencyAmbulance.Description.Name;
                    oTempOccasions.AmbulanceCard = oEmergencyAmbulance.EmergencyCallEvent.AmbulanceCard;
                    // When times were edited, EventDate was just synced to CallDate above, so the
                    // occasion carries the normalized call date.
                    oTempOccasions.ActualDate.Value = oEmergencyAmbulance.EmergencyCallEvent.EventDate.Value;
                    oTempOccasions.OccasionType.Value = OccasionType.EmergencyByState;
                    // Post is optional; without it, the occasion's Post field stays unset.
                    if (oEmergencyAmbulance.Post != null)
                    {
                        oTempOccasions.Post.Value = oEmergencyAmbulance.Post.DisplayName;
                    }
                    // Queued as a SaveProcess on the same process, so the occasion is saved
                    // together with the ambulance record.
                    process.Add(SaveProcess.Create(oTempOccasions));
                }
            }
        }
    }
}
