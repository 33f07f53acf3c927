/*
 * An entity type derived from FILE with one typed property backed by the "CovidRegistryStageFpd"
 * field. Its static GetInstance overloads create or load instances under the _Entity name, going
 * to the given apartment or, if none is given, to the static BaseObject.GetInstance.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class COVID_REGISTRY_FPD_FILE : FILE
    {
        /// <summary>
        /// Field key read and written by CovidRegistryStageFpd; the same text is used by
        /// sipCovidRegistryStageFpd.
        /// </summary>
        public const string pCovidRegistryStageFpd = "CovidRegistryStageFpd";
        
        public const string ObjectDescription = @"Скан-копия первой части протокола патологоанатомического или судебно-медицинского исследования в заключительном диагнозе";

        public const string _Entity = @"AKUZ.COVID_REGISTRY_FPD_FILE";

        /// <summary>
        /// The parameterless constructor always uses _Entity as the data name.
        /// </summary>
        public COVID_REGISTRY_FPD_FILE() : base(_Entity)
        {
        }
		
        protected COVID_REGISTRY_FPD_FILE(string DataName) : base (DataName)
        {
        }

        protected COVID_REGISTRY_FPD_FILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected COVID_REGISTRY_FPD_FILE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        /// <summary>
        /// Both KernelGetObject overrides build this subclass: one from a description, apartment
        /// and key, the other from the current DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)  
        {
            return new COVID_REGISTRY_FPD_FILE(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new COVID_REGISTRY_FPD_FILE(DataName);
        }

        public COVID_REGISTRY_STAGE_FPD CovidRegistryStageFpd
        {
            get
            {
                // The cast throws if the field holds a different type; a null value comes back as
                // null.
                return (COVID_REGISTRY_STAGE_FPD)Fields[pCovidRegistryStageFpd].Value;
            }
            set
            {
                Fields[pCovidRegistryStageFpd].Value = value;
            }
        }

        

        public static COVID_REGISTRY_FPD_FILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return ((COVID_REGISTRY_FPD_FILE)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((COVID_REGISTRY_FPD_FILE)(apartment.GetInstance(_Entity, isNew)));
            }
        }


        /// <summary>
        /// A bool argument such as GetInstance(true) binds to the isNew overload above, not to this
        /// one, since bool is an exact match there.
        /// </summary>
        public static COVID_REGISTRY_FPD_FILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return ((COVID_REGISTRY_FPD_FILE)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((COVID_REGISTRY_FPD_FILE)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Uses the same name as the pCovidRegistryStageFpd field key.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCovidRegistryStageFpd = new PriteTra.Expression.StepString("CovidRegistryStageFpd");
    }
}
