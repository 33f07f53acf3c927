/*
 * Exposes a record of the AKUZ.N002_OnkStad entity as a typed object: an int ID_St, two strings
 * DS_St and KOD_St, a DATEBEG/DATEEND pair and a Guid. Each property casts the entry that the
 * inherited Fields collection holds under its key constant. Instances come from the static
 * GetInstance overloads, which use the Apartment's lookup when one is passed and the static base
 * lookup otherwise. The KernelGetObject overrides return objects of this class.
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
    public class N002_OnkStad : AKUZDataObject
    {
        public const string aID_St = "ID_St";
        public const string aDS_St = "DS_St";
        public const string aKOD_St = "KOD_St";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN002ID = "N002ID";
        public const string ObjectDescription = "Классификатор стадий";
        public const string _Entity = "AKUZ.N002_OnkStad";

        public N002_OnkStad() : base(_Entity)
        {
        }

        protected N002_OnkStad(string DataName) : base(DataName)
        {
        }

        protected N002_OnkStad(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected N002_OnkStad(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a concrete N002_OnkStad rather than a base object for the given description,
        /// apartment and key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N002_OnkStad(od, apartment, pkValue);
        }
    
        protected override BaseObject KernelGetObject()
        {
            return new N002_OnkStad(this.DataName);
        }

        public IntField ID_St { get { return ((IntField)(this.Fields[aID_St])); } }
        /// <summary>
        /// Each getter uses an explicit cast, so an entry under DS_St or KOD_St that is not a
        /// StringField throws InvalidCastException on access instead of yielding null.
        /// </summary>
        public StringField DS_St { get { return ((StringField)(this.Fields[aDS_St])); } }
        public StringField KOD_St { get { return ((StringField)(this.Fields[aKOD_St])); } }
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N002ID { get { return ((GuidField)(this.Fields[aN002ID])); } }

        public static N002_OnkStad GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N002_OnkStad)(GetInstance(_Entity, isNew)));
            else
                return ((N002_OnkStad)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Same routing as the bool overload but keyed by primary key. Because the parameter is
        /// object, a key passed as a bool value binds to the isNew overload instead.
        /// </summary>
        public static N002_OnkStad GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N002_OnkStad)(GetInstance(_Entity, primaryKey)));
            else
                return ((N002_OnkStad)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// These are separate literals that must stay equal to the a-prefixed constants; nothing
        /// ties them together at compile time.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaID_St = new PriteTra.Expression.StepString("ID_St");
        public static readonly PriteTra.Expression.StepString siaDS_St = new PriteTra.Expression.StepString("DS_St");
        public static readonly PriteTra.Expression.StepString siaKOD_St = new PriteTra.Expression.StepString("KOD_St");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN002ID = new PriteTra.Expression.StepString("N002ID");
    }
}
