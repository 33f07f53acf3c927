/*
 * Defines one surgical treatment entry with a Guid identifier, a treatment date, a text
 * description and a reference to the owning cardiology record. Its properties reach values by name
 * through Fields, and the static GetInstance pair produces instances from the global factory or a
 * given Apartment. It overrides no validation of its own. CDA_DGN_CARDIOLOGY keeps these entries
 * in its CdaDgnAcsSurTreats list and registers this entity's name for their required attributes.
 */
using System;

namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using STOR.Entities;
    
    
    /// <summary>
    /// Выполненное хирургическое лечение при ОКС
    /// </summary>
    [Serializable()]
    public class CDA_DGN_ACS_SUR_TREAT : AKUZDataObject
    {
        
        /// <summary>
        /// The a-prefixed constants name plain value fields. Each has a matching sia path step
        /// below with the same text.
        /// </summary>
        public const string aCdaDgnAcsSurTreatID = "CdaDgnAcsSurTreatID";

        public const string aTreatmentDate = "TreatmentDate";

        public const string aSurgicalTreatmentDesc = "SurgicalTreatmentDesc";

        /// <summary>
        /// Name of the reference back to the owning cardiology record.
        /// </summary>
        public const string pCdaDgnCardiology = "CdaDgnCardiology";

        public const string ObjectDescription = "Выполненное хирургическое лечение при ОКС";

        public const string _Entity = "AKUZ.CDA_DGN_ACS_SUR_TREAT";

        /// <summary>
        /// Path steps that mirror the string constants, and must keep the same text.
        /// </summary>
        public static readonly StepString siaCdaDgnAcsSurTreatID = new StepString("CdaDgnAcsSurTreatID");

        public static readonly StepString siaTreatmentDate = new StepString("TreatmentDate");

        public static readonly StepString siaSurgicalTreatmentDesc = new StepString("SurgicalTreatmentDesc");

        public static readonly StepString sipCdaDgnCardiology = new StepString("CdaDgnCardiology");

        /// <summary>
        /// The literal equals _Entity, which CDA_DGN_CARDIOLOGY also uses when registering required
        /// attributes for its surgery list.
        /// </summary>
        public CDA_DGN_ACS_SUR_TREAT() : 
                base("AKUZ.CDA_DGN_ACS_SUR_TREAT")
        {
        }

        protected CDA_DGN_ACS_SUR_TREAT(string DataName) : 
                base(DataName)
        {
        }

        protected CDA_DGN_ACS_SUR_TREAT(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; it only forwards to the base.
        /// </summary>
        protected CDA_DGN_ACS_SUR_TREAT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Factory hook so that base code loading this description returns this concrete class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DGN_ACS_SUR_TREAT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The new instance keeps this object's DataName.
            return new CDA_DGN_ACS_SUR_TREAT(DataName);
        }

        public GuidField CdaDgnAcsSurTreatID
        {
            get
            {
                // Returns the field wrapper rather than a Guid, so callers read or change the
                // value through the field.
                return ((GuidField)(this.Fields[aCdaDgnAcsSurTreatID]));
            }
        }

        public DateTimeField TreatmentDate
        {
            get
            {
                // The cast throws InvalidCastException if the field under this name is not a
                // DateTimeField.
                return ((DateTimeField)(this.Fields[aTreatmentDate]));
            }
        }

        public StringField SurgicalTreatmentDesc
        {
            get
            {
                // Returns the StringField object, not its text.
                return ((StringField)(this.Fields[aSurgicalTreatmentDesc]));
            }
        }

        public CDA_DGN_CARDIOLOGY CdaDgnCardiology
        {
            get
            {
                // Unlike the field properties above, this reads the field's Value and casts it. A
                // null Value yields null; a value of another type throws InvalidCastException.
                return ((CDA_DGN_CARDIOLOGY)(this.Fields[pCdaDgnCardiology].Value));
            }
            set
            {
                // Writes the given object, null included, straight into the field's Value.
                this.Fields[pCdaDgnCardiology].Value = value;
            }
        }

        /// <summary>
        /// A null apartment sends the call to BaseObject's global factory; otherwise the apartment
        /// creates the object. A bool argument always lands on this overload.
        /// </summary>
        public static CDA_DGN_ACS_SUR_TREAT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DGN_ACS_SUR_TREAT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DGN_ACS_SUR_TREAT)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Primary-key lookup through the same two sources. The cast throws if the factory returns
        /// another type.
        /// </summary>
        public static CDA_DGN_ACS_SUR_TREAT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DGN_ACS_SUR_TREAT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DGN_ACS_SUR_TREAT)(apartment.GetInstance(_Entity, primaryKey)));
        }
    }
}
