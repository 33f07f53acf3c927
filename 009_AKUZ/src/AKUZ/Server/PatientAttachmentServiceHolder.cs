/*
 * Polls an external attachment service for attach, detach and cancel messages for each configured
 * medical organization, stores each message as a PATIENT_ATTACHMENT record, and later sends the
 * prepared answers back. OnLoad reads the required client id and passes it through the data
 * dictionary to OnStart, which stores it and then creates and starts two SafeLoopThread workers.
 * The receiving thread walks the LPU settings, calls getMessage once per organization whose
 * Preferences has bit 524288 set, maps the payload into entities and links a PATIENT when the
 * search result can be narrowed to one. The sending thread selects records whose Status is still
 * null, builds a sendMessage request for each stored message type, and saves the returned status,
 * so each record drops out of later selections. Both threads set SecurityManager.BypassSecurity
 * for a pass and reset it in finally.
 */
using AKUZ.Entities;
using AKUZ.Server.Services.ATM;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using ws.telritec.extensions;
using VCLib.Common;
using VCLib.Common.Logging;
using DOCUMENT = AKUZ.Entities.DOCUMENT;
using EHR_RUS_NK0469 = EHR.Entities.EHR_RUS_NK0469;

namespace AKUZ.Server
{
    /// <summary>
    /// Холдер обработки сообщений ИП ООГУЗ, связанных с прикреплением/откреплением к МО и отменой заявок на прикрепление/открепление.
    /// </summary>
    class PatientAttachmentServiceHolder : HolderBase
    {
        /// <summary>
        /// Класс потока обработки сообщений, полученных от ИП ООГУЗ
        /// </summary>
        class PatientAttachmentGetMesssageLoopThread:SafeLoopThread
        {
            /// <summary>
            /// Owning holder. On every pass the loop reads the wait parameter and clientEntityId
            /// through it, so OnStart must set clientEntityId before it creates and starts this
            /// thread.
            /// </summary>
            PatientAttachmentServiceHolder _holder;
            /// <summary>
            /// Component info for the LPU settings holder. Each pass resolves it with
            /// Get&lt;LpuSettingsHolder&gt;() instead of keeping a holder reference resolved once
            /// in the constructor.
            /// </summary>
            private ComponentInfo _lpuSettingsHolder;

            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="holder">Холдер, породивший поток</param>
            /// <param name="lpuSettingsHolder">Информация о холдере, управляющем настройками МО</param>
            public PatientAttachmentGetMesssageLoopThread(PatientAttachmentServiceHolder holder, ComponentInfo lpuSettingsHolder) : base("PatientAttachmentGetMesssageLoopThread")
            {
                _holder = holder;
                _lpuSettingsHolder = lpuSettingsHolder;
            }

