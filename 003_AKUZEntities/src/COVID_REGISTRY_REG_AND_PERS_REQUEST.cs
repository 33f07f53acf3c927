/*
 * Defines a request entity that, on top of its COVID_REGISTRY_BASE_REQUEST base, links one
 * registry person and one registry entry through two parent fields. Instances are created or
 * loaded by entity name through the static GetInstance overloads, and the KernelGetObject
 * overrides let the framework build this concrete type.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    public class COVID_REGISTRY_REG_AND_PERS_REQUEST : COVID_REGISTRY_BASE_REQUEST
    {
        #region Parent Const
        /// <summary>
        /// Keys of the two related objects; the properties below and the StepString statics both
        /// use them.
        /// </summary>
        public const string pCovidRegistryPerson    = "CovidRegistryPerson";
        public const string pCovidRegistryReg       = "CovidRegistryReg";
        #endregion

        #region Object Const
        public const string ObjectDescription       = "Запрос на получение информации о записи в регистре и физическом лице из регистра COVID-19";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance overloads, so all of
        /// them refer to one entity.
        /// </summary>
        public const string _Entity                 = "AKUZ.COVID_REGISTRY_REG_AND_PERS_REQUEST";
        #endregion

        #region Constructors
        /// <summary>
        /// The public constructor always binds to _Entity; the protected ones forward a data name,
        /// description with apartment and key, or serialization data to the base.
        /// </summary>
        public COVID_REGISTRY_REG_AND_PERS_REQUEST() : base( _Entity ) {}

        protected COVID_REGISTRY_REG_AND_PERS_REQUEST(string DataName) : base( DataName )
        {
        }

        protected COVID_REGISTRY_REG_AND_PERS_REQUEST( IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue ) : base( od, apartment, pkValue )
        {
        }

        protected COVID_REGISTRY_REG_AND_PERS_REQUEST( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}
        #endregion

        #region Object Methods
        /// <summary>
        /// Factory override that builds a new request from the same description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue )
        {
            return new COVID_REGISTRY_REG_AND_PERS_REQUEST( od, apartment, pkValue );
        }

        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than resetting to _Entity.
            return new COVID_REGISTRY_REG_AND_PERS_REQUEST( base.DataName );
        }
        #endregion

        #region Parents
        public COVID_REGISTRY_PERSON CovidRegistryPerson
        {
            // Getter casts the stored related object, and the setter writes through the same
            // field's Value.
            get { return (COVID_REGISTRY_PERSON)Fields[pCovidRegistryPerson].Value; }
            set { Fields[pCovidRegistryPerson].Value = value; }
        }

        public COVID_REGISTRY_REG CovidRegistryReg
        {
            get { return (COVID_REGISTRY_REG)Fields[pCovidRegistryReg].Value; }
            set { Fields[pCovidRegistryReg].Value = value; }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Without an apartment the BaseObject factory is used, otherwise the apartment's own
        /// GetInstance.
        /// </summary>
        public static COVID_REGISTRY_REG_AND_PERS_REQUEST GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment = null )
        {
            if ( apartment == null )
                return (COVID_REGISTRY_REG_AND_PERS_REQUEST)PriteTra.Common.BaseObject.GetInstance( _Entity, isNew );
            return (COVID_REGISTRY_REG_AND_PERS_REQUEST)apartment.GetInstance( _Entity, isNew );
        }

        /// <summary>
        /// A bool argument binds to the isNew overload as the closer match; any other key value,
        /// including a bool typed as object, ends up here.
        /// </summary>
        public static COVID_REGISTRY_REG_AND_PERS_REQUEST GetInstance( object primaryKey, PriteTra.Common.Apartment apartment = null )
        {
            if ( apartment == null )
                return (COVID_REGISTRY_REG_AND_PERS_REQUEST)PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey );
            return (COVID_REGISTRY_REG_AND_PERS_REQUEST)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion

        #region Extended Methods
        #region Required & Validate
        #region InternalValidate
        #region Relation Const
        /// <summary>
        /// Wrap the relation keys as StepString values, the form used for required paths and error
        /// keys in the sibling entities.
        /// </summary>
        public static readonly StepString sipCovidRegistryPerson = new StepString(pCovidRegistryPerson);
        public static readonly StepString sipCovidRegistryReg = new StepString(pCovidRegistryReg);
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
