/*
 * A typed wrapper for the entity name "AKUZ.DIVISION_STYPE", with a Guid key and two string
 * fields, Code and Name. Its properties cast entries of the base Fields collection by the name
 * constants. The GetInstance overloads fetch a new or existing object from the static BaseObject
 * factory or from a given Apartment, and KernelGetObject lets the base create this exact class.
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
    public class DIVISION_STYPE : AKUZDataObject
    {
        /// <summary>
        /// Keys into Fields, each also wrapped in a StepString below for use in expressions.
        /// </summary>
        public const string aDivisionStypeID = "DivisionStypeID";
        public const string aCode = "Code";
        public const string aName = "Name";
        public const String ObjectDescription = "Вид стационара";
        /// <summary>
        /// Entity key used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const String _Entity = "AKUZ.DIVISION_STYPE";
        public DIVISION_STYPE()
            : base(_Entity)
        { }
        protected DIVISION_STYPE(String DataName)
            : base(DataName)
        { }
        protected DIVISION_STYPE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected DIVISION_STYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Builds this class from a description, an apartment and a key, so that base-created
        /// objects pass the casts in GetInstance.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DIVISION_STYPE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DIVISION_STYPE(DataName);
        }
        public static readonly StepString siaDivisionStypeID = new StepString(aDivisionStypeID);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaName = new StepString(aName);
        /// <summary>
        /// Returns the field object. An entry of another type under this name throws
        /// InvalidCastException.
        /// </summary>
        public GuidField DivisionStypeID
        {
            get
            {
                return ((GuidField)Fields[aDivisionStypeID]);
            }
        }
        public StringField Code
        {
            get
            {
                return ((StringField)Fields[aCode]);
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
        /// Uses the static factory when apartment is null, and the apartment otherwise.
        /// </summary>
        public static new DIVISION_STYPE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_STYPE)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DIVISION_STYPE)(apartment.GetInstance(_Entity, isNew)));
        }
        /// <summary>
        /// Looks an existing record up by primary key, with the same choice of source.
        /// </summary>
        public static new DIVISION_STYPE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DIVISION_STYPE)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DIVISION_STYPE)(apartment.GetInstance(_Entity, primaryKey)));
        }
    }
}
