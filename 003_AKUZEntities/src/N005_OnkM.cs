/*
 * Models a record of the AKUZ.N005_OnkM entity: an int ID_M, the strings DS_M, KOD_M and M_NAME,
 * begin and end dates, and a Guid N005ID. All of them are reached through typed properties that
 * cast entries of the inherited Fields collection. Objects come from static GetInstance overloads,
 * for a new instance or an existing one by primary key, optionally scoped to an Apartment. The
 * KernelGetObject overrides return objects of this concrete class.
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
    public class N005_OnkM : AKUZDataObject
    {
        public const string aID_M = "ID_M";
        public const string aDS_M = "DS_M";
        public const string aKOD_M = "KOD_M";
        public const string aM_NAME = "M_NAME";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN005ID = "N005ID";
        /// <summary>
        /// Descriptive text only; nothing in this class reads it.
        /// </summary>
        public const string ObjectDescription = "Классификатор Metastasis";
        public const string _Entity = "AKUZ.N005_OnkM";

        public N005_OnkM() : base(_Entity)
        {
        }

        protected N005_OnkM(string DataName) : base(DataName)
        {
        }

        protected N005_OnkM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor with the standard SerializationInfo/StreamingContext
        /// signature; this class keeps no state of its own, so it forwards straight to the base.
        /// </summary>
        protected N005_OnkM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N005_OnkM(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Creates a fresh instance carrying this object's DataName; no field values are passed
        /// here.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new N005_OnkM(this.DataName);
        }

        public IntField ID_M { get { return ((IntField)(this.Fields[aID_M])); } }
        public StringField DS_M { get { return ((StringField)(this.Fields[aDS_M])); } }
        public StringField KOD_M { get { return ((StringField)(this.Fields[aKOD_M])); } }
        public StringField M_NAME { get { return ((StringField)(this.Fields[aM_NAME])); } }
        /// <summary>
        /// DATEBEG and DATEEND are plain DateTimeField entries, with no ordering check between them
        /// in this class.
        /// </summary>
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N005ID { get { return ((GuidField)(this.Fields[aN005ID])); } }

        public static N005_OnkM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment, the default, goes to the static base GetInstance; any other
            // apartment resolves the entity through its own GetInstance.
            if (apartment == null)
                return ((N005_OnkM)(GetInstance(_Entity, isNew)));
            else
                return ((N005_OnkM)(apartment.GetInstance(_Entity, isNew)));
        }

        public static N005_OnkM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N005_OnkM)(GetInstance(_Entity, primaryKey)));
            else
                return ((N005_OnkM)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Shared readonly expression names; each literal repeats an a-constant and must change
        /// with it.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaID_M = new PriteTra.Expression.StepString("ID_M");
        public static readonly PriteTra.Expression.StepString siaDS_M = new PriteTra.Expression.StepString("DS_M");
        public static readonly PriteTra.Expression.StepString siaKOD_M = new PriteTra.Expression.StepString("KOD_M");
        public static readonly PriteTra.Expression.StepString siaM_NAME = new PriteTra.Expression.StepString("M_NAME");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN005ID = new PriteTra.Expression.StepString("N005ID");
    }
}
