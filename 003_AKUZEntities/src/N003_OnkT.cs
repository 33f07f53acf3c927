/*
 * Represents one record of the AKUZ.N003_OnkT entity with an int ID_T, three strings DS_T, KOD_T
 * and T_NAME, a begin and an end date, and a Guid N003ID. The properties read the inherited Fields
 * collection by the key constants and cast each entry to the expected field type. Static
 * GetInstance overloads create or load instances, going through an Apartment when one is supplied,
 * and cast the result to this class.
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
    public class N003_OnkT : AKUZDataObject
    {
        public const string aID_T = "ID_T";
        public const string aDS_T = "DS_T";
        public const string aKOD_T = "KOD_T";
        public const string aT_NAME = "T_NAME";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN003ID = "N003ID";
        public const string ObjectDescription = "Классификатор Tumor";
        /// <summary>
        /// The public constructor and both GetInstance overloads use this entity name. GetInstance
        /// casts whatever the lookup under this name returns, so it must name an entity that yields
        /// N003_OnkT objects.
        /// </summary>
        public const string _Entity = "AKUZ.N003_OnkT";

        public N003_OnkT() : base(_Entity)
        {
        }

        protected N003_OnkT(string DataName) : base(DataName)
        {
        }

        protected N003_OnkT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected N003_OnkT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Hands the description, apartment and key value to the matching protected constructor and
        /// returns the result as this concrete class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N003_OnkT(od, apartment, pkValue);
        }
    
        protected override BaseObject KernelGetObject()
        {
            return new N003_OnkT(this.DataName);
        }

        public IntField ID_T { get { return ((IntField)(this.Fields[aID_T])); } }
        public StringField DS_T { get { return ((StringField)(this.Fields[aDS_T])); } }
        public StringField KOD_T { get { return ((StringField)(this.Fields[aKOD_T])); } }
        public StringField T_NAME { get { return ((StringField)(this.Fields[aT_NAME])); } }
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N003ID { get { return ((GuidField)(this.Fields[aN003ID])); } }

        /// <summary>
        /// isNew defaults to true, so GetInstance() with no arguments asks for a new instance. For
        /// example, GetInstance(false, ap) becomes ap.GetInstance(_Entity, false).
        /// </summary>
        public static N003_OnkT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N003_OnkT)(GetInstance(_Entity, isNew)));
            else
                return ((N003_OnkT)(apartment.GetInstance(_Entity, isNew)));
        }

        public static N003_OnkT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N003_OnkT)(GetInstance(_Entity, primaryKey)));
            else
                return ((N003_OnkT)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Expression-side names for the same columns; each literal duplicates the matching
        /// a-constant and has to change along with it.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaID_T = new PriteTra.Expression.StepString("ID_T");
        public static readonly PriteTra.Expression.StepString siaDS_T = new PriteTra.Expression.StepString("DS_T");
        public static readonly PriteTra.Expression.StepString siaKOD_T = new PriteTra.Expression.StepString("KOD_T");
        public static readonly PriteTra.Expression.StepString siaT_NAME = new PriteTra.Expression.StepString("T_NAME");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN003ID = new PriteTra.Expression.StepString("N003ID");
    }
}
