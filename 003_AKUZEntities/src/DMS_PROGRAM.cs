/*
 * A typed wrapper for the entity name "AKUZ.DMS_PROGRAM", holding a Guid key, a Name string and a
 * reference to a DMS_CONTRACT. Properties cast entries of the base Fields collection by the name
 * constants, and the reference goes through the field's Value. GetInstance obtains new or existing
 * objects from the static BaseObject factory or a given Apartment. KernelGetObject lets the base
 * build this exact class.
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
    public class DMS_PROGRAM : AKUZDataObject
    {
        /// <summary>
        /// Keys into Fields; the a-prefix marks plain value fields and p the contract reference.
        /// </summary>
        public const string aDmsProgramID = "DmsProgramID";
        public const string aName = "Name";
        public const string pDmsContract = "DmsContract";
        public const String ObjectDescription = "Программа ДМС";
        /// <summary>
        /// Entity key for the public constructor and both GetInstance overloads.
        /// </summary>
        public const String _Entity = "AKUZ.DMS_PROGRAM";
        public DMS_PROGRAM()
            : base(_Entity)
        { }
        protected DMS_PROGRAM(String DataName)
            : base(DataName)
        { }
        protected DMS_PROGRAM(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected DMS_PROGRAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Makes base-created objects instances of this class, so the casts in GetInstance hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DMS_PROGRAM(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DMS_PROGRAM(DataName);
        }
        public static readonly StepString siaDmsProgramID = new StepString(aDmsProgramID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString sipDmsContract = new StepString(pDmsContract);
        public GuidField DmsProgramID
        {
            get
            {
                return ((GuidField)Fields[aDmsProgramID]);
            }
        }
        public StringField Name
        {
            get
            {
                return ((StringField)Fields[aName]);
            }
        }
        /// <summary>
        /// The getter casts the stored Value to DMS_CONTRACT, so null gives null. The setter
        /// assigns the contract as given.
        /// </summary>
        public DMS_CONTRACT DmsContract
        {
            get
            {
                return ((DMS_CONTRACT)Fields[pDmsContract].Value);
            }
            set
            {
                Fields[pDmsContract].Value = value;
            }
        }
        /// <summary>
        /// A null apartment uses the static factory; otherwise the apartment's GetInstance is used,
        /// with isNew passed through.
        /// </summary>
        public static new DMS_PROGRAM GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DMS_PROGRAM)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DMS_PROGRAM)(apartment.GetInstance(_Entity, isNew)));
        }
        /// <summary>
        /// Looks an existing program up by primary key, with the same choice of source.
        /// </summary>
        public static new DMS_PROGRAM GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DMS_PROGRAM)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DMS_PROGRAM)(apartment.GetInstance(_Entity, primaryKey)));
        }
    }
}
