/*
 * Wraps a record of the AKUZ.N001_OnkPrOt entity as a serializable object exposing an int
 * identifier, a name string, a begin and an end DateTimeField and a Guid, all fetched from the
 * inherited Fields collection by the key constants. Callers get instances through the static
 * GetInstance overloads, which go through an Apartment when one is given and through the static
 * base lookup otherwise, then cast to this class.
 */
using System;

using VCLib;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;



namespace AKUZ.Entities
{
    [Serializable]
    public class N001_OnkPrOt : AKUZDataObject
    {
        public const string aID_PrOt = "ID_PrOt";
        public const string aPrOt_NAME = "PrOt_NAME";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN001ID = "N001ID";
        public const string ObjectDescription = "Классификатор противопоказаний и отказов";
        /// <summary>
        /// The public constructor and both GetInstance overloads pass this string unchanged, so
        /// this one value decides the entity name that every instance of the class is created with.
        /// </summary>
        public const string _Entity = "AKUZ.N001_OnkPrOt";

        public N001_OnkPrOt() : base(_Entity)
        {
        }

        protected N001_OnkPrOt(string DataName) : base(DataName)
        {
        }

        protected N001_OnkPrOt(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor with the standard SerializationInfo/StreamingContext
        /// signature; it adds no state of its own and hands everything to the base.
        /// </summary>
        protected N001_OnkPrOt(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N001_OnkPrOt(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Passes only this object's DataName to the new instance; no field values are handed over
        /// here.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new N001_OnkPrOt(this.DataName);
        }

        public IntField ID_PrOt { get { return ((IntField)(this.Fields[aID_PrOt])); } }
        public StringField PrOt_NAME { get { return ((StringField)(this.Fields[aPrOt_NAME])); } }
        /// <summary>
        /// DATEBEG and DATEEND are independent DateTimeField entries; nothing in this class
        /// compares them or requires one to come before the other.
        /// </summary>
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N001ID { get { return ((GuidField)(this.Fields[aN001ID])); } }

        public static N001_OnkPrOt GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N001_OnkPrOt)(GetInstance(_Entity, isNew)));
            else
                return ((N001_OnkPrOt)(apartment.GetInstance(_Entity, isNew)));
        }

        public static N001_OnkPrOt GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N001_OnkPrOt)(GetInstance(_Entity, primaryKey)));
            else
                return ((N001_OnkPrOt)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public static readonly PriteTra.Expression.StepString siaID_PrOt = new PriteTra.Expression.StepString("ID_PrOt");
        public static readonly PriteTra.Expression.StepString siaPrOt_NAME = new PriteTra.Expression.StepString("PrOt_NAME");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN001ID = new PriteTra.Expression.StepString("N001ID");
    }
}
