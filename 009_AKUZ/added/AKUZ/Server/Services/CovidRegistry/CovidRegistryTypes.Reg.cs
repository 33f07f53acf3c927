/*
 * Maps a record of the COVID-19 registry from the local COVID_REGISTRY_REG. Reg.From and
 * UpdatingRegRequest.Create both make an empty object and run the protected Fill. Fill rebuilds
 * main, then the epidemiological contacts, movements and stages, from the record's collections;
 * the emergency notice and the stages go through their own From methods. Each contact and movement
 * carries local_id, made by ToGuid from the local item's key, beside the registry's id. Fill
 * replaces the lists instead of appending, so the object reflects only the last record it was
 * given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AKUZ.Entities;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// A record of the COVID-19 registry: the record part of the answer to GET /record/{id} (its members are those
        /// that CovidRegistryHolder.FillCovidRegistryPerson reads) and, built from a COVID_REGISTRY_REG, the record that
        /// goes to the registry. local_id is the key of the local item, by which the registry's answer is matched.
        /// </summary>
        [DataContract]
        public class Reg
        {
            /// <summary>
            /// Fill sets this on every call; it is null only in a received record that lacks it.
            /// </summary>
            [DataMember]
            public RegMain main { get; set; }

            /// <summary>
            /// The lists start empty so that a new Reg has no null lists; Fill replaces them.
            /// </summary>
            [DataMember]
            public List<EpidContacts> epidContacts { get; set; } = new List<EpidContacts>();

            [DataMember]
            public List<Movement> movement { get; set; } = new List<Movement>();

            [DataMember]
            public List<Stage> stages { get; set; } = new List<Stage>();

            /// <summary>
            /// The record crr in the registry's shape.
            /// </summary>
            internal static Reg From(COVID_REGISTRY_REG crr)
            {
                // Each call makes a fresh object filled from crr.
                var result = new Reg();
                result.Fill(crr);
                return result;
            }

            /// <summary>
            /// Fills the members from crr, the reverse of CovidRegistryHolder.FillCovidRegistryPerson.
            /// </summary>
            protected void Fill(COVID_REGISTRY_REG crr)
            {
                // vaccination_information_flu and vaccination_information_air are cast to plain
                // bool because RegMain keeps them non-nullable. pregnancy goes through ToYesNo
                // into a bool? and may stay null.
                main = new RegMain
                {
                    id = crr.id,
                    person_id = crr.person_id,
                    symptom_date = ToDate(crr.symptom_date),
                    pregnancy = ToYesNo(crr.pregnancy),
                    pregnancy_trimester = ToInt(crr.pregnancy_trimester),
                    vaccination_information_flu = (bool)crr.vaccination_information_flu,
                    information_flu_id = ToIntCode(crr.information_flu_id),
                    information_flu_text = crr.information_flu_text,
                    vaccination_information_air = (bool)crr.vaccination_information_air,
                    emergency_notice = Emergency_notice.From(crr.EmergencyNotice)
                };

                // One EpidContacts per local contact, in the order crr.Epidcontacts yields them.
                // Its local_id lets the registry's answer be matched back to the local row.
                epidContacts = new List<EpidContacts>();
                foreach (COVID_REGISTRY_REG_EPIDCONTACT contact in crr.Epidcontacts)
                {
                    // Each address is built only when the local contact has one and is null
                    // otherwise. These addresses use Address, without the flat_type that a person
                    // address carries. gender falls back to 0 when ToInt gives no value.
                    epidContacts.Add(new EpidContacts
                    {
                        local_id = ToGuid(contact.CovidRegistryRegEpidcontactID),
                        id = contact.id,
                        firstname = contact.firstname,
                        lastname = contact.lastname,
                        patronymic = contact.patronymic,
                        birth_date = ToDate(contact.birth_date),
                        gender = ToInt(contact.gender) ?? 0,
                        citizenship_country = ToIntCode(contact.citizenship_country),
                        mobile_phone = contact.mobile_phone,
                        live_address = contact.LiveAddress == null ? null : new Address
                        {
                            region = ToCode(contact.LiveAddress.region),
                            area_guid = ToGuid(contact.LiveAddress.area_guid),
                            street_guid = ToGuid(contact.LiveAddress.street_guid),
                            house_guid = ToGuid(contact.LiveAddress.house_guid),
                            area_name = contact.LiveAddress.area_name,
                            street_name = contact.LiveAddress.street_name,
                            house = contact.LiveAddress.house,
                            flat = contact.LiveAddress.flat
                        },
                        reg_address = contact.RegAddress == null ? null : new Address
                        {
                            region = ToCode(contact.RegAddress.region),
                            area_guid = ToGuid(contact.RegAddress.area_guid),
                            street_guid = ToGuid(contact.RegAddress.street_guid),
                            house_guid = ToGuid(contact.RegAddress.house_guid),
                            area_name = contact.RegAddress.area_name,
                            street_name = contact.RegAddress.street_name,
                            house = contact.RegAddress.house,
                            flat = contact.RegAddress.flat
                        },
                        reg_address_manual = contact.reg_address_manual,
                        live_address_manual = contact.live_address_manual
                    });
                }

                // Movements keep their local key as local_id in the same way; codes go through
                // ToIntCode, ToCode or ToInt, by the type of the member.
                movement = new List<Movement>();
                foreach (COVID_REGISTRY_REG_MOVEMENT item in crr.Movements)
                {
                    movement.Add(new Movement
                    {
                        local_id = ToGuid(item.CovidRegistryRegMovementID),
                        id = item.id,
                        departure_date = ToDate(item.departure_date),
                        departure_country = ToIntCode(item.departure_country),
                        departure_point = item.departure_point,
                        arrival_date = ToDate(item.arrival_date),
                        arrival_point = ToIntCode(item.arrival_point),
                        route = ToInt(item.route),
                        passenger = ToInt(item.passenger),
                        transport_id = ToCode(item.transport_id),
                        transport_detail = item.transport_detail,
                        transport_uin = item.transport_uin,
                        flight_number = item.flight_number,
                        vagon_number = ToInt(item.vagon_number),
                        seat = item.seat,
                        transport_in = item.transport_in,
                        movement = item.movement
                    });
                }

                // Stages are converted one by one by Stage.From and keep the order of crr.Stages.
                stages = new List<Stage>();
                foreach (COVID_REGISTRY_STAGE stage in crr.Stages)
                {
                    stages.Add(Stage.From(stage));
                }
            }

            /// <summary>
            /// An epidemiological contact of the record.
            /// </summary>
            [DataContract]
            public class EpidContacts
            {
                /// <summary>
                /// The local item's key as text, filled through ToGuid; it ties the registry's
                /// reply to the local row.
                /// </summary>
                [DataMember]
                public string local_id { get; set; }

                /// <summary>
                /// The registry's own id of the contact, copied from the local item.
                /// </summary>
                [DataMember]
                public string id { get; set; }

                [DataMember]
                public string firstname { get; set; }

                [DataMember]
                public string lastname { get; set; }

                [DataMember]
                public string patronymic { get; set; }

                [DataMember]
                public string birth_date { get; set; }

                /// <summary>
                /// 0 when the local gender has no value.
                /// </summary>
                [DataMember]
                public int gender { get; set; }

                [DataMember]
                public int? citizenship_country { get; set; }

                [DataMember]
                public string mobile_phone { get; set; }

                /// <summary>
                /// Null when the contact has no live address; reg_address follows the same rule.
                /// </summary>
                [DataMember]
                public Address live_address { get; set; }

                [DataMember]
                public Address reg_address { get; set; }

                /// <summary>
                /// Free-text address, copied as it stands beside the structured one.
                /// </summary>
                [DataMember]
                public string reg_address_manual { get; set; }

                [DataMember]
                public string live_address_manual { get; set; }
            }

            /// <summary>
            /// An arrival of the person from another country.
            /// </summary>
            [DataContract]
            public class Movement
            {
                /// <summary>
                /// Local key of the movement as text, set through ToGuid.
                /// </summary>
                [DataMember]
                public string local_id { get; set; }

                [DataMember]
                public string id { get; set; }

                [DataMember]
                public string departure_date { get; set; }

                [DataMember]
                public int? departure_country { get; set; }

                [DataMember]
                public string departure_point { get; set; }

                [DataMember]
                public string arrival_date { get; set; }

                /// <summary>
                /// Filled through ToIntCode, like departure_country, while departure_point stays
                /// text.
                /// </summary>
                [DataMember]
                public int? arrival_point { get; set; }

                [DataMember]
                public int? route { get; set; }

                [DataMember]
                public int? passenger { get; set; }

                [DataMember]
                public string transport_id { get; set; }

                [DataMember]
                public string transport_detail { get; set; }

                [DataMember]
                public string transport_uin { get; set; }

                [DataMember]
                public string flight_number { get; set; }

                [DataMember]
                public int? vagon_number { get; set; }

                [DataMember]
                public string seat { get; set; }

                [DataMember]
                public string transport_in { get; set; }

                [DataMember]
                public string movement { get; set; }
            }
        }

        /// <summary>
        /// The record's own fields.
        /// </summary>
        [DataContract]
        public class RegMain
        {
            /// <summary>
            /// The registry ids as stored locally; Fill copies them and does not generate them.
            /// </summary>
            [DataMember]
            public string id { get; set; }

            [DataMember]
            public string person_id { get; set; }

            [DataMember]
            public string symptom_date { get; set; }

            /// <summary>
            /// Null when ToYesNo gives no value.
            /// </summary>
            [DataMember]
            public bool? pregnancy { get; set; }

            [DataMember]
            public int? pregnancy_trimester { get; set; }

            /// <summary>
            /// Not nullable, so Fill casts the local value to bool.
            /// </summary>
            [DataMember]
            public bool vaccination_information_flu { get; set; }

            [DataMember]
            public int? information_flu_id { get; set; }

            [DataMember]
            public string information_flu_text { get; set; }

            [DataMember]
            public bool vaccination_information_air { get; set; }

            /// <summary>
            /// Null when the record has no emergency notice.
            /// </summary>
            [DataMember]
            public Emergency_notice emergency_notice { get; set; }
        }

        /// <summary>
        /// The emergency notice of the record.
        /// </summary>
        [DataContract]
        public class Emergency_notice
        {
            [DataMember]
            public string condacted_measures { get; set; }

            [DataMember]
            public string primary_signaling_date { get; set; }

            /// <summary>
            /// Written through ToDateTime, unlike the other dates of the notice, which go through
            /// ToDate.
            /// </summary>
            [DataMember]
            public string send_time { get; set; }

            [DataMember]
            public string reporter_name { get; set; }

            [DataMember]
            public string receiver_name { get; set; }

            /// <summary>
            /// Whenever a notice exists, this list is empty rather than null.
            /// </summary>
            [DataMember]
            public List<Additional_address> additional_address { get; set; }

            /// <summary>
            /// The notice in the registry's shape; null for no notice.
            /// </summary>
            internal static Emergency_notice From(COVID_REGISTRY_EMERGENCY_NOTICE notice)
            {
                // No notice gives no object, so main.emergency_notice stays null.
                if (notice == null)
                    return null;

                var result = new Emergency_notice
                {
                    condacted_measures = notice.condacted_measures,
                    primary_signaling_date = ToDate(notice.primary_signaling_date),
                    send_time = ToDateTime(notice.send_time),
                    reporter_name = notice.reporter_name,
                    receiver_name = notice.receiver_name,
                    additional_address = new List<Additional_address>()
                };

                // One Additional_address per local address, with region written through ToCode and
                // the guids through ToGuid.
                foreach (COVID_REGISTRY_ADDITIONAL_ADDRESS address in notice.AdditionalAddresses)
                {
                    result.additional_address.Add(new Additional_address
                    {
                        place_name = address.place_name,
                        place_subname = address.place_subname,
                        next_visit_date = ToDate(address.next_visit_date),
                        region = ToCode(address.region),
                        area_guid = ToGuid(address.area_guid),
                        street_guid = ToGuid(address.street_guid),
                        house_guid = ToGuid(address.house_guid),
                        area_name = address.area_name,
                        street_name = address.street_name,
                        house = address.house,
                        flat = address.flat
                    });
                }

                return result;
            }
        }

        /// <summary>
        /// A further address of the emergency notice (a place the person visited).
        /// </summary>
        [DataContract]
        public class Additional_address : Address
        {
            [DataMember]
            public string place_name { get; set; }

            [DataMember]
            public string place_subname { get; set; }

            /// <summary>
            /// Written through ToDate from the local address.
            /// </summary>
            [DataMember]
            public string next_visit_date { get; set; }
        }

        /// <summary>
        /// The body of PUT /reg/{id}: the record in the registry's shape.
        /// </summary>
        [DataContract]
        public class UpdatingRegRequest : Reg
        {
            /// <summary>
            /// Builds the same body as Reg.From, but typed as UpdatingRegRequest for PUT; because
            /// Fill is protected, this factory is how the subclass gets filled.
            /// </summary>
            public static UpdatingRegRequest Create(COVID_REGISTRY_REG crr)
            {
                var result = new UpdatingRegRequest();
                result.Fill(crr);
                return result;
            }
        }
    }
}
