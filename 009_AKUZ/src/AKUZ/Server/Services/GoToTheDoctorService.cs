/*
 * Declares an SMEV service class that derives from BaseSMEVService and implements
 * IGoToTheDoctorService. It holds a static weekday lookup table and a set of integer error-code
 * constants.
 */
using System.Collections.Generic;
using ws.smev.rev120913;
using WS.SMEV.rec3.rev121001;

namespace AKUZ.Server.Services
{
     
    internal partial class GoToTheDoctorService : BaseSMEVService, IGoToTheDoctorService
    {
         public const string ServiceName = "AKUZ.Server.Services.GoToTheDoctorService";

        private static System.Type ServiceType = typeof(GoToTheDoctorService);

        /// <summary>
        /// Each row holds a weekday id as a string, the Russian day name and a null third slot. The
        /// ids are not in calendar order: Monday is "2", Saturday is "0" and Sunday is "1". A
        /// lookup must therefore match on the id and not on the position in the list.
        /// </summary>
        static List<object[]> DayOfWeek = new List<object[]>()
        {
            //id(WEEKDAY_ID), name(SHEDULE_NAME), deprecated
            {  new object[]{ "2", "Понедельник", null } },
            {  new object[]{ "3", "Вторник", null } },
            {  new object[]{ "4", "Среда", null } },
            {  new object[]{ "5", "Четверг", null } },
            {  new object[]{ "6", "Пятница", null } },
            {  new object[]{ "0", "Суббота", null } },
            {  new object[]{ "1", "Воскресенье", null } }
        };

        /// <summary>
        /// The codes skip some numbers (1, 8, 10, 14, 18 and 21 are not defined), and each
        /// constant's name spells out its own value.
        /// </summary>
        public static class ErrorCode
        {
            public const int Code2 = 2;
            public const int Code3 = 3;
            public const int Code4 = 4;
            public const int Code5 = 5;
            public const int Code6 = 6;
            public const int Code7 = 7;
            public const int Code9 = 9;
            public const int Code11 = 11;
            public const int Code12 = 12;
            public const int Code13 = 13;
            public const int Code15 = 15;
            public const int Code16 = 16;
            public const int Code17 = 17;
            public const int Code19 = 19;
            public const int Code20 = 20;
            public const int Code22 = 22;
        }
    }
}
