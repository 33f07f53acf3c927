/*
 * Declares a persisted entity with a Guid key and two string fields, each exposed as a field
 * object from the inherited Fields collection. Typed instances come from the static GetInstance
 * overloads, through BaseObject or a supplied Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    [Serializable]
    public class MENTAL_DISEASE_RECORD_OUTCOME : AKUZDataObject
    {
        #region Objects

        /// <summary>
        /// nameof keeps each key equal to its property name; the properties below index Fields with
        /// these keys.
        /// </summary>
        public const string aMentalDiseaseRecordOutcomeID = nameof(MentalDiseaseRecordOutcomeID);
        public const string aName = nameof(Name);
        public const string aCode = nameof(Code);

        public const string ObjectDescription = "Исход обращения больного с психическим заболеванием";
        public const string _Entity = "AKUZ.MENTAL_DISEASE_RECORD_OUTCOME";

        public MENTAL_DISEASE_RECORD_OUTCOME() : base(_Entity) { }
        protected MENTAL_DISEASE_RECORD_OUTCOME(string DataName) : base(DataName) { }
        protected MENTAL_DISEASE_RECORD_OUTCOME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MENTAL_DISEASE_RECORD_OUTCOME(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MENTAL_DISEASE_RECORD_OUTCOME(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new MENTAL_DISEASE_RECORD_OUTCOME(DataName); }

        /// <summary>
        /// Each property returns the field object, so callers read or write through its Value; no
        /// setter exists to swap the field itself.
        /// </summary>
        public  GuidField MentalDiseaseRecordOutcomeID { get { return (GuidField)this.Fields[aMentalDiseaseRecordOutcomeID]; } }
        public  StringField Name { get { return (StringField)this.Fields[aName]; } }
        public  StringField Code { get { return (StringField)this.Fields[aCode]; } }

        /// <summary>
        /// With no arguments this overload is chosen and asks for a new object; passing an
        /// apartment sends creation to that apartment instead of BaseObject.
        /// </summary>
        public new static MENTAL_DISEASE_RECORD_OUTCOME GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (MENTAL_DISEASE_RECORD_OUTCOME)BaseObject.GetInstance(_Entity, isNew);
            return (MENTAL_DISEASE_RECORD_OUTCOME)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Passing true here would bind to the bool overload instead, so keys must be non-bool
        /// values, such as a Guid.
        /// </summary>
        public new static MENTAL_DISEASE_RECORD_OUTCOME GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (MENTAL_DISEASE_RECORD_OUTCOME)BaseObject.GetInstance(_Entity, primaryKey);
            return (MENTAL_DISEASE_RECORD_OUTCOME)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Unlike the nameof constants, these literals do not change when Name, Code or the key
        /// property is renamed.
        /// </summary>
        public static readonly StepString siaMentalDiseaseRecordOutcomeID = new StepString("MentalDiseaseRecordOutcomeID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaCode = new StepString("Code");

        #endregion Objects
    }
}
