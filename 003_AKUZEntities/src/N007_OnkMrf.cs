/*
 * Maps a record of the AKUZ.N007_OnkMrf entity to a typed object with an int ID_Mrf, a name
 * string, begin and end dates, and a Guid N007ID, all read from the inherited Fields collection by
 * key constants. The static GetInstance overloads either create an instance or load one by primary
 * key, going through an Apartment if one is passed, and cast the result to this class.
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
    public class N007_OnkMrf : AKUZDataObject
    {
        public const string aID_Mrf = "ID_Mrf";
        public const string aMrf_NAME = "Mrf_NAME";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN007ID = "N007ID";
        public const string ObjectDescription = "Классификатор гистологических признаков";
        /// <summary>
        /// The public constructor and both GetInstance overloads share this entity name. The casts
        /// in GetInstance throw InvalidCastException if the object returned under this name is not
        /// an N007_OnkMrf.
        /// </summary>
        public const string _Entity = "AKUZ.N007_OnkMrf";

        public N007_OnkMrf() : base(_Entity)
        {
        }

        protected N007_OnkMrf(string DataName) : base(DataName)
        {
        }

        protected N007_OnkMrf(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected N007_OnkMrf(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a concrete N007_OnkMrf for the given description, apartment and key value
        /// instead of a bare BaseObject.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N007_OnkMrf(od, apartment, pkValue);
        }
    
        protected override BaseObject KernelGetObject()
        {
            return new N007_OnkMrf(this.DataName);
        }

        /// <summary>
        /// If the entry under ID_Mrf is not an IntField, this getter throws InvalidCastException;
        /// the other getters behave the same way for their own field types.
        /// </summary>
        public IntField ID_Mrf { get { return ((IntField)(this.Fields[aID_Mrf])); } }
        public StringField Mrf_NAME { get { return ((StringField)(this.Fields[aMrf_NAME])); } }
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N007ID { get { return ((GuidField)(this.Fields[aN007ID])); } }

        public static N007_OnkMrf GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N007_OnkMrf)(GetInstance(_Entity, isNew)));
            else
                return ((N007_OnkMrf)(apartment.GetInstance(_Entity, isNew)));
        }

        public static N007_OnkMrf GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N007_OnkMrf)(GetInstance(_Entity, primaryKey)));
            else
                return ((N007_OnkMrf)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Readonly expression names that repeat the a-constants; renaming a column means updating
        /// both.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaID_Mrf = new PriteTra.Expression.StepString("ID_Mrf");
        public static readonly PriteTra.Expression.StepString siaMrf_NAME = new PriteTra.Expression.StepString("Mrf_NAME");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN007ID = new PriteTra.Expression.StepString("N007ID");
    }
}
