/*
 * A typed wrapper for the entity name "AKUZ.DIVISION_TYPE", holding a Guid key and a string field
 * named DivisionType. Properties cast entries of the base Fields collection by the name constants.
 * Its GetInstance overloads take objects from the static BaseObject factory or from a given
 * Apartment, and KernelGetObject lets the base build this exact class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using System.Data.SqlClient;
using System.Web;
using VCLib.Expressions;
namespace AKUZ.Entities
{
    [Serializable]
    public partial class DIVISION_TYPE : AKUZDataObject
    {
        /// <summary>
        /// Here DivisionType names a StringField of this record. DIVISION_LINK_STRUCTURE_BED uses
        /// the same name for a reference to DIVISION_TYPE.
        /// </summary>
        public const string aDivisionTypeID = "DivisionTypeID";
        public const string aDivisionType = "DivisionType";
        public const String ObjectDescription = "Тип отделения";
        /// <summary>
        /// Entity key passed to the base by the public constructor and used by both GetInstance
        /// overloads.
        /// </summary>
        public const String _Entity = "AKUZ.DIVISION_TYPE";
        public DIVISION_TYPE()
            : base(_Entity)
        { }
        protected DIVISION_TYPE(String DataName)
            : base(DataName)
        { }
        protected DIVISION_TYPE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected DIVISION_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Returns this class, so that base-created objects pass the casts in GetInstance.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DIVISION_TYPE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DIVISION_TYPE(DataName);
        }
        public static readonly StepString siaDivisionTypeID = new StepString(aDivisionTypeID);
        public static readonly StepString siaDivisionType = new StepString(aDivisionType);
        public GuidField DivisionTypeID
        {
            get
            {
                return ((GuidField)Fields[aDivisionTypeID]);
            }
        }
        public StringField DivisionType
        {
            get
            {
                return ((StringField)Fields[aDivisionType]);
            }
        }
        /// <summary>
        /// A null apartment picks the static BaseObject factory; otherwise the apartment supplies
        /// the object. The result is cast to DIVISION_TYPE.
        /// </summary>
        public static new DIVISION_TYPE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_TYPE)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DIVISION_TYPE)(apartment.GetInstance(_Entity, isNew)));
        }
        public static new DIVISION_TYPE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_TYPE)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DIVISION_TYPE)(apartment.GetInstance(_Entity, primaryKey)));
        }
    }
}
