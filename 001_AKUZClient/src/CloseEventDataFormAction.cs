/*
 * Sets the close date of the data form's event to today and marks the form dirty. Name is built by
 * GetFromType, and the group and icon come from literals.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CloseEventDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Computed once, when the type is initialised, from this type by GetFromType.
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(CloseEventDataFormAction));

        public static string GroupName
        {
            get
            {
                return "События";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.EditPatientDataForm_16x16;
            }
        }

        /// <summary>
        /// Closes the workspace's case on the current date; the workspace's OK or Save stores it.
        /// </summary>
        public override void Action()
        {
            // With an as-cast, a DataObject that is null or not derived from EVENT_BASE leaves the
            // method without any change.
            AKUZ.Entities.EVENT_BASE eventBase = DataObject as AKUZ.Entities.EVENT_BASE;
            if (eventBase != null)
            {
                // CurrentDate has a zero time part, so the close date holds no time of day.
                eventBase.CloseDate.Value = CurrentDate;
                SetDirty();
            }
        }
    }
}
