/*
 * Declares an infomat service class with a weekday table and four nested types. Together they
 * model a tree: a specialty holds resources, each resource holds schedule entries, and a separate
 * type records a ticket.
 */
using System;
using System.Collections.Generic;

namespace AKUZ.Server.Services
{
    internal partial class InfomatService : IInfomatService
    {
        public const string ServiceName = "AKUZ.Server.Services.InfomatService";

        /// <summary>
        /// Ids run from "1" for Monday to "7" for Sunday. This differs from the weekday table in
        /// GoToTheDoctorService, so an id from one table does not match the other.
        /// </summary>
        static List<object[]> DayOfWeek = new List<object[]>()
        {
            //id, name
            {  new object[]{ "1", "Пнд" } },
            {  new object[]{ "2", "Втр" } },
            {  new object[]{ "3", "Срд" } },
            {  new object[]{ "4", "Чтв" } },
            {  new object[]{ "5", "Птн" } },
            {  new object[]{ "6", "Сбт" } },
            {  new object[]{ "7", "Вск" } }
        };

        class SpecInfo
        {
            public Guid SpecID;
            public string SpecName;
            public string SpecCode;
            public List<ResInfo> ResInfos;
        }
        class ResInfo
        {
            public int ResID;
            public string ResName;
            public string DivName;
            public string Profile;
            public List<WSInfo> WSInfos;
        }
        /// <summary>
        /// One schedule entry for a resource. It holds the date and the start and end times as
        /// separate DateTime values, and three plain integer counters.
        /// </summary>
        class WSInfo
        {
            public Guid WSID;
            public DateTime Date;
            public DateTime Begin;
            public DateTime End;
            public string Place;
            public int Total;
            public int RemoteUserCount;
            public int RemoteCount;
        }
        /// <summary>
        /// Time and Status are plain strings, so no time arithmetic or enum check applies to them
        /// here.
        /// </summary>
        class TicketInfo
        {
            public Guid TicketID;
            public string Time;
            public string Status;
        }
    }
}
