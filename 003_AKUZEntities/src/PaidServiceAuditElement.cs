/*
 * Plain serializable data holder with no logic: one audit entry's date, count, total cost, hours
 * and time span, plus a list of nested work periods.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
namespace AKUZ.Entities
{
    #region Реализация регистрации платной услуги
    [Serializable]
    public class PaidServiceAuditElement
    {
        public DateTime Adate;
        public int ServiceCount;
        public decimal TotalCost;
        public int FullHoursWork;
        public DateTime BeginTime;
        public DateTime EndTime;
        public int Moment;
        /// <summary>
        /// Never initialized here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<WorkPeriod> WorkPeriods;

        /// <summary>
        /// Marked serializable so that entries in WorkPeriods can be serialized along with the
        /// outer element.
        /// </summary>
        [Serializable]
        public class WorkPeriod
        {
            public DateTime BeginTime;
            public DateTime EndTime;
            public int Moment;
        }
    }
    #endregion
}
