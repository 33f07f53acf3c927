/*
 * Holds one equipment entry for a signal study: a GUID identifier, free-text equipment name,
 * marking type and factory number, plus a link to a CDA_RESINFO_SIGNSTUD record. GetInstance picks
 * BaseObject or an Apartment depending on whether one is passed, and KernelGetObject builds the
 * concrete class for that layer. All values live in the inherited Fields collection under the
 * declared string names.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    ///<summary>
    ///Оборудование или устройство
    ///</summary>
    [Serializable]
    public class CDA_EQUIPMENT_SIGNSTUD : AKUZDataObject
    {

        #region Constructors
        public CDA_EQUIPMENT_SIGNSTUD()
            : base("AKUZ.CDA_EQUIPMENT_SIGNSTUD")
        { }

        /// <summary>
        /// Used by the parameterless KernelGetObject to carry over the DataName of an existing
        /// instance instead of the hard-coded entity name.
        /// </summary>
        protected CDA_EQUIPMENT_SIGNSTUD(string DataName)
            : base(DataName)
        { }

        protected CDA_EQUIPMENT_SIGNSTUD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; restoring field values is left
        /// entirely to the base.
        /// </summary>
        protected CDA_EQUIPMENT_SIGNSTUD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_EQUIPMENT_SIGNSTUD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_EQUIPMENT_SIGNSTUD(DataName);
        }
        #endregion

        #region Properties

        #region CdaEquipmentSignstudID
        /// <summary>
        /// Identifier field; the accessor casts to GuidField and throws InvalidCastException if
        /// Fields holds another field type under this name.
        /// </summary>
        public const string aCdaEquipmentSignstudID = "CdaEquipmentSignstudID";
        public readonly static StepString siaCdaEquipmentSignstudID = new StepString(aCdaEquipmentSignstudID);
        public GuidField CdaEquipmentSignstudID { get { return (GuidField)Fields[aCdaEquipmentSignstudID]; } }
        #endregion //CdaEquipmentSignstudID

        #region EquipmentName
        public const string aEquipmentName = "EquipmentName";
        public readonly static StepString siaEquipmentName = new StepString(aEquipmentName);
        ///<summary>
        ///Наименование СИ, которое предполагается использовать для проведения исследования в виде произвольного текста
        ///</summary>
        public StringField EquipmentName { get { return (StringField)Fields[aEquipmentName]; } }
        #endregion //EquipmentName

        #region EquipmentId
        /// <summary>
        /// The three text attributes are independent StringFields; this class adds no validation
        /// for them, so empty values pass unless the base checks them.
        /// </summary>
        public const string aEquipmentId = "EquipmentId";
        public readonly static StepString siaEquipmentId = new StepString(aEquipmentId);
        ///<summary>
        ///Наименование/тип маркировки СИ
        ///</summary>
        public StringField EquipmentId { get { return (StringField)Fields[aEquipmentId]; } }
        #endregion //EquipmentId

        #region EquipmentIdExt
        public const string aEquipmentIdExt = "EquipmentIdExt";
        public readonly static StepString siaEquipmentIdExt = new StepString(aEquipmentIdExt);
        ///<summary>
        ///Заводской номер СИ
        ///</summary>
        public StringField EquipmentIdExt { get { return (StringField)Fields[aEquipmentIdExt]; } }
        #endregion //EquipmentIdExt

        #region CdaResinfoSignstuds
        /// <summary>
        /// A single object reference read and written through the field's Value, not a ChildList
        /// like collection attributes elsewhere; a null Value reads as null.
        /// </summary>
        public const string pCdaResinfoSignstuds = "CdaResinfoSignstuds";
        public readonly static StepString sipCdaResinfoSignstuds = new StepString(pCdaResinfoSignstuds);
        ///<summary>
        ///Данные сигнального исследования оборудованной передвижной медицинской выездной бригадой проведенного во время мероприятий ОПМ
        ///</summary>
        public CDA_RESINFO_SIGNSTUD CdaResinfoSignstuds { get { return (CDA_RESINFO_SIGNSTUD)Fields[pCdaResinfoSignstuds].Value; } set { Fields[pCdaResinfoSignstuds].Value = value; } }
        #endregion //CdaResinfoSignstuds

        #endregion Properties

        #region Decalring static methods
        /// <summary>
        /// A null apartment sends the request to BaseObject.GetInstance, otherwise to that
        /// apartment; isNew defaults to true, and the result is cast to this type.
        /// </summary>
        public static CDA_EQUIPMENT_SIGNSTUD GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_EQUIPMENT_SIGNSTUD)BaseObject.GetInstance(_Entity, isNew) : (CDA_EQUIPMENT_SIGNSTUD)apartment.GetInstance(_Entity, isNew); }
        public static CDA_EQUIPMENT_SIGNSTUD GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_EQUIPMENT_SIGNSTUD)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EQUIPMENT_SIGNSTUD)apartment.GetInstance(_Entity, primaryKey); }

        #endregion
        /// <summary>
        /// Same text as CDA_EQUIPMENT_DEVICE.ObjectDescription, so only _Entity tells the two
        /// entities apart.
        /// </summary>
        public const string ObjectDescription = "Оборудование или устройство";

        public const string _Entity = "AKUZ.CDA_EQUIPMENT_SIGNSTUD";

    }
}