            /// <summary>
            /// Воспроизводимый поток работа
            /// </summary>
            /// <param name="timeout">Таймаут потока</param>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Default wait is 30 minutes. The out value is assigned first, so it stays in
                // effect if the parameter is missing or empty, and also if the pass throws before
                // the parameter is parsed.
                timeout = TimeSpan.FromMinutes(30);
                // Security checks are bypassed for the whole pass, which covers the service calls,
                // queries and saves below. The outer finally resets the flag on every exit path,
                // including a thrown exception.
                SecurityManager.BypassSecurity = true;
                try
                {
                    // All queries, new entities and saves of one pass happen inside this one
                    // ApartmentContext. It is disposed when the pass ends.
                    using (new ApartmentContext(true))
                    {
                        // The wait is configured in hours as text. For example, a value of "0,5"
                        // gives TimeSpan.FromHours(0.5), which is 30 minutes and replaces the
                        // default.
                        var sTmeout = _holder.GetParameterValue("PatientAttachmentGetMesssageWaitingTime");
                        if (!string.IsNullOrEmpty(sTmeout))
                        {
                            // A dot becomes a comma, so "1.5" and "1,5" reach double.Parse as the
                            // same string. double.Parse uses the current culture, so the result is
                            // 1.5 hours wherever the comma is that culture's decimal separator.
                            if (sTmeout.Contains("."))
                            {
                                sTmeout = sTmeout.Replace(".", ",");
                            }
                            // A value that does not parse throws FormatException before any
                            // service call. The outer catch logs it, and the whole pass is skipped
                            // with the 30-minute default kept.
                            timeout = TimeSpan.FromHours(double.Parse(sTmeout));
                        }

                        // A single client built from the "PatientAttachment" endpoint
                        // configuration serves every getMessage call of this pass. The using block
                        // disposes it when the pass ends or throws.
                        using (var service = new AttachmentPortClient("PatientAttachment"))
                        {
                            // The header values are written before the first call: the client id
                            // set in OnStart, the getMessage action, and this client's endpoint
                            // address. The sending thread writes the same three fields with its
                            // own action before each of its batches.
                            MessageInspector.HeaderAddrAttrs.ClientEntityId = _holder.clientEntityId;
                            MessageInspector.HeaderAddrAttrs.Action = "getMessage";
                            MessageInspector.HeaderAddrAttrs.To = new System.Uri(service.ChannelFactory.Endpoint.Address.Uri.ToString());
                            // The settings holder is resolved here on each pass, so entries are
                            // read through the info passed in at construction.
                            var lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>();
                            // Entries are processed one after another. An exception in one entry
                            // is wrapped and rethrown below, which leaves this loop, so the
                            // remaining entries wait until the next pass.
                            foreach (var item in lpuSettings.GetValues())
                            {
                                // Only entries with bit 524288 (2 to the 19th) of Preferences set
                                // are polled. All other entries are skipped without any log line.
                                if ((item.Preferences.Value & 524288) > 0 /* признак МИАЦ */)
                                {
                                    // Polling needs the organization OID. If LpuMain, its
                                    // EhrRusMdr308 or that object's oid is null, the entry is
                                    // logged when logging is enabled and then skipped.
                                    if (item.LpuMain?.EhrRusMdr308?.oid?.IsNull ?? true)
                                    {
                                        // Holds the name of the first null link in the
                                        // LpuMain.EhrRusMdr308.oid chain. The checks run from the
                                        // outer link to the inner one, so only the first missing
                                        // link is reported.
                                        var propertyName = "";
                                        if (item.LpuMain == null)
                                        {
                                            propertyName = nameof(LPU_SETTINGS.LpuMain);
                                        }
                                        else if (item.LpuMain.EhrRusMdr308 == null)
                                        {
                                            // nameof yields only the last member of the path, so
                                            // the log shows "EhrRusMdr308" or "oid" and not the
                                            // full property path.
                                            propertyName = nameof(LPU_SETTINGS.LpuMain.EhrRusMdr308);
                                        }
                                        else if (item.LpuMain.EhrRusMdr308.oid.IsNull)
                                        {
                                            propertyName = nameof(LPU_SETTINGS.LpuMain.EhrRusMdr308.oid);
                                        }
                                        // With the switch off, skipped entries leave no trace at
                                        // all.
                                        if (PatientAttachmentLog.Enabled)
                                        {
                                            TraceWrapper.WriteLine(item.DisplayName + ": " + propertyName + " is null", nameof(PatientAttachmentGetMesssageLoopThread), LogLevel.Debug);
                                        }
                                        // The skip applies only to this entry; the loop goes on
                                        // with the next settings entry.
                                        continue;
                                    }

                                    // The stop flag is checked before every remote call, so a stop
                                    // request ends the pass between organizations. The break still
                                    // runs the outer finally, which resets the security bypass.
                                    if (!Started)
                                        break;

                                    // Each polled organization gets exactly one getMessage call
                                    // per pass, identified by its OID. A pass therefore takes at
                                    // most one message per organization.
                                    var request = new getMessageRequest()
                                    {
                                        MedicalOrgOID = item.LpuMain.EhrRusMdr308.oid.Value
                                    };
                                    // This call sits outside the try below. A transport failure
                                    // here is not wrapped with the settings key; it goes straight
                                    // to the outer catch and ends the pass.
                                    getMessageResponse response = service.getMessage(request);
                                    // The log buffer stays null while logging is off. The error
                                    // branch and the finally test it for null instead of checking
                                    // the switch again.
                                    StringBuilder inspectorResult = null;
                                    if (PatientAttachmentLog.Enabled)
                                    {
                                        // The buffer starts with the organization name, the result
                                        // and the status. Null-conditional access keeps this line
                                        // from throwing when the response or LpuMain is null.
                                        inspectorResult = new StringBuilder(string.Format("{0} Result = {1}, status = {2}", item.LpuMain?.DisplayName, response?.Result, response?.status));
                                    }
                                    // All mapping runs inside this try, so any failure is rethrown
                                    // with the settings key, and the finally still writes whatever
                                    // log text has been collected.
                                    try
                                    {
                                        // обработка ошибки от сервера
                                        if (response.Result == ResultType.Error && response.status == status.error)
                                        {
                                            // Server errors are only written into the log text; no
                                            // entity is stored. The continue still passes through
                                            // the finally, which emits that text.
                                            if (inspectorResult != null)
                                            {
                                                foreach (error error in response.errors)
                                                {
                                                    // Each error in the response adds two lines, one
                                                    // with its code and one with its message.
                                                    inspectorResult.AppendLine(string.Format("Код ошибки: {0}", error.code));
                                                    inspectorResult.AppendLine("Описание ошибки: " + error.message);
                                                }
                                            }
                                            continue;
                                        }
                                        // NoData means the service has nothing for this
                                        // organization at the moment. No record is created, and
                                        // the loop moves to the next entry.
                                        if (response.Result == ResultType.NoData)
                                        {
                                            continue;
                                        }

                                            // Прикрепление/открепление к МО
                                            if (response.MessageType == MessageType.ChoiceMedicalOrgMessage || response.MessageType == MessageType.DetachMedicalOrgMessage)
                                        {
                                            // Attach and detach messages create a record only when
                                            // Result is Response. With any other result these
                                            // types fall through without saving, and the cancel
                                            // branch below does not match them either.
                                            if (response.Result == ResultType.Response)
                                            {
                                                // Every received message becomes a new
                                                // PATIENT_ATTACHMENT; nothing looks for an existing
                                                // record with the same ResponseMessageID. If the
                                                // same message is received twice, two records
                                                // result.
                                                PATIENT_ATTACHMENT entity = (PATIENT_ATTACHMENT)BaseObject.GetInstance(PATIENT_ATTACHMENT._Entity, true);
                                                entity.LpuMain = item.LpuMain;
                                                // The integer value of ResultType is stored. The
                                                // sending thread later selects only records whose
                                                // stored Result equals (int)ResultType.Response.
                                                entity.Result.Value = (int)response.Result;
                                                if (response.ResponseMessageID != null)
                                                {
                                                    // Guid.Parse throws FormatException on a string that
                                                    // is not a GUID. Through the wrapping catch, that
                                                    // aborts this record and the rest of the pass.
                                                    entity.ResponseMessageID.Value = Guid.Parse(response.ResponseMessageID);
                                                }
                                                // Optional values from the service carry a Specified
                                                // flag. OrderId stays unset when the flag is false;
                                                // the sending side later copies it into
                                                // request.orderId.
                                                if (response.orderIdSpecified)
                                                {
                                                    entity.OrderId.Value = response.orderId;
                                                }
                                                if (response.MessageTypeSpecified)
                                                {
                                                    // MessageType and MessageTypeRus receive the same
                                                    // integer. The send queries filter on MessageType,
                                                    // so a record stored without it is never picked up
                                                    // for sending.
                                                    entity.MessageType.Value = (int)response.MessageType;
                                                    entity.MessageTypeRus.Value = (int)response.MessageType;
                                                }
                                                // Only the local date is stored, without the time of
                                                // day.
                                                entity.GetMsgResponseDate.Value = DateTime.Today;
                                                // The payload is cast to ChoiceMedicalOrgRequestType
                                                // for attach and detach messages alike. A payload of
                                                // another type makes the cast throw
                                                // InvalidCastException, which the catch below wraps.
                                                ChoiceMedicalOrgRequestType ans_ReQ = (ChoiceMedicalOrgRequestType)response.Item;
                                                entity.ApplicationDate.Value = ans_ReQ.ApplicationDate;
                                                // Nested entities are created through
                                                // entity.Apartment, so they belong to the same
                                                // apartment as the record they hang from.
                                                entity.ChoicedMedicalOrg = (MEDICAL_ORG)entity.Apartment.GetInstance(MEDICAL_ORG._Entity, true);
                                                // The organization fields are read without null
                                                // checks. The payload must contain ChoicedMedicalOrg
                                                // and its Address; if either is missing, a
                                                // NullReferenceException ends this record.
                                                entity.ChoicedMedicalOrg.OID.Value = ans_ReQ.ChoicedMedicalOrg.OID;
                                                entity.ChoicedMedicalOrg.mcod.Value = ans_ReQ.ChoicedMedicalOrg.mcod;
                                                entity.ChoicedMedicalOrg.RegionCode.Value = ans_ReQ.ChoicedMedicalOrg.RegionCode;
                                                entity.ChoicedMedicalOrg.RegionName.Value = ans_ReQ.ChoicedMedicalOrg.RegionName;
                                                entity.ChoicedMedicalOrg.FullName.Value = ans_ReQ.ChoicedMedicalOrg.FullName;
                                                // The address is its own ADDRESS_INFO entity under
                                                // the organization, created in that organization's
                                                // apartment.
                                                entity.ChoicedMedicalOrg.Address = (ADDRESS_INFO)entity.ChoicedMedicalOrg.Apartment.GetInstance(ADDRESS_INFO._Entity, true);
                                                entity.ChoicedMedicalOrg.Address.FullAddressText.Value = ans_ReQ.ChoicedMedicalOrg.Address.FullAddressText;
                                                entity.ChoicedMedicalOrg.Address.RegionCode.Value = ans_ReQ.ChoicedMedicalOrg.Address.RegionCode;
                                                // Each address element is an optional object with
                                                // Value and code. Its Value is copied through ?., so
                                                // a missing element leaves the field null; its code
                                                // is parsed into a GUID field only when the code is
                                                // present.
                                                entity.ChoicedMedicalOrg.Address.RegionName.Value = ans_ReQ.ChoicedMedicalOrg.Address.RegionName?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.RegionName?.code != null)
                                                {
                                                    // A code that is present but not a GUID string makes
                                                    // Guid.Parse throw, which stops this record like the
                                                    // other parse failures.
                                                    entity.ChoicedMedicalOrg.Address.RegionNameCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.RegionName?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.Area.Value = ans_ReQ.ChoicedMedicalOrg.Address.Area?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.Area?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.AreaCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.Area?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.City.Value = ans_ReQ.ChoicedMedicalOrg.Address.City?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.City?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.CityCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.City?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.IntracityArea.Value = ans_ReQ.ChoicedMedicalOrg.Address.IntracityArea?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.IntracityArea?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.IntracityAreaCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.IntracityArea?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.Locality.Value = ans_ReQ.ChoicedMedicalOrg.Address.Locality?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.Locality?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.LocalityCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.Locality?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.Street.Value = ans_ReQ.ChoicedMedicalOrg.Address.Street?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.Street?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.StreetCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.Street?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.AddTerritory.Value = ans_ReQ.ChoicedMedicalOrg.Address.AddTerritory?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.AddTerritory?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.AddTerritoryCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.AddTerritory?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.AddTerritoryStreet.Value = ans_ReQ.ChoicedMedicalOrg.Address.AddTerritoryStreet?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.AddTerritoryStreet?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.AddTerritoryStreetCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.AddTerritoryStreet?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.House.Value = ans_ReQ.ChoicedMedicalOrg.Address.House?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.House?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.HouseCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.House?.code);
                                                }
                                                // Building, HouseStructure, PostalIndex, the
                                                // coordinates and Entrance are plain values and are
                                                // copied as they are, nulls included.
                                                entity.ChoicedMedicalOrg.Address.Building.Value = ans_ReQ.ChoicedMedicalOrg.Address.Building;
                                                entity.ChoicedMedicalOrg.Address.HouseStructure.Value = ans_ReQ.ChoicedMedicalOrg.Address.HouseStructure;
                                                entity.ChoicedMedicalOrg.Address.Flat.Value = ans_ReQ.ChoicedMedicalOrg.Address.Flat?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrg.Address.Flat?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrg.Address.FlatCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrg.Address.Flat?.code);
                                                }
                                                entity.ChoicedMedicalOrg.Address.PostalIndex.Value = ans_ReQ.ChoicedMedicalOrg.Address.PostalIndex;
                                                entity.ChoicedMedicalOrg.Address.Latitude.Value = ans_ReQ.ChoicedMedicalOrg.Address.Latitude;
                                                entity.ChoicedMedicalOrg.Address.Longtitude.Value = ans_ReQ.ChoicedMedicalOrg.Address.Longtitude;
                                                entity.ChoicedMedicalOrg.Address.Entrance.Value = ans_ReQ.ChoicedMedicalOrg.Address.Entrance;
                                                entity.ChoicedMedicalOrg.HeadName.Value = ans_ReQ.ChoicedMedicalOrg.HeadName;
                                                // The chosen department is required as well. Its
                                                // address is copied element by element under the
                                                // same rules as the organization address above.
                                                entity.ChoicedMedicalOrgDepart = (MEDICAL_ORG_DEPART)entity.Apartment.GetInstance(MEDICAL_ORG_DEPART._Entity, true);
                                                entity.ChoicedMedicalOrgDepart.OID.Value = ans_ReQ.ChoicedMedicalOrgDepart.OID;
                                                entity.ChoicedMedicalOrgDepart.MedicalOrgOID.Value = ans_ReQ.ChoicedMedicalOrgDepart.MedicalOrgOID;
                                                entity.ChoicedMedicalOrgDepart.Name.Value = ans_ReQ.ChoicedMedicalOrgDepart.Name;
                                                // The department address is a separate ADDRESS_INFO
                                                // in the department's apartment, filled the same way
                                                // as the organization address.
                                                entity.ChoicedMedicalOrgDepart.Address = (ADDRESS_INFO)entity.ChoicedMedicalOrgDepart.Apartment.GetInstance(ADDRESS_INFO._Entity, true);
                                                entity.ChoicedMedicalOrgDepart.Address.FullAddressText.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.FullAddressText;
                                                entity.ChoicedMedicalOrgDepart.Address.RegionCode.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.RegionCode;
                                                entity.ChoicedMedicalOrgDepart.Address.RegionName.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.RegionName?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.RegionName?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.RegionNameCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.RegionName?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.Area.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Area?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.Area?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.AreaCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.Area?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.City.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.City?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.City?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.CityCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.City?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.IntracityArea.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.IntracityArea?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.IntracityArea?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.IntracityAreaCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.IntracityArea?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.Locality.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Locality?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.Locality?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.LocalityCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.Locality?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.Street.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Street?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.Street?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.StreetCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.Street?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.AddTerritory.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.AddTerritory?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.AddTerritory?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.AddTerritoryCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.AddTerritory?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.AddTerritoryStreetCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.House.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.House?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.House?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.HouseCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.House?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.Building.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Building;
                                                entity.ChoicedMedicalOrgDepart.Address.HouseStructure.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.HouseStructure;
                                                entity.ChoicedMedicalOrgDepart.Address.Flat.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Flat?.Value;
                                                if (ans_ReQ.ChoicedMedicalOrgDepart.Address.Flat?.code != null)
                                                {
                                                    entity.ChoicedMedicalOrgDepart.Address.FlatCode.Value = Guid.Parse(ans_ReQ.ChoicedMedicalOrgDepart.Address.Flat?.code);
                                                }
                                                entity.ChoicedMedicalOrgDepart.Address.PostalIndex.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.PostalIndex;
                                                entity.ChoicedMedicalOrgDepart.Address.Latitude.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Latitude;
                                                entity.ChoicedMedicalOrgDepart.Address.Longtitude.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Longtitude;
                                                entity.ChoicedMedicalOrgDepart.Address.Entrance.Value = ans_ReQ.ChoicedMedicalOrgDepart.Address.Entrance;

                                                // Enum values from the payload are stored as their
                                                // integer codes, with no Specified check, so they
                                                // are always written.
                                                entity.ChoiceReason.Value = (int)ans_ReQ.ChoiceReason;
                                                entity.ApplicationPerson.Value = (int)ans_ReQ.ApplicationPerson;
                                                entity.ApplicationSpec.Value = (int)ans_ReQ.ApplicationSpec;

                                                entity.FamilyName.Value = ans_ReQ.FamilyName;
                                                entity.FirstName.Value = ans_ReQ.FirstName;
                                                entity.Patronymic.Value = ans_ReQ.Patronymic;
                                                entity.Gender.Value = (int)ans_ReQ.Gender;
                                                entity.BirthDate.Value = ans_ReQ.BirthDate;
                                                // Birth place and citizenship are copied as received
                                                // and may be null.
                                                entity.BirthPlace.Value = ans_ReQ.BirthPlace;
                                                entity.Citizenship.Value = ans_ReQ.Citizenship;
                                                // A null DocumentList leaves the child list empty.
                                                // Each document in the list becomes a child DOCUMENT
                                                // created with AddNewChild.
                                                if (ans_ReQ.DocumentList != null)
                                                {
                                                    foreach (DocumentType doc in ans_ReQ.DocumentList)
                                                    {
                                                        DOCUMENT docEntity = (DOCUMENT)entity.DocumentList.AddNewChild();
                                                        // IdentityDocument is parsed as an integer. If
                                                        // parsing fails, docId stays 0 and the lookup runs
                                                        // with 0.
                                                        int.TryParse(doc.IdentityDocument, out int docId);
                                                        // One query per document fetches at most one
                                                        // EHR_RUS_NK0469 row whose siaIdEHR equals the
                                                        // parsed number. If none is found, the document
                                                        // keeps no type reference but is still stored with
                                                        // its series, number and issuer.
                                                        Query queryDoc = new Query(EHR.Entities.EHR_RUS_NK0469._Entity) { Top = 1 };
                                                        queryDoc.Condition = new Criteria(new Criterion(EHR.Entities.EHR_RUS_NK0469.siaIdEHR,new ConstOperand(docId)));
                                                        queryDoc.ReturnAttributes.Add(Step.All);
                                                        QueryResult result = queryDoc.Run();
                                                        if (result.Count > 0)
                                                        {
                                                            docEntity.EhrRusNk0469 = (EHR_RUS_NK0469)result[0];
                                                        }
                                                        docEntity.Series.Value = doc.Series;
                                                        docEntity.Number.Value = doc.Number;
                                                        // The issue date is written only when the service
                                                        // marks it as specified; otherwise the field stays
                                                        // null.
                                                        if (doc.IssueDateSpecified)
                                                        {
                                                            docEntity.IssueDate.Value = doc.IssueDate;
                                                        }
                                                        docEntity.IssuerName.Value = doc.IssuerName;
                                                        docEntity.IssuerCode.Value = doc.IssuerCode;
                                                    }
                                                }
                                                // InsurancePolicy is dereferenced without a null
                                                // check, so the payload must include it. It is
                                                // stored flat on the record, not as a child entity.
                                                entity.SNILS.Value = ans_ReQ.SNILS;
                                                entity.Region.Value = ans_ReQ.InsurancePolicy.Region;
                                                entity.RegionName.Value = ans_ReQ.InsurancePolicy.RegionName;
                                                entity.InsuranceOrganization.Value = ans_ReQ.InsurancePolicy.InsuranceOrganization;
                                                entity.InsuranceOrganizationCode.Value = ans_ReQ.InsurancePolicy.InsuranceOrganizationCode;
                                                entity.UnitedPolicyNumber.Value = ans_ReQ.InsurancePolicy.UnitedPolicyNumber;
                                                entity.PolicyType.Value = ans_ReQ.InsurancePolicy.PolicyType;
                                                entity.PolicyNumber.Value = ans_ReQ.InsurancePolicy.PolicyNumber;
                                                // The policy start and end dates follow the
                                                // Specified flags, so an absent date stays null and
                                                // is not replaced by a default value.
                                                if (ans_ReQ.InsurancePolicy.StartDateSpecified)
                                                {
                                                    entity.StartDate.Value = ans_ReQ.InsurancePolicy.StartDate;
                                                }
                                                if (ans_ReQ.InsurancePolicy.EndDateSpecified)
                                                {
                                                    entity.EndDate.Value = ans_ReQ.InsurancePolicy.EndDate;
                                                }
                                                // StayAddress and RegResidentialAddress are also
                                                // required and each becomes its own ADDRESS_INFO,
                                                // filled element by element with GUID codes only
                                                // where a code is present.
                                                entity.StayAddress = (ADDRESS_INFO)entity.Apartment.GetInstance(ADDRESS_INFO._Entity, true);
                                                entity.StayAddress.FullAddressText.Value = ans_ReQ.StayAddress.FullAddressText;
                                                entity.StayAddress.RegionCode.Value = ans_ReQ.StayAddress.RegionCode;
                                                entity.StayAddress.RegionName.Value = ans_ReQ.StayAddress.RegionName?.Value;
                                                if (ans_ReQ.StayAddress.RegionName?.code != null)
                                                {
                                                    entity.StayAddress.RegionNameCode.Value = Guid.Parse(ans_ReQ.StayAddress.RegionName?.code);
                                                }
                                                entity.StayAddress.Area.Value = ans_ReQ.StayAddress.Area?.Value;
                                                if (ans_ReQ.StayAddress.Area?.code != null)
                                                {
                                                    entity.StayAddress.AreaCode.Value = Guid.Parse(ans_ReQ.StayAddress.Area?.code);
                                                }
                                                entity.StayAddress.City.Value = ans_ReQ.StayAddress.City?.Value;
                                                if (ans_ReQ.StayAddress.City?.code != null)
                                                {
                                                    entity.StayAddress.CityCode.Value = Guid.Parse(ans_ReQ.StayAddress.City?.code);
                                                }
                                                entity.StayAddress.IntracityArea.Value = ans_ReQ.StayAddress.IntracityArea?.Value;
                                                if (ans_ReQ.StayAddress.IntracityArea?.code != null)
                                                {
                                                    entity.StayAddress.IntracityAreaCode.Value = Guid.Parse(ans_ReQ.StayAddress.IntracityArea?.code);
                                                }
                                                entity.StayAddress.Locality.Value = ans_ReQ.StayAddress.Locality?.Value;
                                                if (ans_ReQ.StayAddress.Locality?.code != null)
                                                {
                                                    entity.StayAddress.LocalityCode.Value = Guid.Parse(ans_ReQ.StayAddress.Locality?.code);
                                                }
                                                entity.StayAddress.Street.Value = ans_ReQ.StayAddress.Street?.Value;
                                                if (ans_ReQ.StayAddress.Street?.code != null)
                                                {
                                                    entity.StayAddress.StreetCode.Value = Guid.Parse(ans_ReQ.StayAddress.Street?.code);
                                                }
                                                entity.StayAddress.AddTerritory.Value = ans_ReQ.StayAddress.AddTerritory?.Value;
                                                if (ans_ReQ.StayAddress.AddTerritory?.code != null)
                                                {
                                                    entity.StayAddress.AddTerritoryCode.Value = Guid.Parse(ans_ReQ.StayAddress.AddTerritory?.code);
                                                }
                                                entity.StayAddress.AddTerritoryStreet.Value = ans_ReQ.StayAddress.AddTerritoryStreet?.Value;
                                                if (ans_ReQ.StayAddress.AddTerritoryStreet?.code != null)
                                                {
                                                    entity.StayAddress.AddTerritoryStreetCode.Value = Guid.Parse(ans_ReQ.StayAddress.AddTerritoryStreet?.code);
                                                }
                                                entity.StayAddress.House.Value = ans_ReQ.StayAddress.House?.Value;
                                                if (ans_ReQ.StayAddress.House?.code != null)
                                                {
                                                    entity.StayAddress.HouseCode.Value = Guid.Parse(ans_ReQ.StayAddress.House?.code);
                                                }
                                                entity.StayAddress.Building.Value = ans_ReQ.StayAddress.Building;
                                                entity.StayAddress.HouseStructure.Value = ans_ReQ.StayAddress.HouseStructure;
                                                entity.StayAddress.Flat.Value = ans_ReQ.StayAddress.Flat?.Value;
                                                if (ans_ReQ.StayAddress.Flat?.code != null)
                                                {
                                                    entity.StayAddress.FlatCode.Value = Guid.Parse(ans_ReQ.StayAddress.Flat?.code);
                                                }
                                                entity.StayAddress.PostalIndex.Value = ans_ReQ.StayAddress.PostalIndex;
                                                entity.StayAddress.Latitude.Value = ans_ReQ.StayAddress.Latitude;
                                                entity.StayAddress.Longtitude.Value = ans_ReQ.StayAddress.Longtitude;
                                                entity.StayAddress.Entrance.Value = ans_ReQ.StayAddress.Entrance;
                                                // Second address entity of the record, mapped with
                                                // the same value-and-code rule as StayAddress above.
                                                entity.RegResidentialAddress = (ADDRESS_INFO)entity.Apartment.GetInstance(ADDRESS_INFO._Entity, true);
                                                entity.RegResidentialAddress.FullAddressText.Value = ans_ReQ.RegResidentialAddress.FullAddressText;
                                                entity.RegResidentialAddress.RegionCode.Value = ans_ReQ.RegResidentialAddress.RegionCode;
                                                entity.RegResidentialAddress.RegionName.Value = ans_ReQ.RegResidentialAddress.RegionName?.Value;
                                                if (ans_ReQ.RegResidentialAddress.RegionName?.code != null)
                                                {
                                                    entity.RegResidentialAddress.RegionNameCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.RegionName?.code);
                                                }
                                                entity.RegResidentialAddress.Area.Value = ans_ReQ.RegResidentialAddress.Area?.Value;
                                                if (ans_ReQ.RegResidentialAddress.Area?.code != null)
                                                {
                                                    entity.RegResidentialAddress.AreaCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.Area?.code);
                                                }
                                                entity.RegResidentialAddress.City.Value = ans_ReQ.RegResidentialAddress.City?.Value;
                                                if (ans_ReQ.RegResidentialAddress.City?.code != null)
                                                {
                                                    entity.RegResidentialAddress.CityCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.City?.code);
                                                }
                                                entity.RegResidentialAddress.IntracityArea.Value = ans_ReQ.RegResidentialAddress.IntracityArea?.Value;
                                                if (ans_ReQ.RegResidentialAddress.IntracityArea?.code != null)
                                                {
                                                    entity.RegResidentialAddress.IntracityAreaCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.IntracityArea?.code);
                                                }
                                                entity.RegResidentialAddress.Locality.Value = ans_ReQ.RegResidentialAddress.Locality?.Value;
                                                if (ans_ReQ.RegResidentialAddress.Locality?.code != null)
                                                {
                                                    entity.RegResidentialAddress.LocalityCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.Locality?.code);
                                                }
                                                entity.RegResidentialAddress.Street.Value = ans_ReQ.RegResidentialAddress.Street?.Value;
                                                if (ans_ReQ.RegResidentialAddress.Street?.code != null)
                                                {
                                                    entity.RegResidentialAddress.StreetCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.Street?.code);
                                                }
                                                entity.RegResidentialAddress.AddTerritory.Value = ans_ReQ.RegResidentialAddress.AddTerritory?.Value;
                                                if (ans_ReQ.RegResidentialAddress.AddTerritory?.code != null)
                                                {
                                                    entity.RegResidentialAddress.AddTerritoryCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.AddTerritory?.code);
                                                }
                                                entity.RegResidentialAddress.AddTerritoryStreet.Value = ans_ReQ.RegResidentialAddress.AddTerritoryStreet?.Value;
                                                if (ans_ReQ.RegResidentialAddress.AddTerritoryStreet?.code != null)
                                                {
                                                    entity.RegResidentialAddress.AddTerritoryStreetCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.AddTerritoryStreet?.code);
                                                }
                                                entity.RegResidentialAddress.House.Value = ans_ReQ.RegResidentialAddress.House?.Value;
                                                if (ans_ReQ.RegResidentialAddress.House?.code != null)
                                                {
                                                    entity.RegResidentialAddress.HouseCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.House?.code);
                                                }
                                                entity.RegResidentialAddress.Building.Value = ans_ReQ.RegResidentialAddress.Building;
                                                entity.RegResidentialAddress.HouseStructure.Value = ans_ReQ.RegResidentialAddress.HouseStructure;
                                                entity.RegResidentialAddress.Flat.Value = ans_ReQ.RegResidentialAddress.Flat?.Value;
                                                if (ans_ReQ.RegResidentialAddress.Flat?.code != null)
                                                {
                                                    entity.RegResidentialAddress.FlatCode.Value = Guid.Parse(ans_ReQ.RegResidentialAddress.Flat?.code);   
                                                }
                                                entity.RegResidentialAddress.PostalIndex.Value = ans_ReQ.RegResidentialAddress.PostalIndex;
                                                entity.RegResidentialAddress.Latitude.Value = ans_ReQ.RegResidentialAddress.Latitude;
                                                entity.RegResidentialAddress.Longtitude.Value = ans_ReQ.RegResidentialAddress.Longtitude;
                                                entity.RegResidentialAddress.Entrance.Value = ans_ReQ.RegResidentialAddress.Entrance;
                                                entity.RegDate.Value = ans_ReQ.RegDate;
                                                entity.PhoneNumber.Value = ans_ReQ.PhoneNumber;
                                                entity.Email.Value = ans_ReQ.Email;
                                                // The Pr* fields are copied as they stand. Gender,
                                                // birth date and relation under this prefix are
                                                // stored only when their Specified flags are set.
                                                entity.PrFamilyName.Value = ans_ReQ.PrFamilyName;
                                                entity.PrFirstName.Value = ans_ReQ.PrFirstName;
                                                entity.PrPatronymic.Value = ans_ReQ.PrPatronymic;
                                                if (ans_ReQ.PrGenderSpecified)
                                                {
                                                    entity.PrGender.Value = (int)ans_ReQ.PrGender;
                                                }
                                                if (ans_ReQ.PrBirthDateSpecified)
                                                {
                                                    entity.PrBirthDate.Value = ans_ReQ.PrBirthDate;
                                                }
                                                entity.PrBirthPlace.Value = ans_ReQ.PrBirthPlace;
                                                entity.PrCitizenship.Value = ans_ReQ.PrCitizenship;
                                                // The Pr document list follows the same rule as
                                                // DocumentList: one EHR_RUS_NK0469 lookup per
                                                // document, by the parsed IdentityDocument number.
                                                if (ans_ReQ.PrDocumentList != null)
                                                {
                                                    foreach (DocumentType doc in ans_ReQ.PrDocumentList)
                                                    {
                                                        DOCUMENT docEntity = (DOCUMENT)entity.PrDocumentList.AddNewChild();
                                                        int.TryParse(doc.IdentityDocument, out int docId);
                                                        Query queryDoc = new Query(EHR.Entities.EHR_RUS_NK0469._Entity) { Top = 1 };
                                                        queryDoc.Condition = new Criterion(EHR.Entities.EHR_RUS_NK0469.siaIdEHR, new ConstOperand(docId));
                                                        queryDoc.ReturnAttributes.Add(Step.All);
                                                        QueryResult result = queryDoc.Run();
                                                        if (result.Count > 0)
                                                        {
                                                            docEntity.EhrRusNk0469 = (EHR_RUS_NK0469)result[0];
                                                        }
                                                        docEntity.Series.Value = doc.Series;
                                                        docEntity.Number.Value = doc.Number;
                                                        if (doc.IssueDateSpecified)
                                                        {
                                                            docEntity.IssueDate.Value = doc.IssueDate;
                                                        }
                                                        docEntity.IssuerName.Value = doc.IssuerName;
                                                        docEntity.IssuerCode.Value = doc.IssuerCode;
                                                    }
                                                }
                                                // PrSNILS is copied even when it is null, while
                                                // PrRelation is copied only when specified.
                                                entity.PrSNILS.Value = ans_ReQ.PrSNILS;
                                                if (ans_ReQ.PrRelationSpecified)
                                                {
                                                    entity.PrRelation.Value = (int)ans_ReQ.PrRelation;
                                                }
                                                // Unlike the chosen organization, CurrentMedicalOrg
                                                // is optional. When it is absent, no MEDICAL_ORG
                                                // entity is created for it.
                                                if (ans_ReQ.CurrentMedicalOrg != null)
                                                {
                                                    entity.CurrentMedicalOrg = (MEDICAL_ORG)entity.Apartment.GetInstance(MEDICAL_ORG._Entity, true);
                                                    entity.CurrentMedicalOrg.OID.Value = ans_ReQ.CurrentMedicalOrg.OID;
                                                    entity.CurrentMedicalOrg.mcod.Value = ans_ReQ.CurrentMedicalOrg.mcod;
                                                    entity.CurrentMedicalOrg.RegionCode.Value = ans_ReQ.CurrentMedicalOrg.RegionCode;
                                                    entity.CurrentMedicalOrg.RegionName.Value = ans_ReQ.CurrentMedicalOrg.RegionName;
                                                    entity.CurrentMedicalOrg.FullName.Value = ans_ReQ.CurrentMedicalOrg.FullName;
                                                    // When CurrentMedicalOrg is present, its Address is
                                                    // read without a check, so it must be present as
                                                    // well.
                                                    entity.CurrentMedicalOrg.Address = (ADDRESS_INFO)entity.CurrentMedicalOrg.Apartment.GetInstance(ADDRESS_INFO._Entity, true);
                                                    entity.CurrentMedicalOrg.Address.FullAddressText.Value = ans_ReQ.CurrentMedicalOrg.Address.FullAddressText;
                                                    entity.CurrentMedicalOrg.Address.RegionCode.Value = ans_ReQ.CurrentMedicalOrg.Address.RegionCode;
                                                    entity.CurrentMedicalOrg.Address.RegionName.Value = ans_ReQ.CurrentMedicalOrg.Address.RegionName?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.RegionName?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.RegionNameCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.RegionName?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.Area.Value = ans_ReQ.CurrentMedicalOrg.Address.Area?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.Area?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.AreaCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.Area?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.City.Value = ans_ReQ.CurrentMedicalOrg.Address.City?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.City?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.CityCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.City?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.IntracityArea.Value = ans_ReQ.CurrentMedicalOrg.Address.IntracityArea?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.IntracityArea?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.IntracityAreaCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.IntracityArea?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.Locality.Value = ans_ReQ.CurrentMedicalOrg.Address.Locality?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.Locality?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.LocalityCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.Locality?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.Street.Value = ans_ReQ.CurrentMedicalOrg.Address.Street?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.Street?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.StreetCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.Street?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.AddTerritory.Value = ans_ReQ.CurrentMedicalOrg.Address.AddTerritory?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.AddTerritory?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.AddTerritoryCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.AddTerritory?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.AddTerritoryStreet.Value = ans_ReQ.CurrentMedicalOrg.Address.AddTerritoryStreet?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.AddTerritoryStreet?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.AddTerritoryStreetCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.AddTerritoryStreet?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.House.Value = ans_ReQ.CurrentMedicalOrg.Address.House?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.House?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.HouseCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.House?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.Building.Value = ans_ReQ.CurrentMedicalOrg.Address.Building;
                                                    entity.CurrentMedicalOrg.Address.HouseStructure.Value = ans_ReQ.CurrentMedicalOrg.Address.HouseStructure;
                                                    entity.CurrentMedicalOrg.Address.Flat.Value = ans_ReQ.CurrentMedicalOrg.Address.Flat?.Value;
                                                    if (ans_ReQ.CurrentMedicalOrg.Address.Flat?.code != null)
                                                    {
                                                        entity.CurrentMedicalOrg.Address.FlatCode.Value = Guid.Parse(ans_ReQ.CurrentMedicalOrg.Address.Flat?.code);
                                                    }
                                                    entity.CurrentMedicalOrg.Address.PostalIndex.Value = ans_ReQ.CurrentMedicalOrg.Address.PostalIndex;
                                                    entity.CurrentMedicalOrg.Address.Latitude.Value = ans_ReQ.CurrentMedicalOrg.Address.Latitude;
                                                    entity.CurrentMedicalOrg.Address.Longtitude.Value = ans_ReQ.CurrentMedicalOrg.Address.Longtitude;
                                                    entity.CurrentMedicalOrg.Address.Entrance.Value = ans_ReQ.CurrentMedicalOrg.Address.Entrance;
                                                    entity.CurrentMedicalOrg.HeadName.Value = ans_ReQ.CurrentMedicalOrg.HeadName;
                                                }
                                                if (ans_ReQ.CurrentMedicalOrgAttachDateSpecified)
                                                {
                                                    entity.CurrentMedicalOrgAttachDate.Value = ans_ReQ.CurrentMedicalOrgAttachDate;
                                                }
                                                // AgeCategory is stored as its integer code without
                                                // a Specified check.
                                                entity.AgeCategory.Value = (int)ans_ReQ.AgeCategory;

                                                // Поиск пациента
                                                var query = new Query(PATIENT._Entity);
                                                // The patient search puts five criteria into one
                                                // Criteria. The organization criterion compares the
                                                // OID of the patient registration's LpuMain, as a
                                                // string, with the polled organization's OID; the
                                                // names and the birth date are compared with the
                                                // payload values.
                                                var criteria = new Criteria();
                                                criteria.Add(new Criterion(new Path(PATIENT.sipRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid), new ConstOperand(item.LpuMain.EhrRusMdr308.oid.ToString())));
                                                criteria.Add(new Criterion(PATIENT.siaLastName, new ConstOperand(ans_ReQ.FamilyName)));
                                                criteria.Add(new Criterion(PATIENT.siaFirstName, new ConstOperand(ans_ReQ.FirstName)));
                                                criteria.Add(new Criterion(PATIENT.siaFatherName, new ConstOperand(ans_ReQ.Patronymic)));
                                                criteria.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(ans_ReQ.BirthDate)));
                                                query.Condition = criteria;
                                                // Only document and policy numbers are requested,
                                                // and they are exactly what the tie-break below
                                                // reads.
                                                query.ReturnAttributes.Add(PATIENT.siaDocNumber);
                                                query.ReturnAttributes.Add(PATIENT.siaPolicyOmsNumber);
                                                QueryResult queryResult = query.Run();
                                                // With exactly one hit, the record is linked to that
                                                // patient, loaded into the record's apartment by its
                                                // PatientID. With zero hits the record keeps no
                                                // patient but is still saved.
                                                if (queryResult.Count == 1)
                                                {
                                                    var resultPatient = queryResult[0] as PATIENT;
                                                    if (resultPatient != null)
                                                    {
                                                        entity.Patient = (PATIENT)entity.Apartment.GetInstance(PATIENT._Entity, resultPatient.PatientID);
                                                    }
                                                }
                                                // Several hits are narrowed by document number or
                                                // policy number. When neither number is available,
                                                // no patient is linked.
                                                if (queryResult.Count > 1)
                                                {
                                                    var docNumber = string.Empty;
                                                    // With two or more documents, only the first two are
                                                    // compared, and the number of the one with the later
                                                    // IssueDate is used. On equal dates the second
                                                    // document's number is used, because the comparison
                                                    // is strict.
                                                    if (ans_ReQ.DocumentList?.Length > 1)
                                                    {
                                                        docNumber = ans_ReQ.DocumentList[0].IssueDate > ans_ReQ.DocumentList[1].IssueDate ? ans_ReQ.DocumentList[0].Number : ans_ReQ.DocumentList[1].Number;
                                                    }
                                                    if (ans_ReQ.DocumentList?.Length == 1)
                                                    {
                                                        docNumber = ans_ReQ.DocumentList[0].Number;
                                                    }
                                                    // The tie-break runs only when at least one number
                                                    // is non-empty. A patient matches on either number;
                                                    // an empty number never matches.
                                                    if (!(string.IsNullOrEmpty(docNumber)) || !(string.IsNullOrEmpty(ans_ReQ.InsurancePolicy.PolicyNumber)))
                                                    {
                                                        // Each matching patient overwrites entity.Patient,
                                                        // so when several match, the last one in query order
                                                        // is the one linked.
                                                        foreach (PATIENT patientEntity in queryResult)
                                                        {
                                                            if ((!string.IsNullOrEmpty(docNumber) && patientEntity.DocNumber.Value == docNumber) || (!string.IsNullOrEmpty(ans_ReQ.InsurancePolicy.PolicyNumber) && patientEntity.PolicyOmsNumber.Value == ans_ReQ.InsurancePolicy.PolicyNumber))
                                                            {
                                                                entity.Patient = (PATIENT)entity.Apartment.GetInstance(PATIENT._Entity, patientEntity.PatientID);
                                                            }
                                                        }
                                                    }
                                                }

                                                // The record is saved once, after all mapping. Any
                                                // exception above leaves this message unsaved.
                                                entity.Save();
                                            }
                                        }


                                        // Отмена заявки на прикрепление/открепление пациента для МО
                                        if (response.MessageType == MessageType.CancelMessage)
                                        {
                                            // A cancel message is saved whenever its type matches,
                                            // once the error and NoData cases have been ruled out.
                                            // Result need not be Response here, although the
                                            // sending thread selects only records with Result
                                            // equal to Response.
                                            PATIENT_ATTACHMENT entity = (PATIENT_ATTACHMENT)BaseObject.GetInstance(PATIENT_ATTACHMENT._Entity, true);
                                            entity.LpuMain = item.LpuMain;
                                            entity.Result.Value = (int)response.Result;
                                            if (response.ResponseMessageID != null)
                                            {
                                                entity.ResponseMessageID.Value = Guid.Parse(response.ResponseMessageID);
                                            }
                                            if (response.orderIdSpecified)
                                            {
                                                entity.OrderId.Value = response.orderId;
                                            }
                                            if (response.MessageTypeSpecified)
                                            {
                                                entity.MessageType.Value = (int)response.MessageType;
                                                entity.MessageTypeRus.Value = (int)response.MessageType;
                                            }
                                            // The same header fields are stored as in the attach
                                            // branch, so the answer can later be tied back by
                                            // ResponseMessageID and OrderId.
                                            entity.GetMsgResponseDate.Value = DateTime.Today;
                                            // The payload is cast to CancelRequestType, and only
                                            // its reason is kept.
                                            CancelRequestType answ_ReQ = ((CancelRequestType)response.Item);
                                            entity.CancelRequest.Value = answ_ReQ.reason;
                                            entity.Save();
                                        }
                                    }
                                    catch (Exception c)
                                    {
                                        // The settings key is added so the log shows which
                                        // organization failed. Rethrowing leaves the foreach, and
                                        // the outer catch logs the whole chain.
                                        throw new Exception(string.Format("LPU_SETTINGS:{0}.", item.PrimaryKey), c);
                                    }
                                    finally
                                    {
                                        // Runs for each organization that reached the try,
                                        // including after continue and after an exception, and
                                        // logs at Info level.
                                        if (inspectorResult != null)
                                        {
                                            TraceWrapper.WriteLine(inspectorResult.ToString(), nameof(PatientAttachmentGetMesssageLoopThread), LogLevel.Info);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure ends only this pass and is logged at Error level: a parse error,
                    // a call failure or a wrapped mapping error.
                    TraceWrapper.WriteLine(e.ToString(), nameof(PatientAttachmentGetMesssageLoopThread), LogLevel.Error);
                }
                finally
                {
                    // The reset happens in finally, so the bypass never outlasts a pass, even one
                    // that failed.
                    SecurityManager.BypassSecurity = false;
                }
                // Returns true on every path, including after a logged exception.
                return true;
            }
        }

        /// <summary>
        /// Класс потока отправки сообщений для МО
        /// </summary>
        class PatientAttachmentSendMesssageLoopThread : SafeLoopThread
        {
            /// <summary>
            /// Owning holder, read for the send wait parameter, QueueSize and clientEntityId.
            /// </summary>
            PatientAttachmentServiceHolder _holder;

            /// <summary>
            /// Конструктор
            /// </summary>
            /// <param name="holder">Холдер, породивший поток</param>
            public PatientAttachmentSendMesssageLoopThread(PatientAttachmentServiceHolder holder) : base("PatientAttachmentSendMesssageLoopThread")
            {
                _holder = holder;
            }

            /// <summary>
            /// Воспроизводимая работа потока
            /// </summary>
            /// <param name="timeout">Таймаут потока</param>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Default wait is 30 minutes; it stays in effect unless the parameter parses.
                timeout = TimeSpan.FromMinutes(30);
                // Security checks are bypassed for the selections, requests and saves of this
                // pass; the finally below resets the flag.
                SecurityManager.BypassSecurity = true;
                try
                {
                    using (new ApartmentContext(true))
                    {
                        // Null means no wait parameter was given, and then the default stays. Here
                        // the dot is replaced without a prior check, which leaves the same string
                        // as the receive loop's conditional replacement.
                        TimeSpan? mTimeOut = null;
                        var sTimeOut = _holder.GetParameterValue("PatientAttachmentSendMesssageWaitingTime");
                        if (!string.IsNullOrEmpty(sTimeOut))
                        {
                            sTimeOut = sTimeOut.Replace(".", ",");
                            // For example, "2" gives 2 hours. A value that does not parse throws,
                            // and the outer catch ends the pass with the 30-minute default.
                            mTimeOut = TimeSpan.FromHours(double.Parse(sTimeOut));
                        }
                        if (mTimeOut != null)
                        {
                            timeout = (TimeSpan)mTimeOut;
                        }

                        // QueueSize caps only the attach-answer selection, with 1000 as the
                        // default. The cancel and detach selections below have no Top.
                        var queueSize = _holder.GetParameterValueInt("QueueSize", 1000);
                        // Zero or a negative value is logged and replaced by 1000, the same value
                        // as the default.
                        if (queueSize < 1)
                        {
                            TraceWrapper.WriteLine($"Значение QueueSize = {queueSize} меньше минимально допустимого числа", nameof(PatientAttachmentServiceHolder), LogLevel.Debug);
                            queueSize = 1000;
                        }

                        // Stop checks between the three select-and-send stages let a stop request
                        // end the pass early. That path still returns true, and the finally still
                        // resets the flag.
                        if (!Started)
                            return true;
                        // выборка заявок на прикрепление, ответ на которые подготовлен, но еще не отправлен
                        Query queryChoiceMedicalOrg = new Query(PATIENT_ATTACHMENT._Entity) { Top = queueSize };
                        // The return attributes load everything the attach request builder reads:
                        // the LpuMain name and OID, the message identifiers, the chosen
                        // organization and department with their addresses, and AttachmentResult.
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.siaName));
                        queryChoiceMedicalOrg.ReturnAttributes.Add(PATIENT_ATTACHMENT.siaOrderId);
                        queryChoiceMedicalOrg.ReturnAttributes.Add(PATIENT_ATTACHMENT.siaResponseMessageID);
                        queryChoiceMedicalOrg.ReturnAttributes.Add(PATIENT_ATTACHMENT.sichMessageType);
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silChoicedMedicalOrg, Step.All));
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silChoicedMedicalOrg, MEDICAL_ORG.silAddress, Step.All));
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silChoicedMedicalOrgDepart, Step.All));
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silChoicedMedicalOrgDepart, MEDICAL_ORG_DEPART.silAddress, Step.All));
                        queryChoiceMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silAttachmentResult, Step.All));
                        // Selects attach records with Result equal to Response and a null Status,
                        // together with a criterion on AttachmentResult that carries an extra true
                        // argument. SendResult writes Status after each reply, so a record leaves
                        // this selection once a reply has been saved.
                        Criteria criteriaChoiceMedicalOrg = new Criteria(
                                new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ConstOperand((int)MessageType.ChoiceMedicalOrgMessage)),
                                new Criterion(PATIENT_ATTACHMENT.sichResult, new ConstOperand((int)ResultType.Response)),
                                new Criterion(PATIENT_ATTACHMENT.silAttachmentResult, new ConstOperand(null), true),
                                new Criterion(PATIENT_ATTACHMENT.sichStatus, new ConstOperand(null))
                                );
                        queryChoiceMedicalOrg.Condition = criteriaChoiceMedicalOrg;
                        QueryResult queryResult = queryChoiceMedicalOrg.Run();

                        // SendResult runs only for non-empty results, so no client is created when
                        // nothing is waiting.
                        if (queryResult.Count > 0)
                        {
                            SendResult(queryResult);
                        }

                        if (!Started)
                            return true;
                        // Заявка на отмену заявки на прикрепление/открепление
                        Query queryCancelRequest = new Query(PATIENT_ATTACHMENT._Entity);
                        // Cancel records are selected by the same rule, with CancelResponse in
                        // place of AttachmentResult. CancelResponse is loaded because the cancel
                        // request builder reads its Result and Comment.
                        queryCancelRequest.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.siaName));
                        queryCancelRequest.ReturnAttributes.Add(PATIENT_ATTACHMENT.siaOrderId);
                        queryCancelRequest.ReturnAttributes.Add(PATIENT_ATTACHMENT.siaResponseMessageID);
                        queryCancelRequest.ReturnAttributes.Add(PATIENT_ATTACHMENT.sichMessageType);
                        queryCancelRequest.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                        queryCancelRequest.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silCancelResponse, Step.All));
                        Criteria criteriaCancelRequest = new Criteria(
                                new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ConstOperand((int)MessageType.CancelMessage)),
                                new Criterion(PATIENT_ATTACHMENT.sichResult, new ConstOperand((int)ResultType.Response)),
                                new Criterion(PATIENT_ATTACHMENT.silCancelResponse, new ConstOperand(null), true),
                                new Criterion(PATIENT_ATTACHMENT.sichStatus, new ConstOperand(null))
                                );
                        queryCancelRequest.Condition = criteriaCancelRequest;
                        QueryResult queryCancelRequestResult = queryCancelRequest.Run();
                        if (queryCancelRequestResult.Count > 0)
                        {
                            SendResult(queryCancelRequestResult);
                        }

                        if (!Started)
                            return true;
                        // Detach records load DetachMoResult, its Document, and the CodeEHR of the
                        // document type, all of which the detach request builder copies into the
                        // request.
                        Query queryDetachMedicalOrg = new Query(PATIENT_ATTACHMENT._Entity);
                        queryDetachMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.siaName));
                        queryDetachMedicalOrg.ReturnAttributes.Add(PATIENT_ATTACHMENT.siaOrderId);
                        queryDetachMedicalOrg.ReturnAttributes.Add(PATIENT_ATTACHMENT.siaResponseMessageID);
                        queryDetachMedicalOrg.ReturnAttributes.Add(PATIENT_ATTACHMENT.sichMessageType);
                        queryDetachMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                        queryDetachMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silDetachMoResult, Step.All));
                        queryDetachMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silDetachMoResult, DETACH_MO_RESULT.silDocument, Step.All));
                        queryDetachMedicalOrg.ReturnAttributes.Add(new Path(PATIENT_ATTACHMENT.silDetachMoResult, DETACH_MO_RESULT.silDocument, DOCUMENT.sipEhrRusNk0469, EHR.Entities.EHR_RUS_NK0469.siaCodeEHR));
                        // Same selection rule as the other two, keyed on DetachMedicalOrgMessage
                        // and DetachMoResult.
                        Criteria criteriaDetachMedicalOrg = new Criteria(
                                new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ConstOperand((int)MessageType.DetachMedicalOrgMessage)),
                                new Criterion(PATIENT_ATTACHMENT.sichResult, new ConstOperand((int)ResultType.Response)),
                                new Criterion(PATIENT_ATTACHMENT.silDetachMoResult, new ConstOperand(null), true),
                                new Criterion(PATIENT_ATTACHMENT.sichStatus, new ConstOperand(null))
                                );
                        queryDetachMedicalOrg.Condition = criteriaDetachMedicalOrg;
                        QueryResult queryDetachMedicalOrgResult = queryDetachMedicalOrg.Run();
                        if (queryDetachMedicalOrgResult.Count > 0)
                        {
                            SendResult(queryDetachMedicalOrgResult);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure from parsing, selection or a batch is logged at Error level and
                    // ends only this pass.
                    TraceWrapper.WriteLine(e.ToString(), nameof(PatientAttachmentSendMesssageLoopThread), LogLevel.Error);
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
                // Returns true on every path, including after a logged exception.
                return true;
            }

            /// <summary>
            /// Sends one batch of records. It creates a new client, sets the sendMessage headers,
            /// builds one request per record from its stored MessageType, and saves the returned
            /// status. Exceptions are caught per record, so one failing record does not stop the
            /// rest of the batch.
            /// </summary>
            private void SendResult(QueryResult queryResult)
            {
                // Each non-empty selection gets its own client, so one pass can open up to three
                // clients in turn.
                using (var service = new AttachmentPortClient("PatientAttachment"))
                {
                    // The header fields are rewritten with the sendMessage action and this
                    // client's endpoint before any call in the batch.
                    MessageInspector.HeaderAddrAttrs.ClientEntityId = _holder.clientEntityId;
                    MessageInspector.HeaderAddrAttrs.Action = "sendMessage";
                    MessageInspector.HeaderAddrAttrs.To = new System.Uri(service.ChannelFactory.Endpoint.Address.Uri.ToString());
                    foreach (PATIENT_ATTACHMENT attEntity in queryResult)
                    {
                        // A stop request returns between records. Records not yet sent keep a null
                        // Status and are selected again on a later pass.
                        if (!Started)
                            return;
                        try
                        {
                            sendMessageRequest request = null;
                            // Dispatch uses the stored integer type. An unknown type leaves
                            // request null, and the record is skipped without any change to its
                            // status.
                            switch (attEntity.MessageType.Value)
                            {
                                case (int)MessageType.ChoiceMedicalOrgMessage:
                                    request = InitalizeChoiceMedicalOrgMessageRequest(attEntity);
                                    break;
                                case (int)MessageType.CancelMessage: 
                                    request = InitalizeCancelMessageRequest(attEntity);
                                    break;
                                case (int)MessageType.DetachMedicalOrgMessage:
                                    request = InitalizeDetachMedicalOrgMessageRequest(attEntity);
                                    break;
                            }

                            if (request == null)
                            {
                                continue;
                            }

                            sendMessageResponse response = service.sendMessage(request);
                            // On an error status, the code and message of each returned error are
                            // collected into the text for ErrorMessage.
                            if (response?.status == status.error)
                            {
                                StringBuilder builder = new StringBuilder();
                                builder.AppendLine("Ошибка при отправке запроса для " + attEntity.LpuMain?.DisplayName);
                                foreach (error err in response.errors)
                                {
                                    builder.AppendLine(string.Format("Код ошибки: {0}", err.code));
                                    builder.AppendLine("Описание ошибки: " + err.message);
                                }
                                if (PatientAttachmentLog.Enabled)
                                {
                                    TraceWrapper.WriteLine(builder.ToString(), nameof(PatientAttachmentGetMesssageLoopThread), LogLevel.Debug);
                                }
                                // The builder always holds at least its first line here, so every
                                // error reply stores an ErrorMessage.
                                if (builder.Length > 0)
                                {
                                    attEntity.ErrorMessage.Value = builder.ToString();
                                }
                            }
                            // Status is written whatever its value, error included. Because all
                            // three selections require a null Status, a record that got any reply
                            // is never sent again.
                            attEntity.Status.Value = (int)response.status;
                            attEntity.Save();
                        }
                        catch (Exception e) when (e is FaultException || e is CryptographicException)
                        {
                            // Service faults and cryptographic errors are logged at Debug level
                            // with the record key and the organization OID. Nothing is saved, so
                            // Status stays null and the record is sent again on the next pass.
                            TraceWrapper.WriteLine(string.Format("Id: {0} OID: {1} Error:{2}", attEntity.PrimaryKeyAsString, attEntity.LpuMain.EhrRusMdr308.oid.Value, e), nameof(PatientAttachmentSendMesssageLoopThread), LogLevel.Debug);
                        }
                        catch (Exception e)
                        {
                            // Any other exception, for example one raised while building the
                            // request, is logged with the record key only. The record also stays
                            // unsent, and the loop continues with the next one.
                            TraceWrapper.WriteLine(string.Format("Идентификатор: {0}  Ошибка: {1}", attEntity.PrimaryKeyAsString, e), nameof(PatientAttachmentSendMesssageLoopThread), LogLevel.Debug);
                        }
                    }
                }
            }

            /// <summary>
            /// Builds the attach answer: common header fields, a technical status code and the
            /// comment. StatusCode 3 adds a success block and StatusCode 4 adds a rejection code;
            /// any other code sends only status and comment.
            /// </summary>
            private sendMessageRequest InitalizeChoiceMedicalOrgMessageRequest(PATIENT_ATTACHMENT attEntity)
            {
                sendMessageRequest request = new sendMessageRequest
                {
                    MedicalOrgOID = attEntity.LpuMain?.EhrRusMdr308?.oid?.Value,
                };
                // The stored ResponseMessageID of the received message goes back as
                // RequestMessageID, which ties the answer to that message. When none was stored,
                // RequestMessageID stays unset.
                if (!attEntity.ResponseMessageID.IsNull)
                {
                    request.RequestMessageID = attEntity.ResponseMessageID.Value.ToString();
                }
                request.orderId = attEntity.OrderId.Value;
                // The stored integer is cast back to the service enum. It round-trips because the
                // receive loop stored (int)response.MessageType.
                request.MessageType = (Services.ATM.MessageType)attEntity.MessageType.Value;
                ChoiceMedicalOrgResultType answer = new ChoiceMedicalOrgResultType();
                request.Item = answer;
                // Convert.ToSByte throws OverflowException for a StatusCode outside -128..127.
                // SendResult logs that exception, and the record stays unsent.
                answer.statusCode = new statusCodeType()
                {
                    techCode = Convert.ToSByte(attEntity.AttachmentResult.StatusCode.Value)
                };
                // Line breaks and tabs in the comment become spaces before sending.
                answer.Comment = NormalizeWhitespace(attEntity.AttachmentResult.Comment.Value);
                // StatusCode 3: the answer item becomes a success block carrying the chosen
                // organization, the department, contact data and an optional doctor.
                if (attEntity.AttachmentResult.StatusCode.Value == 3)
                {
                    succesResultType sucessRes = new succesResultType();
                    answer.Item = sucessRes;
                    sucessRes.ChoicedMedicalOrg = new MedicalOrgType();
                    // Organization data is read from the ChoicedMedicalOrg stored on the record,
                    // and the query loaded it along with its address.
                    sucessRes.ChoicedMedicalOrg.OID = attEntity.ChoicedMedicalOrg.OID.Value;
                    sucessRes.ChoicedMedicalOrg.mcod = attEntity.ChoicedMedicalOrg.mcod?.Value;
                    sucessRes.ChoicedMedicalOrg.RegionCode = attEntity.ChoicedMedicalOrg.RegionCode?.Value;
                    sucessRes.ChoicedMedicalOrg.RegionName = attEntity.ChoicedMedicalOrg.RegionName?.Value;
                    sucessRes.ChoicedMedicalOrg.FullName = attEntity.ChoicedMedicalOrg.FullName.Value;
                    sucessRes.ChoicedMedicalOrg.HeadName = attEntity.ChoicedMedicalOrg.HeadName.Value;
                    sucessRes.ChoicedMedicalOrg.Address = new AddressInfoType();
                    sucessRes.ChoicedMedicalOrg.Address.FullAddressText = attEntity.ChoicedMedicalOrg.Address.FullAddressText.Value;
                    // Each address element is sent only when its value is not null, and its code
                    // only when a code is stored, as the string form of the stored GUID. This
                    // reverses the mapping the receive loop applied.
                    if (!attEntity.ChoicedMedicalOrg.Address.RegionName.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.RegionName = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.RegionName.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.RegionNameCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.RegionName.code = attEntity.ChoicedMedicalOrg.Address.RegionNameCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.Area.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.Area = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.Area.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.AreaCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.Area.code = attEntity.ChoicedMedicalOrg.Address.AreaCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.City.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.City = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.City.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.CityCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.City.code = attEntity.ChoicedMedicalOrg.Address.CityCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.IntracityArea.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.IntracityArea = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.IntracityArea.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.IntracityAreaCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.IntracityArea.code = attEntity.ChoicedMedicalOrg.Address.IntracityAreaCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.Locality.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.Locality = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.Locality.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.LocalityCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.Locality.code = attEntity.ChoicedMedicalOrg.Address.LocalityCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.Street.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.Street = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.Street.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.StreetCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.Street.code = attEntity.ChoicedMedicalOrg.Address.StreetCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.AddTerritory.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.AddTerritory = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.AddTerritory.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.AddTerritoryCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.AddTerritory.code = attEntity.ChoicedMedicalOrg.Address.AddTerritoryCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.AddTerritoryStreet.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.AddTerritoryStreet = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.AddTerritoryStreet.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.AddTerritoryStreetCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.AddTerritoryStreet.code = attEntity.ChoicedMedicalOrg.Address.AddTerritoryStreetCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrg.Address.House.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.House = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.House.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.HouseCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.House.code = attEntity.ChoicedMedicalOrg.Address.HouseCode.Value.ToString();
                        }
                    }
                    sucessRes.ChoicedMedicalOrg.Address.Building = attEntity.ChoicedMedicalOrg.Address.Building.Value;
                    sucessRes.ChoicedMedicalOrg.Address.HouseStructure = attEntity.ChoicedMedicalOrg.Address.HouseStructure.Value;
                    if (!attEntity.ChoicedMedicalOrg.Address.Flat.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrg.Address.Flat = new AddressElementType() { Value = attEntity.ChoicedMedicalOrg.Address.Flat.Value };
                        if (!attEntity.ChoicedMedicalOrg.Address.FlatCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrg.Address.Flat.code = attEntity.ChoicedMedicalOrg.Address.FlatCode.Value.ToString();
                        }
                    }
                    // Plain address values are sent as stored, nulls included.
                    sucessRes.ChoicedMedicalOrg.Address.PostalIndex = attEntity.ChoicedMedicalOrg.Address.PostalIndex.Value;
                    sucessRes.ChoicedMedicalOrg.Address.Latitude = attEntity.ChoicedMedicalOrg.Address.Latitude.Value;
                    sucessRes.ChoicedMedicalOrg.Address.Longtitude = attEntity.ChoicedMedicalOrg.Address.Longtitude.Value;
                    sucessRes.ChoicedMedicalOrg.Address.Entrance = attEntity.ChoicedMedicalOrg.Address.Entrance.Value;
                    // The department block mirrors the organization block, read from
                    // ChoicedMedicalOrgDepart and its address.
                    sucessRes.ChoicedMedicalOrgDepart = new MedicalOrgDepartType();
                    sucessRes.ChoicedMedicalOrgDepart.OID = attEntity.ChoicedMedicalOrgDepart.OID.Value;
                    sucessRes.ChoicedMedicalOrgDepart.MedicalOrgOID = attEntity.ChoicedMedicalOrgDepart.MedicalOrgOID.Value;
                    sucessRes.ChoicedMedicalOrgDepart.Name = attEntity.ChoicedMedicalOrgDepart.Name.Value;
                    sucessRes.ChoicedMedicalOrgDepart.Address = new AddressInfoType();
                    sucessRes.ChoicedMedicalOrgDepart.Address.FullAddressText = attEntity.ChoicedMedicalOrgDepart.Address.FullAddressText.Value;
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.RegionName.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.RegionName = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.RegionName.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.RegionNameCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.RegionName.code = attEntity.ChoicedMedicalOrgDepart.Address.RegionNameCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.Area.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.Area = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.Area.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.AreaCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.Area.code = attEntity.ChoicedMedicalOrgDepart.Address.AreaCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.City.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.City = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.City.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.CityCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.City.code = attEntity.ChoicedMedicalOrgDepart.Address.CityCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.IntracityArea.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.IntracityArea = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.IntracityArea.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.IntracityAreaCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.IntracityArea.code = attEntity.ChoicedMedicalOrgDepart.Address.IntracityAreaCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.Locality.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.Locality = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.Locality.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.LocalityCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.Locality.code = attEntity.ChoicedMedicalOrgDepart.Address.LocalityCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.Street.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.Street = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.Street.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.StreetCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.Street.code = attEntity.ChoicedMedicalOrgDepart.Address.StreetCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.AddTerritory.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.AddTerritory = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.AddTerritory.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.AddTerritoryCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.AddTerritory.code = attEntity.ChoicedMedicalOrgDepart.Address.AddTerritoryCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.AddTerritoryStreetCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.AddTerritoryStreet.code = attEntity.ChoicedMedicalOrgDepart.Address.AddTerritoryStreetCode.Value.ToString();
                        }
                    }
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.House.IsEmpty)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.House = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.House.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.HouseCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.House.code = attEntity.ChoicedMedicalOrgDepart.Address.HouseCode.Value.ToString();
                        }
                    }
                    sucessRes.ChoicedMedicalOrgDepart.Address.Building = attEntity.ChoicedMedicalOrgDepart.Address.Building.Value;
                    sucessRes.ChoicedMedicalOrgDepart.Address.HouseStructure = attEntity.ChoicedMedicalOrgDepart.Address.HouseStructure.Value;
                    if (!attEntity.ChoicedMedicalOrgDepart.Address.Flat.IsNull)
                    {
                        sucessRes.ChoicedMedicalOrgDepart.Address.Flat = new AddressElementType() { Value = attEntity.ChoicedMedicalOrgDepart.Address.Flat.Value };
                        if (!attEntity.ChoicedMedicalOrgDepart.Address.FlatCode.IsNull)
                        {
                            sucessRes.ChoicedMedicalOrgDepart.Address.Flat.code = attEntity.ChoicedMedicalOrgDepart.Address.FlatCode.Value.ToString();
                        }
                    }
                    sucessRes.ChoicedMedicalOrgDepart.Address.PostalIndex = attEntity.ChoicedMedicalOrgDepart.Address.PostalIndex.Value;
                    sucessRes.ChoicedMedicalOrgDepart.Address.Latitude = attEntity.ChoicedMedicalOrgDepart.Address.Latitude.Value;
                    sucessRes.ChoicedMedicalOrgDepart.Address.Longtitude = attEntity.ChoicedMedicalOrgDepart.Address.Longtitude.Value;
                    sucessRes.ChoicedMedicalOrgDepart.Address.Entrance = attEntity.ChoicedMedicalOrgDepart.Address.Entrance.Value;
                    // Precinct number, registry phone and registry URL come from AttachmentResult
                    // and are sent as stored.
                    sucessRes.PrecinctNumber = attEntity.AttachmentResult.PrecinctNumber.Value;
                    sucessRes.RegistryPhoneNumber = attEntity.AttachmentResult.RegistryPhoneNumber.Value;
                    sucessRes.RegistryURL = attEntity.AttachmentResult.RegistryURL.Value;
                    // A doctor is added only when DocFamilyName is not empty; the other doctor
                    // fields are then copied as stored.
                    if (!attEntity.AttachmentResult.DocFamilyName.IsEmpty)
                    {
                        DoctorType doc = new DoctorType();
                        doc.FamilyName = attEntity.AttachmentResult.DocFamilyName.Value;
                        doc.FirstName = attEntity.AttachmentResult.DocFirstName.Value;
                        doc.Patronymic = attEntity.AttachmentResult.DocPatronymic.Value;
                        doc.MedicalPositionName = attEntity.AttachmentResult.MedicalPositionName.Value;
                        sucessRes.Doctor = doc;
                    }
                }
                // StatusCode 4: when a reject code is stored, it becomes the answer item as a
                // long, and its display text from the attribute description is placed in front of
                // the comment. For example, reason text "R" and comment "a\nb" give "R a b".
                // Without a reject code, only status and comment are sent.
                if (attEntity.AttachmentResult.StatusCode.Value == 4)
                {
                    if (!attEntity.AttachmentResult.RejectResult.IsNull)
                    {
                        answer.Item = (long)attEntity.AttachmentResult.RejectResult.Value;
                        string reason = ((IChoiceAttributeDescription)attEntity.AttachmentResult.RejectResult.Description).GetString(attEntity.AttachmentResult.RejectResult.Value);
                        answer.Comment = NormalizeWhitespace(reason + " " + attEntity.AttachmentResult.Comment.Value);
                    }
                }
                return request;
            }

            /// <summary>
            /// Builds the cancel answer. The result is set only when one is stored, and the comment
            /// is always copied, null or not.
            /// </summary>
            private sendMessageRequest InitalizeCancelMessageRequest(PATIENT_ATTACHMENT attEntity)
            {
                sendMessageRequest request = new sendMessageRequest
                {
                    MedicalOrgOID = attEntity.LpuMain?.EhrRusMdr308?.oid?.Value,
                };
                if (!attEntity.ResponseMessageID.IsNull)
                {
                    request.RequestMessageID = attEntity.ResponseMessageID.Value.ToString();
                }
                request.orderId = attEntity.OrderId.Value;
                request.MessageType = (Services.ATM.MessageType)attEntity.MessageType.Value;
                CancelResponseType answer = new CancelResponseType();
                request.Item = answer;
                if (!attEntity.CancelResponse.Result.IsNull)
                {
                    // The stored integer is cast directly to CancelResponseResultType, so stored
                    // values must match that enum.
                    answer.result = (CancelResponseResultType)attEntity.CancelResponse.Result.Value;
                }
                answer.comment = attEntity.CancelResponse.Comment.Value;
                return request;
            }

            /// <summary>
            /// Builds the detach answer from DetachMoResult. It sends exactly one document and one
            /// policy, and each optional date gets its Specified flag from whether the stored field
            /// is null.
            /// </summary>
            private sendMessageRequest InitalizeDetachMedicalOrgMessageRequest(PATIENT_ATTACHMENT attEntity)
            {
                sendMessageRequest request = new sendMessageRequest
                {
                    MedicalOrgOID = attEntity.LpuMain?.EhrRusMdr308?.oid?.Value,
                };
                if (!attEntity.ResponseMessageID.IsNull)
                {
                    request.RequestMessageID = attEntity.ResponseMessageID.Value.ToString();
                }
                request.orderId = attEntity.OrderId.Value;
                request.MessageType = (Services.ATM.MessageType)attEntity.MessageType.Value;
                DetachMedicalOrgResultType answer = new DetachMedicalOrgResultType();
                request.Item = answer;
                answer.DetachMedicalOrgDate = attEntity.DetachMoResult.DetachMedicalOrgDate.Value;
                // ApplicationSpec and Gender are stored integers cast back to the service enums.
                answer.ApplicationSpec = (ApplicationSpecType)attEntity.DetachMoResult.ApplicationSpec.Value;
                answer.FamilyName = attEntity.DetachMoResult.FamilyName.Value;
                answer.FirstName = attEntity.DetachMoResult.FirstName.Value;
                answer.Patronymic = attEntity.DetachMoResult.Patronymic.Value;
                answer.Gender = (GenderType)attEntity.DetachMoResult.Gender.Value;
                answer.BirthDate = attEntity.DetachMoResult.BirthDate.Value;
                answer.BirthPlace = attEntity.DetachMoResult.BirthPlace.Value;
                answer.Citizenship = attEntity.DetachMoResult.Citizenship.Value;
                DocumentType docType = new DocumentType();
                // The document type code comes through the EhrRusNk0469 reference that the detach
                // query loaded. A document without that reference makes this line throw, and
                // SendResult logs the error.
                docType.IdentityDocument = attEntity.DetachMoResult.Document.EhrRusNk0469.CodeEHR.Value;
                docType.Series = attEntity.DetachMoResult.Document.Series.Value;
                docType.Number = attEntity.DetachMoResult.Document.Number.Value;
                // Specified is set first, and the date is copied only when it is set. A null
                // IssueDate is therefore left out of the message instead of being sent as a
                // default date.
                docType.IssueDateSpecified = !attEntity.DetachMoResult.Document.IssueDate.IsNull;
                if (docType.IssueDateSpecified)
                {
                    docType.IssueDate = attEntity.DetachMoResult.Document.IssueDate.Value;
                }
                docType.IssuerName = attEntity.DetachMoResult.Document.IssuerName.Value;
                docType.IssuerCode = attEntity.DetachMoResult.Document.IssuerCode.Value;
                // The list always holds the single stored document.
                answer.DocumentList = new DocumentType[] { docType };
                answer.SNILS = attEntity.DetachMoResult.SNILS.Value;
                InsurancePolicyType policy = new InsurancePolicyType();
                policy.Region = attEntity.DetachMoResult.Region.Value;
                policy.RegionName = attEntity.DetachMoResult.RegionName.Value;
                policy.InsuranceOrganization = attEntity.DetachMoResult.InsuranceOrganizationName.Value;
                policy.InsuranceOrganizationCode = attEntity.DetachMoResult.InsuranceOrganizationCode.Value;
                policy.UnitedPolicyNumber = attEntity.DetachMoResult.UnitedPolicyNumber.Value;
                policy.PolicyType = attEntity.DetachMoResult.PolicyType.Value;
                policy.PolicyNumber = attEntity.DetachMoResult.PolicyNumber.Value;
                // The policy dates follow the same Specified pattern as the document issue date.
                policy.StartDateSpecified = !attEntity.DetachMoResult.StartDate.IsNull;
                if (policy.StartDateSpecified)
                {
                    policy.StartDate = attEntity.DetachMoResult.StartDate.Value;
                }
                policy.EndDateSpecified = !attEntity.DetachMoResult.EndDate.IsNull;
                if (policy.EndDateSpecified)
                {
                    policy.EndDate = attEntity.DetachMoResult.EndDate.Value;
                }
                answer.InsurancePolicy = policy;
                return request;
            }
        }

        /// <summary>
        /// Ключ холдера обработки запросов на прикрепление/открепление пациента к медицинской организации от ИП ООГУЗ
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PatientAttachmentServiceHolder");

        /// <summary>
        /// Switch for detailed logging. When it is off, the receive loop builds no log text,
        /// skipped entries are not traced, and send errors are not traced, although ErrorMessage is
        /// still stored.
        /// </summary>
        private static BooleanSwitch PatientAttachmentLog = BooleanSwitchHolder.Create("PatientAttachmentLog", "Лог сервиса прикрепления гражданина в МО (ИП ООГУЗ)");

        /// <summary>
        /// Информация о холдере, управляющем настройками МО
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;

        // потоки обработки сообщений
        private PatientAttachmentGetMesssageLoopThread paGetmsg = null;
        /// <summary>
        /// Both thread fields are null until OnStart creates the threads, so GetThreads depends on
        /// OnStart having run.
        /// </summary>
        private PatientAttachmentSendMesssageLoopThread paSendmsg = null;

        /// <summary>
        /// Конструктор
        /// </summary>
        public PatientAttachmentServiceHolder()
        {
            Description = "Холдер прикрепления пациента (ИП ООГУЗ)";
        }

        /// <summary>
        /// Получить набор зависимостей холдера
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            // Adds the description, parameters and LPU settings holders to the base dependency
            // list. The settings holder's component info is then looked up in Initialize.
            var result = base.GetReferences();
            result.Add(ObjectDescriptionHolder.Key);
            result.Add(ParametersHolder.Key);
            result.Add(LpuSettingsHolder.Key);
            return result;
        }

        /// <summary>
        /// Инициализировать холдер
        /// </summary>
        /// <param name="info">Информация об инициализируемом холдере</param>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Only the component info is stored here; the receive thread resolves the actual
            // holder on each pass.
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
        }

        /// <summary>
        /// Загрузка холдера
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);
            // The client id is required. Without it OnLoad throws; otherwise the id reaches
            // OnStart through the data dictionary under "clientEntityId".
            string _clientEntityId = GetParameterValue("FederalServiceClientEntityId");
            if (string.IsNullOrEmpty(_clientEntityId))
            {
                throw new Exception("Идентификатор РМИС для взаимодействия с фед.сервисами (FederalServiceClientEntityId) не задан или задан неверно.");
            }
            data["clientEntityId"] = _clientEntityId;
        }

        /// <summary>
        /// Set in OnStart before the threads exist. Both threads write it into the message headers
        /// before their service calls.
        /// </summary>
        private string clientEntityId;
        
        /// <summary>
        /// Запустить холдер и потоки обработки сообщений
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // обработка запросов на отправку
            clientEntityId = (string)(data["clientEntityId"]);
            // The threads are created only after clientEntityId is set, and each receives this
            // holder. The receive thread also gets the settings info stored by Initialize.
            paGetmsg = new PatientAttachmentGetMesssageLoopThread(this, _lpuSettingsHolder);
            paSendmsg = new PatientAttachmentSendMesssageLoopThread(this);

            // The two threads are started one after the other and then run independently, each
            // with its own wait parameter.
            paGetmsg.Start();
            paSendmsg.Start();
        }

        /// <summary>
        /// Получить список фоновых потоков обработки
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> result = base.GetThreads();
            // Both threads are added under their ThreadName. A name that is already in the base
            // dictionary makes Add throw ArgumentException, and a call before OnStart fails on the
            // null fields.
            result.Add(paGetmsg.ThreadName, paGetmsg);
            result.Add(paSendmsg.ThreadName, paSendmsg);
            return result;
        }

        /// <summary>
        /// Остановить холдер
        /// </summary>
        protected override void OnStop()
        {
            // Only the base behaviour runs; this override does not stop the two threads itself.
            base.OnStop();
        }

        /// <summary>
        /// Метод заменяет \r, \n, \t на пробелы
        /// </summary>
        /// <param name="value">исходная строка</param>
        /// <returns>Конечная строка</returns>
        public static string NormalizeWhitespace(string value)
        {
            // Null and empty strings are returned unchanged. Otherwise each CR, LF and TAB becomes
            // one space, so "a\r\nb\tc" becomes "a  b c", with two spaces where the CRLF was and
            // the length unchanged.
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Replace(CR, SPACE).Replace(LF, SPACE).Replace(TAB, SPACE);
            }
            return value;
        }

        /// <summary>
        /// Возврат каретки для метода NormalizeWhitespace
        /// </summary>
        public const char CR = '\r';

        /// <summary>
        /// Перевод строки для метода NormalizeWhitespace
        /// </summary>
        public const char LF = '\n';

        /// <summary>
        /// Пробел, обозначает пробел для метода NormalizeWhitespace
        /// </summary>
        public const char SPACE = ' ';

        /// <summary>
        /// Табуляция для метода NormalizeWhitespace
        /// </summary>
        public const char TAB = '\t';
    }
}
