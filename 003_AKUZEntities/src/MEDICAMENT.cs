/*
 * Declares a persisted entity with two string fields, a Guid field, an int field, a bool field and
 * a child list, all held in the inherited Fields collection and reached through nameof keys.
 * Initialize makes each new object active by default. The static GetInstance overloads return
 * typed instances through BaseObject or a supplied Apartment.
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
    public class MEDICAMENT : AKUZDataObject
    {
        #region Objects

        public const string aNameRus = nameof(NameRus);
        public const string aNameEng = nameof(NameEng);
        public const string aMedicamentID = nameof(MedicamentID);
        public const string aOtherID = nameof(OtherID);
        public const string aActive = nameof(Active);
        public const string cAtcLinkMedicaments = nameof(AtcLinkMedicaments);

        public const string ObjectDescription = "Медикамент(MNN)";
        public const string _Entity = "AKUZ.MEDICAMENT";

        public MEDICAMENT() : base(_Entity) { }
        protected MEDICAMENT(string DataName) : base(DataName) { }
        protected MEDICAMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MEDICAMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MEDICAMENT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new MEDICAMENT(DataName); }

        public  StringField NameRus { get { return (StringField)this.Fields[aNameRus]; } }
        public  StringField NameEng { get { return (StringField)this.Fields[aNameEng]; } }
        public  GuidField MedicamentID { get { return (GuidField)this.Fields[aMedicamentID]; } }
        public  IntField OtherID { get { return (IntField)this.Fields[aOtherID]; } }
        public  BoolField Active { get { return (BoolField)this.Fields[aActive]; } }
        
        /// <summary>
        /// The child list is stored in Fields like the scalar fields and cast to ChildList; the
        /// property has no setter, so callers change the list's contents rather than replace it.
        /// </summary>
        public ChildList AtcLinkMedicaments { get { return (ChildList)this.Fields[cAtcLinkMedicaments]; } }

        public new static MEDICAMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (MEDICAMENT)BaseObject.GetInstance(_Entity, isNew);
            return (MEDICAMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Overload for lookups by key; when apartment is null the lookup goes to
        /// BaseObject.GetInstance.
        /// </summary>
        public new static MEDICAMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (MEDICAMENT)BaseObject.GetInstance(_Entity, primaryKey);
            return (MEDICAMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Calls base.Initialize first, so that setting Active to true afterwards overrides any
        /// value the base assigns; any object that passes through Initialize starts active until a
        /// caller changes it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Active.Value = true;
        }

        /// <summary>
        /// These literal copies of the property names include the child list; nameof is not used
        /// here, so they must be kept in step by hand.
        /// </summary>
        public static readonly StepString siaNameRus = new StepString("NameRus");
        public static readonly StepString siaNameEng = new StepString("NameEng");
        public static readonly StepString siaMedicamentID = new StepString("MedicamentID");
        public static readonly StepString siaOtherID = new StepString("OtherID");
        public static readonly StepString siaActive = new StepString("Active");
        public static readonly StepString sicAtcLinkMedicaments = new StepString("AtcLinkMedicaments");

        #endregion Objects
    }
}
