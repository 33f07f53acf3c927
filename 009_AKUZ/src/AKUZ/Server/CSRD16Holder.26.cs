/*
 * Defines the data shapes used by a cached holder keyed by string, and writes speciality schedules
 * as XML. Entities maps entity names to the path from each entity up through its division to its
 * branch. Spec owns Post objects, each holding Day rules grouped by string key. Spec.Write walks
 * these and emits seven dayitem elements per group, matching days through the DayOfWeek bit table.
 * The other classes hold patient record dates and resource and slot details, with no logic beyond
 * the nearest-record lookup.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using VCLib.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server {
    internal partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>> {
        /// <summary>
        /// Component key that identifies this holder by module name and holder name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CSRD16Holder");
        /// <summary>
        /// Each path is followed from the named entity to DIVISION.sipBranch, so every entry ends
        /// at the branch the record belongs to. WORKER goes through its posts, while SCHEDULE_ITEM
        /// first goes up through its resource schedule.
        /// </summary>
        static Dictionary<string, Path> Entities = new Dictionary<string, Path>() {
            {"AKUZ.WORKER", new Path(WORKER.sicPosts, RESOURCE.sipDivision, DIVISION.sipBranch) },
            {"AKUZ.WORKER_HOLIDAY", new Path(WORKER_HOLIDAY.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch) },
            {"AKUZ.POST", new Path(RESOURCE.sipDivision, DIVISION.sipBranch) },
            {"AKUZ.ROOM", new Path(RESOURCE.sipDivision, DIVISION.sipBranch) },
            {"AKUZ.SCHEDULE_ITEM", new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch) },
            {"AKUZ.RESOURCE_SCHEDULE", new Path(RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch) }
        };

        /// <summary>
        /// Pairs of bit flag and short day name, Monday first. The flags are powers of two so they
        /// can be tested against Day.DaysOfWeek with a bitwise AND.
        /// </summary>
        static List<object[]> DayOfWeek = new List<object[]>() {
            new object[]{1, "Пн"},
            new object[]{2, "Вт"},
            new object[]{4, "Ср"},
            new object[]{8, "Чт"},
            new object[]{16, "Пт"},
            new object[]{32, "Сб"},
            new object[]{64, "Вс"}
        };

        public class Spec {
            public List<Post> Posts = new List<Post>();
            public string Code;
            public string Name;

            /// <summary>
            /// Writes one speciality element containing a resource element per post. For each key
            /// in Days it writes all seven weekdays, so a day with no matching rule still appears
            /// with empty times.
            /// </summary>
            public void Write(XmlWriter writer) {
                writer.WriteStartElement("speciality");
                writer.WriteAttributeString("code", Code);
                writer.WriteAttributeString("name", Name);

                foreach (Post p in Posts) {
                    writer.WriteStartElement("resource");
                    writer.WriteAttributeString("canrecord", p.CanRecord ? "1" : "0");
                    writer.WriteAttributeString("fio", p.FIO);
                    // SNILS is the only optional attribute; every other attribute is written even
                    // when its value is null.
                    if (p.Snils != null) writer.WriteAttributeString("snils", p.Snils);
                    writer.WriteAttributeString("id", p.ResourceID.ToString());
                    writer.WriteAttributeString("moment", p.Moment);
                    writer.WriteAttributeString("place", p.Place);
                    writer.WriteAttributeString("profile", p.Profile);
                    writer.WriteAttributeString("division", p.Division);
                    // The group key itself is never written. Two keys therefore produce fourteen
                    // dayitem elements with nothing to tell the groups apart.
                    foreach (var item in p.Days) {
                        // Runs from the last table entry down to the first, so days come out
                        // Sunday first and Monday last.
                        for (int i = DayOfWeek.Count - 1; i >= 0; i--) {
                            writer.WriteStartElement("dayitem");
                            writer.WriteAttributeString("daysofweek", (string)DayOfWeek[i][1]);
                            Day day = null;
                            // Takes the first rule in list order whose mask has this day's bit.
                            // For example, DaysOfWeek 5 (1|4) matches Monday and Wednesday, and
                            // any later rule for those days is ignored.
                            foreach (var d in item.Value) {
                                if ((d.DaysOfWeek & (int)DayOfWeek[i][0]) > 0) {
                                    day = d;
                                    break;
                                }
                            }
                            // When no rule matches, begin and end are written as empty strings,
                            // and weektype and daytype are left out.
                            writer.WriteAttributeString("workbegin", day?.Begin ?? string.Empty);
                            writer.WriteAttributeString("workend", day?.End ?? string.Empty);
                            if (day != null) {
                                writer.WriteAttributeString("weektype", day.WeekType.ToString());
                                writer.WriteAttributeString("daytype", day.Daytype.ToString());
                            }
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        public class Post {
            /// <summary>
            /// Day rules grouped by a string key. Each list may hold several rules, each covering
            /// one or more weekdays.
            /// </summary>
            public Dictionary<string, List<Day>> Days = new Dictionary<string, List<Day>>();
            public Guid ResourceID;
            public bool CanRecord;
            public string FIO;
            public string Snils;
            public string Moment;
            public string Place;
            public string Profile;
            public string Division;
        }

        public class Day {
            /// <summary>
            /// Bit mask of weekdays built from the DayOfWeek flags, such as 96 for Saturday plus
            /// Sunday.
            /// </summary>
            public int DaysOfWeek;
            public string Begin;
            public string End;
            public int WeekType;
            public int Daytype;
        }

        /// <summary>
        /// Информация об активных записях пациента
        /// </summary>
        internal class PatientActiveRecordsInfo {
            /// <summary>
            /// Фамилия
            /// </summary>
            public string LastName { get; set; }

            /// <summary>
            /// Имя
            /// </summary>
            public string FirstName { get; set; }

            /// <summary>
            /// Отчество
            /// </summary>
            public string FatherName { get; set; }

            /// <summary>
            /// Дата рождения
            /// </summary>
            public DateTime BirthDay { get; set; }

            /// <summary>
            /// Дата ближайшей записи
            /// </summary>
            public DateTime? NearestRecord { get => EntriesInfo.FirstOrDefault(x => x.EntryDate >= DateTime.Now)?.EntryDate; }

            /// <summary>
            /// Детальная информация по записям
            /// </summary>
            public List<PatientRecordInfo> EntriesInfo { get; set; }

            /// <summary>
            /// Конструктор класса
            /// </summary>
            public PatientActiveRecordsInfo() {
                // Starts with an empty list so that NearestRecord can be read before any entries
                // are added.
                EntriesInfo = new List<PatientRecordInfo>();
            }
        }

        /// <summary>
        /// Детальная информация для записи в списке
        /// </summary>
        internal class PatientRecordInfo {
            /// <summary>
            /// Дата записи
            /// </summary>
            public DateTime EntryDate { get; set; }
        }

        /// <summary>
        /// Per-resource data: Dates maps each date to a list of Guids, and ResIDInt holds the
        /// internal number alongside the Guid.
        /// </summary>
        internal class PS_ResInfo {
            ///<summary>
            ///Идентификатор должности. 
            ///</summary>
            public Guid ResID;
            ///<summary>
            ///Внутренний номер должности. 
            ///</summary>
            public int ResIDInt;
            public int Permission;
            public System.Collections.Generic.Dictionary<System.DateTime, List<System.Guid>> Dates;
            public Guid ServiceCostID;
        }

        /// <summary>
        /// Adds display fields for the resource, its speciality and its division, plus per-slot
        /// details keyed by Guid in WSInfos.
        /// </summary>
        internal class WS_ResInfo : PS_ResInfo {
            public string Profile;
            public string Snils;
            public string ResName;
            public Guid SpecID;
            public string SpecName;
            public string DivName;
            public System.Collections.Generic.Dictionary<System.Guid, PS_WSInfo> WSInfos;
        }
        internal class PS_WSInfo {
            public Guid WSID;
            public DateTime Date;
            public List<System.Guid> Ids;
        }
        /// <summary>
        /// Adds the time range, the place and three counters to the base slot, which holds an id, a
        /// date and a Guid list.
        /// </summary>
        internal class WS_WSInfo : PS_WSInfo {
            public System.DateTime Begin;
            public System.DateTime End;
            public string Place;
            public int Total;
            public int AmbCount;
            public int Free;
        }

    }

}
