/*
 * Stores one medical product that a patient on palliative care needs, linked to a
 * PALLIATIVE_MEDICAL_PRODUCT and a PALLIATIVE_REGISTRY entry. Each property reads the inherited
 * Fields collection under a name held in a string constant. The static GetInstance overloads
 * obtain objects by the _Entity name. The KernelGetObject overrides build new instances through
 * the protected constructors. Initialize defaults the request date to today.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PALLIATIVE_NEEDED_EQUIPMENT : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// The name passed here is the same text as _Entity. GetInstance looks objects up by
        /// _Entity, so change both together.
        /// </summary>
        public PALLIATIVE_NEEDED_EQUIPMENT()
            : base("AKUZ.PALLIATIVE_NEEDED_EQUIPMENT")
        {
        }

        protected PALLIATIVE_NEEDED_EQUIPMENT(string DataName)
            : base(DataName)
        {
        }

        protected PALLIATIVE_NEEDED_EQUIPMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization calls this constructor because the class is Serializable. The base class
        /// restores all of the state.
        /// </summary>
        protected PALLIATIVE_NEEDED_EQUIPMENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete class rather than the base class, so objects built for a
            // description and key expose the typed properties below.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_NEEDED_EQUIPMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses this object's DataName rather than the default name, so a copy of an object
            // made under another data name keeps that name.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_NEEDED_EQUIPMENT(this.DataName);
        }

        #region Архетипы, скаляры и шаблоны для свойств объекта
        /*                         Архетипы`                         */
        /// <summary>
        /// Палиативное не обходимое медицинское оборудование [aPalliativeNeededEquipmentID]
        /// </summary>
        public const string aPalliativeNeededEquipmentID = "PalliativeNeededEquipmentID";
        /// <summary>
        /// Причина обращения [aNeedReason]
        /// </summary>
        public const string aNeedReason = "NeedReason";
        /// <summary>
        /// Атрибут удаления [aToDelete]
        /// </summary>
        public const string aToDelete = "ToDelete";
        /// <summary>
        /// Дата обращения за медоборудованием [aNeededDateBegin]
        /// </summary>
        public const string aNeededDateBegin = "NeededDateBegin";
        /// <summary>
        /// Медицинское изделие [pPalliativeMedicalProduct]
        /// </summary>
        public const string pPalliativeMedicalProduct = "PalliativeMedicalProduct";


        /// <summary>
        /// Больной на патрональном обслуживании [pPalliativeRegistry]
        /// </summary>

        public const string pPalliativeRegistry = "PalliativeRegistry";



        /// <summary>
        /// Палиативное не обходимое медицинское оборудование
        /// </summary>
        public const string ObjectDescription = "Медицинские изделия в которых нуждается больной";
        public const string _Entity = "AKUZ.PALLIATIVE_NEEDED_EQUIPMENT";


        /// <summary>
        /// Палиативное не обходимое медицинское оборудование [PalliativeNeededEquipmentID]
        /// </summary>
        public GuidField PalliativeNeededEquipmentID
        {
            // The cast throws InvalidCastException if the field stored under this name is of
            // another type. This holds for each typed accessor below.
            get { return (GuidField)(this.Fields[aPalliativeNeededEquipmentID]); }
        }
        /// <summary>
        /// Причина обращения [NeedReason]
        /// </summary>
        public StringField NeedReason
        {
            get { return (StringField)(this.Fields[aNeedReason]); }
        }
        /// <summary>
        /// Атрибут удаления [ToDelete]
        /// </summary>
        public BoolField ToDelete
        {
            get { return (BoolField)(this.Fields[aToDelete]); }
        }
        /// <summary>
        /// Дата обращения за медоборудованием [NeededDateBegin]
        /// </summary>
        public DateTimeField NeededDateBegin
        {
            get { return (DateTimeField)(this.Fields[aNeededDateBegin]); }
        }
        /// <summary>
        /// Медицинское изделие [PalliativeMedicalProduct]
        /// </summary>
        public PALLIATIVE_MEDICAL_PRODUCT PalliativeMedicalProduct
        {
            // The getter goes through the field's Value. It yields null while no product is set
            // and throws if Value holds another type.
            get { return (PALLIATIVE_MEDICAL_PRODUCT)(this.Fields[pPalliativeMedicalProduct].Value); }
            set { this.Fields[pPalliativeMedicalProduct].Value = value; }
        }
        /// <summary>
        /// Больной на патрональном обслуживании [PalliativeRegistry]
        /// </summary>

        public PALLIATIVE_REGISTRY PalliativeRegistry
        {
            get { return (PALLIATIVE_REGISTRY)(this.Fields[pPalliativeRegistry].Value); }
            set { this.Fields[pPalliativeRegistry].Value = value; }
        }



        /*                         Шаблоны`                            */


        public static readonly StepString siaPalliativeNeededEquipmentID = new StepString("PalliativeNeededEquipmentID");



        /// <summary>
        /// Each StepString wraps the same name as its string constant, as
        /// siaPalliativeNeededEquipmentID above does, so renaming a field means updating both.
        /// </summary>
        public static readonly StepString siaNeedReason = new StepString("NeedReason");



        public static readonly StepString siaToDelete = new StepString("ToDelete");



        public static readonly StepString siaNeededDateBegin = new StepString("NeededDateBegin");



        public static readonly StepString sipPalliativeMedicalProduct = new StepString("PalliativeMedicalProduct");



        public static readonly StepString sipPalliativeRegistry = new StepString("PalliativeRegistry");



        #endregion

        /// <summary>
        /// A call with no arguments, or with a bool, binds to this overload, and isNew defaults to
        /// true. A null apartment falls back to the static BaseObject factory.
        /// </summary>
        public static PALLIATIVE_NEEDED_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_NEEDED_EQUIPMENT)BaseObject.GetInstance(_Entity, isNew);
            return (AKUZ.Entities.PALLIATIVE_NEEDED_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool passed as an object binds here rather than to the isNew overload, because the
        /// overload is chosen by static type.
        /// </summary>
        public static PALLIATIVE_NEEDED_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_NEEDED_EQUIPMENT)BaseObject.GetInstance(_Entity, primaryKey);
            return (AKUZ.Entities.PALLIATIVE_NEEDED_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Keeps only the date part of the configured clock, so a reading of 14:35 becomes
            // 00:00 of the same day.
            this.NeededDateBegin.Value = LocalConfiguration.GetDateTime().Date;
        }
    }
}
