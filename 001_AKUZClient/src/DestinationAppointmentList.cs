/*
 * Wraps one hospital destination for display as an appointment list. The constructor first groups
 * its execute elements by calendar day into a DestinationInfo, then takes the first and last day
 * keys as the start and end dates. It also builds a label from the signa text and a date. Equality
 * and hashing use only that label and the start date.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;

namespace AKUZ.Client
{
    class DestinationAppointmentList
    {
        public HOSPITAL_DESTINATION hospitalDestination;

        //информация о медзаписи 
        internal string signa;
        internal DateTime dateStart;
        internal DateTime dateEnd;

        internal DestinationInfo destinationInfo;

        public bool IsProcedure;

        public DestinationAppointmentList(HOSPITAL_DESTINATION hospitalDestination, bool isProcedure)
        {
            this.hospitalDestination = hospitalDestination;
            // Must run before getDateStart, which reads the grouped days that this call fills in.
            getDestinationInfo();
            getDateStart();
            // The record date is preferred; the posting date is used only when there is no record
            // date. The label is the signa text plus ", dd.MM.yyyy".
            if (!hospitalDestination.RecordDate.IsNull)
            {
                signa = hospitalDestination.Signa.Value + hospitalDestination.RecordDate.Value.ToString(", dd.MM.yyyy");

            }
            else
            {
                signa = hospitalDestination.Signa.Value + hospitalDestination.PostingDate.Value.ToString(", dd.MM.yyyy");
            }
            IsProcedure = isProcedure;
        }

        private void getDestinationInfo()
        {
            destinationInfo = new DestinationInfo();
            foreach (DESTINATION_EXECUTE_ELEMENT dee in hospitalDestination.DestinationExecuteElements)
            {
                // Elements are keyed by DeclareDateTime.Date, with the time stripped. Elements
                // from the same day share one list, in enumeration order.
                if (destinationInfo.ListDestination.ContainsKey(dee.DeclareDateTime.Value.Date))
                {
                    destinationInfo.ListDestination[dee.DeclareDateTime.Value.Date].Add(dee);
                }
                else
                {
                    destinationInfo.ListDestination.Add(dee.DeclareDateTime.Value.Date, new List<DESTINATION_EXECUTE_ELEMENT>());
                    destinationInfo.ListDestination[dee.DeclareDateTime.Value.Date].Add(dee);
                }
            }
        }

        private void getDateStart()
        {
            // With no elements, the loop never runs and both dates keep the default minimum value.
            dateStart = DateTime.MinValue;
            foreach (DateTime dt in destinationInfo.ListDestination.Keys)
            {
                // The first key enumerated becomes dateStart. Each later key overwrites dateEnd,
                // so dateEnd ends as the last key.
                if (dateStart == DateTime.MinValue)
                {
                    dateStart = dt;
                }
                dateEnd = dt;
            }
        }

        public static int CompareByDateEnd(DestinationAppointmentList dal1, DestinationAppointmentList dal2)
        {
            return dal1.dateStart.CompareTo(dal2.dateStart);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this == null)
                return false;
            try
            {
                DestinationAppointmentList p = obj as DestinationAppointmentList;
                // A non-matching type makes p null, and the resulting exception is caught to
                // return false.
                if (p.signa == this.signa && p.dateStart == this.dateStart)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        public override int GetHashCode() 
        {
            // Combines the same two fields Equals compares, so equal objects hash equally.
            return (signa == null ? 0 : signa.GetHashCode()) ^ dateStart.GetHashCode();
        }
    }
}
