/*
 * Maps one record of the AKUZ.FRMO_workPeriod entity: a Guid key, a workDay string, begin and end
 * times held as strings, and a reference to a FRMO_building. Each is read through a typed cast
 * from the inherited Fields collection. Objects come from the GetInstance overloads, with or
 * without an apartment, and are rebuilt as this concrete type through the KernelGetObject
 * overrides. The class overrides neither Initialize nor validation, so no field gets a default or
 * a required check here.
 */
using System; 
using AKUZ.Entities; 
using System.Runtime.Serialization; 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Данные о времени работы
    /// </summary>
    [Serializable]
    public class FRMO_workPeriod : AKUZDataObject
    {
        #region Constants
/// <summary>
/// Attribute names used as Fields keys and copied as literals into the StepString paths at the end.
/// </summary>
public const string aFrmoWorkPeriodID = "FrmoWorkPeriodID"; 
public const string aworkDay = "workDay"; 
public const string aworkTimeBegin = "workTimeBegin"; 
public const string aworkTimeEnd = "workTimeEnd"; 
public const string pFrmoBuilding = "FrmoBuilding"; 
        #endregion

        #region Constructors
public FRMO_workPeriod()
            : base(_Entity)
        {
        }

protected FRMO_workPeriod(string DataName)
            : base(DataName)
        {
        }

protected FRMO_workPeriod(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected FRMO_workPeriod(
System.Runtime.Serialization.SerializationInfo info, 
System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
}

        /// <summary>
        /// Returns this concrete type, so objects the framework creates can be cast back to
        /// FRMO_workPeriod.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new AKUZ.Entities.FRMO_workPeriod(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new AKUZ.Entities.FRMO_workPeriod(DataName);
        }

        #endregion

        #region Properties

        public GuidField FrmoWorkPeriodID
        {
            get
            {
                return ((GuidField)(Fields[aFrmoWorkPeriodID]));
            }
        }

        public StringField workDay
        {
            get
            {
                return ((StringField)(Fields[aworkDay]));
            }
        }

        /// <summary>
        /// Begin and end are plain StringFields; nothing in this class parses them or compares
        /// them.
        /// </summary>
        public StringField workTimeBegin
        {
            get
            {
                return ((StringField)(Fields[aworkTimeBegin]));
            }
        }

        public StringField workTimeEnd
        {
            get
            {
                return ((StringField)(Fields[aworkTimeEnd]));
            }
        }

        /// <summary>
        /// Reference to a FRMO_building, read and written through the field's Value; it is null
        /// when unset.
        /// </summary>
        public AKUZ.Entities.FRMO_building FrmoBuilding
        {
            get
            {
                return (AKUZ.Entities.FRMO_building)(Fields[pFrmoBuilding]).Value;
            }

            set
            {
                Fields[pFrmoBuilding].Value = value;
            }
        }

        #endregion

        #region Entity

        public new const string ObjectDescription = "Данные о времени работы";

        public const string _Entity = "AKUZ.FRMO_workPeriod";

        /// <summary>
        /// A null apartment selects the static BaseObject.GetInstance route. The direct cast throws
        /// on any other returned type.
        /// </summary>
        public static AKUZ.Entities.FRMO_workPeriod GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_workPeriod)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
            }
            return (AKUZ.Entities.FRMO_workPeriod)(apartment.GetInstance(_Entity, isNew));
        }

        public static AKUZ.Entities.FRMO_workPeriod GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_workPeriod)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
            }
            return (AKUZ.Entities.FRMO_workPeriod)(apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion



        /// <summary>
        /// Path objects for the attributes above. No member of this class reads them.
        /// </summary>
        public static readonly PriteTra.Expression.StepString 
siaFrmoWorkPeriodID = new PriteTra.Expression.StepString("FrmoWorkPeriodID"),
siaworkDay = new PriteTra.Expression.StepString("workDay"),
siaworkTimeBegin = new PriteTra.Expression.StepString("workTimeBegin"),
siaworkTimeEnd = new PriteTra.Expression.StepString("workTimeEnd"),
sipFrmoBuilding = new PriteTra.Expression.StepString("FrmoBuilding");
  
    }
}
