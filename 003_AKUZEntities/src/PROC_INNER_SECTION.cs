using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>
    /// Подсекция для Исследования и процедуры.
    /// </summary>
    [Serializable]
    public class PROC_INNER_SECTION : AKUZDataObject {
        /// <summary>
        /// ИД. Constant for field Идентификатор.
        /// </summary>
        public const string aProcInnerSectionID = "ProcInnerSectionID";
        /// <summary>
        /// Информация об исследовании и процедуре. Constant for field Информация об исследовании и процедуре.
        /// </summary>
        public const string pPatientrouteDepartinfoProc = "PatientrouteDepartinfoProc";
        /// <summary>
        /// Constant for Description of object Подсекция для Исследования и процедуры.
        /// </summary>
        public const string ObjectDescription = "Подсекция для Исследования и процедуры";
        /// <summary>
        /// Constant for EntityType.
        /// </summary>
        public const string _Entity = "AKUZ.PROC_INNER_SECTION";
        /// <summary>
        /// ИД. Identifier of field Идентификатор.
        /// </summary>
        public static readonly StepString siaProcInnerSectionID = new StepString("ProcInnerSectionID");
        /// <summary>
        /// Информация об исследовании и процедуре. Identifier of field Информация об исследовании и процедуре.
        /// </summary>
        public static readonly StepString sipPatientrouteDepartinfoProc = new StepString("PatientrouteDepartinfoProc");
        /// <summary>
        /// Default constructor of Подсекция для Исследования и процедуры
        /// </summary>
        public PROC_INNER_SECTION()
            : base(_Entity) {
        }
        /// <summary>
        /// Derived type constructor of Подсекция для Исследования и процедуры
        /// </summary>
        protected PROC_INNER_SECTION(string DataName) : base(DataName) {
        }

        /// <summary>
        /// Constructor of Подсекция для Исследования и процедуры
        /// </summary>
        protected PROC_INNER_SECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of Подсекция для Исследования и процедуры
        /// </summary>
        protected PROC_INNER_SECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Get typed object for provided parameters
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Factory hook that lets the base class build this typed class rather than a plain
            // base object. A subclass that does not override it gets a PROC_INNER_SECTION here,
            // not its own type.
            return new PROC_INNER_SECTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Get typed object
        /// </summary>
        protected override BaseObject KernelGetObject() {
            // Passes the current DataName rather than _Entity, so an object created through the
            // protected derived-type constructor keeps its own entity name.
            return new PROC_INNER_SECTION(DataName);
        }

        /// <summary>
        /// ИД. Field Идентификатор.
        /// </summary>
        public PriteTra.Common.Fields.GuidField ProcInnerSectionID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aProcInnerSectionID]); } }
        /// <summary>
        /// Информация об исследовании и процедуре.
        /// </summary>
        public PATIENTROUTE_DEPARTINFO_PROC PatientrouteDepartinfoProc { get { return ((PATIENTROUTE_DEPARTINFO_PROC)Fields[pPatientrouteDepartinfoProc].Value); } set { Fields[pPatientrouteDepartinfoProc].Value = (object)value; } }
        /// <summary>
        /// Get instance of Подсекция для Исследования и процедуры.
        /// </summary>
        /// <param name="isNew">If true, new instance object will be used. Otherwise instance can be taken from storage.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_INNER_SECTION GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the static BaseObject lookup; otherwise the given
            // apartment builds the object. The direct cast throws InvalidCastException if the
            // object registered for _Entity is of another type, and a null result passes through
            // as null.
            if (apartment == null) { return (PROC_INNER_SECTION)BaseObject.GetInstance(_Entity, isNew); }
            return (PROC_INNER_SECTION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get instance of Подсекция для Исследования и процедуры.
        /// </summary>
        /// <param name="primaryKey">Primary key identifying instance.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_INNER_SECTION GetInstance(object primaryKey, Apartment apartment = null) {
            // Overload by key. A bool argument binds to the isNew overload instead, because bool
            // matches exactly while object needs a boxing conversion. A bool key therefore never
            // reaches this method.
            if (apartment == null) { return (PROC_INNER_SECTION)BaseObject.GetInstance(_Entity, primaryKey); }
            return (PROC_INNER_SECTION)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
