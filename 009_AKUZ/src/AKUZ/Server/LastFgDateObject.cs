/*
 * Holds a contingent id and two dates, the last and the next, set once in the constructor, and
 * copies them into a newly created DataObject of a given name.
 */
using System;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    public class LastFgDateObject
    {
        public readonly string PrgContingent;
        public readonly DateTime LastFgDate;
        public readonly DateTime NextFgDate;

        public LastFgDateObject(string prgContingentID, DateTime lastFgDate, DateTime nextFgDate)
        {
            this.PrgContingent = prgContingentID;
            this.LastFgDate = lastFgDate;
            this.NextFgDate = nextFgDate;
        }

        /// <summary>
        /// Always sets both dates. PrgContingent is written only when non-empty, so a null or empty
        /// id leaves that field unset.
        /// </summary>
        public DataObject ToDataObject(string objName)
        {
            DataObject dataObj = DataObject.GetNewInstance(objName);
            dataObj.SetDateTime("LastFgDate", this.LastFgDate);
            dataObj.SetDateTime("NextFgDate", this.NextFgDate);

            if (!String.IsNullOrEmpty(this.PrgContingent))
                dataObj.SetString("PrgContingent", this.PrgContingent);

            return dataObj;
        }
    }
}
