using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>
    /// Связка Инструментальное исследование - Выявленные патологии.
    /// </summary>
    [Serializable]
    public class PROC_RESINFO_S1MBEGI1T7_LINK : AKUZDataObject {
        /// <summary>
        /// Идентификатор. Constant for field Идентификатор.
        /// </summary>
        public const string aProcResinfoS1MBEGI1T7LinkID = "ProcResinfoS1MBEGI1T7LinkID";
        /// <summary>
        /// Инструментальное исследование. Constant for field Инструментальное исследование.
        /// </summary>
        public const string pDepartinfoProcResinfo = "DepartinfoProcResinfo";
        /// <summary>
        /// Выявленная патология. Constant for field Выявленная патология.
        /// </summary>
        public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";
        /// <summary>
        /// Constant for Description of object Связка Инструментальное исследование - Выявленные патологии.
        /// </summary>
        public const string ObjectDescription = "Связка Инструментальное исследование - Выявленные патологии";
        /// <summary>
        /// Constant for EntityType.
        /// </summary>
        public const string _Entity = "AKUZ.PROC_RESINFO_S1MBEGI1T7_LINK";
        /// <summary>
        /// Идентификатор. Identifier of field Идентификатор.
        /// </summary>
        public static readonly StepString siaProcResinfoS1MBEGI1T7LinkID = new StepString("ProcResinfoS1MBEGI1T7LinkID");
        /// <summary>
        /// Инструментальное исследование. Identifier of field Инструментальное исследование.
        /// </summary>
        public static readonly StepString sipDepartinfoProcResinfo = new StepString("DepartinfoProcResinfo");
        /// <summary>
        /// Выявленная патология. Identifier of field Выявленная патология.
        /// </summary>
        public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString("EhrRusS1MBEGI1T7");
        /// <summary>
        /// Default constructor of Связка Инструментальное исследование - Выявленные патологии
        /// </summary>
        public PROC_RESINFO_S1MBEGI1T7_LINK()
            : base(_Entity) {
        }
        /// <summary>
        /// Derived type constructor of Связка Инструментальное исследование - Выявленные патологии
        /// </summary>
        protected PROC_RESINFO_S1MBEGI1T7_LINK(string DataName) : base(DataName) {
        }

        /// <summary>
        /// Constructor of Связка Инструментальное исследование - Выявленные патологии
        /// </summary>
        protected PROC_RESINFO_S1MBEGI1T7_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of Связка Инструментальное исследование - Выявленные патологии
        /// </summary>
        protected PROC_RESINFO_S1MBEGI1T7_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Get typed object for provided parameters
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Factory override that lets base code build a typed link object from a description,
            // apartment and key. A subclass that does not override it gets this class back instead
            // of its own.
            return new PROC_RESINFO_S1MBEGI1T7_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Get typed object
        /// </summary>
        protected override BaseObject KernelGetObject() {
            // Builds the copy from DataName, not _Entity, so an instance created under a derived
            // entity name keeps it.
            return new PROC_RESINFO_S1MBEGI1T7_LINK(DataName);
        }

        /// <summary>
        /// Идентификатор. Field Идентификатор.
        /// </summary>
        public PriteTra.Common.Fields.GuidField ProcResinfoS1MBEGI1T7LinkID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aProcResinfoS1MBEGI1T7LinkID]); } }
        /// <summary>
        /// Инструментальное исследование.
        /// </summary>
        public DEPARTINFO_PROC_RESINFO DepartinfoProcResinfo { get { return ((DEPARTINFO_PROC_RESINFO)Fields[pDepartinfoProcResinfo].Value); } set { Fields[pDepartinfoProcResinfo].Value = (object)value; } }
        /// <summary>
        /// Выявленная патология.
        /// </summary>
        public EHR.Entities.EHR_RUS_S1MBEGI1T7 EhrRusS1MBEGI1T7 { get { return ((EHR.Entities.EHR_RUS_S1MBEGI1T7)Fields[pEhrRusS1MBEGI1T7].Value); } set { Fields[pEhrRusS1MBEGI1T7].Value = (object)value; } }
        /// <summary>
        /// Get instance of Связка Инструментальное исследование - Выявленные патологии.
        /// </summary>
        /// <param name="isNew">If true, new instance object will be used. Otherwise instance can be taken from storage.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESINFO_S1MBEGI1T7_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
            // Creates or fetches a link object. With apartment null the static BaseObject factory
            // is used, otherwise the apartment's. The explicit cast throws InvalidCastException on
            // a type mismatch and lets null through unchanged.
            if (apartment == null) { return (PROC_RESINFO_S1MBEGI1T7_LINK)BaseObject.GetInstance(_Entity, isNew); }
            return (PROC_RESINFO_S1MBEGI1T7_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get instance of Связка Инструментальное исследование - Выявленные патологии.
        /// </summary>
        /// <param name="primaryKey">Primary key identifying instance.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESINFO_S1MBEGI1T7_LINK GetInstance(object primaryKey, Apartment apartment = null) {
            // Load by primary key, with the same apartment rule as the isNew overload. A bool
            // argument never reaches this overload, because C# prefers the exact bool match over
            // conversion to object.
            if (apartment == null) { return (PROC_RESINFO_S1MBEGI1T7_LINK)BaseObject.GetInstance(_Entity, primaryKey); }
            return (PROC_RESINFO_S1MBEGI1T7_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
