using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>
    /// Диагноз.
    /// </summary>
    [Serializable]
    public class PROC_RESINFO_DGN : AKUZDataObject {
        /// <summary>
        /// Идентификатор. Constant for field Идентификатор.
        /// </summary>
        public const string aProcResinfoDgnID = "ProcResinfoDgnID";
        /// <summary>
        /// Шифр. Constant for field Шифр.
        /// </summary>
        public const string aMkbCode = "MkbCode";
        /// <summary>
        /// Описание. Constant for field Описание.
        /// </summary>
        public const string aMkbDesc = "MkbDesc";
        /// <summary>
        /// Клинический диагноз. Constant for field Клинический диагноз.
        /// </summary>
        public const string aClinikalDgn = "ClinikalDgn";
        /// <summary>
        /// Диагноз Отделения. Constant for field Диагноз Отделения.
        /// </summary>
        public const string pDepartinfoProcResinfo = "DepartinfoProcResinfo";
        /// <summary>
        /// Constant for Description of object Диагноз.
        /// </summary>
        public const string ObjectDescription = "Диагноз";
        /// <summary>
        /// Constant for EntityType.
        /// </summary>
        public const string _Entity = "AKUZ.PROC_RESINFO_DGN";
        /// <summary>
        /// Идентификатор. Identifier of field Идентификатор.
        /// </summary>
        public static readonly StepString siaProcResinfoDgnID = new StepString("ProcResinfoDgnID");
        /// <summary>
        /// Шифр. Identifier of field Шифр.
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString("MkbCode");
        /// <summary>
        /// Описание. Identifier of field Описание.
        /// </summary>
        public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
        /// <summary>
        /// Клинический диагноз. Identifier of field Клинический диагноз.
        /// </summary>
        public static readonly StepString siaClinikalDgn = new StepString("ClinikalDgn");
        /// <summary>
        /// Диагноз Отделения. Identifier of field Диагноз Отделения.
        /// </summary>
        public static readonly StepString sipDepartinfoProcResinfo = new StepString("DepartinfoProcResinfo");
        /// <summary>
        /// Default constructor of Диагноз
        /// </summary>
        public PROC_RESINFO_DGN()
            : base(_Entity) {
        }
        /// <summary>
        /// Derived type constructor of Диагноз
        /// </summary>
        protected PROC_RESINFO_DGN(string DataName) : base(DataName) {
        }

        /// <summary>
        /// Constructor of Диагноз
        /// </summary>
        protected PROC_RESINFO_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of Диагноз
        /// </summary>
        protected PROC_RESINFO_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Get typed object for provided parameters
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Override that makes base-class creation return a typed PROC_RESINFO_DGN. A derived
            // type must override it again, or the factory hands back this class.
            return new PROC_RESINFO_DGN(od, apartment, pkValue);
        }

        /// <summary>
        /// Get typed object
        /// </summary>
        protected override BaseObject KernelGetObject() {
            // Uses DataName instead of _Entity, so a copy made for a derived entity name keeps
            // that name.
            return new PROC_RESINFO_DGN(DataName);
        }

        /// <summary>
        /// Идентификатор. Field Идентификатор.
        /// </summary>
        public PriteTra.Common.Fields.GuidField ProcResinfoDgnID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aProcResinfoDgnID]); } }
        /// <summary>
        /// Шифр. Field Шифр.
        /// </summary>
        public PriteTra.Common.Fields.StringField MkbCode { get { return ((PriteTra.Common.Fields.StringField)Fields[aMkbCode]); } }
        /// <summary>
        /// Описание. Field Описание.
        /// </summary>
        public PriteTra.Common.Fields.StringField MkbDesc { get { return ((PriteTra.Common.Fields.StringField)Fields[aMkbDesc]); } }
        /// <summary>
        /// Клинический диагноз. Field Клинический диагноз.
        /// </summary>
        public PriteTra.Common.Fields.StringField ClinikalDgn { get { return ((PriteTra.Common.Fields.StringField)Fields[aClinikalDgn]); } }
        /// <summary>
        /// Диагноз Отделения.
        /// </summary>
        public DEPARTINFO_PROC_RESINFO DepartinfoProcResinfo { get { return ((DEPARTINFO_PROC_RESINFO)Fields[pDepartinfoProcResinfo].Value); } set { Fields[pDepartinfoProcResinfo].Value = (object)value; } }
        /// <summary>
        /// Get instance of Диагноз.
        /// </summary>
        /// <param name="isNew">If true, new instance object will be used. Otherwise instance can be taken from storage.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESINFO_DGN GetInstance(bool isNew = true, Apartment apartment = null) {
            // With no apartment the static BaseObject factory is used. The cast throws if the
            // object produced for "AKUZ.PROC_RESINFO_DGN" is not a PROC_RESINFO_DGN.
            if (apartment == null) { return (PROC_RESINFO_DGN)BaseObject.GetInstance(_Entity, isNew); }
            // With an apartment the instance comes from that apartment, so the same call with and
            // without one may return different objects.
            return (PROC_RESINFO_DGN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get instance of Диагноз.
        /// </summary>
        /// <param name="primaryKey">Primary key identifying instance.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESINFO_DGN GetInstance(object primaryKey, Apartment apartment = null) {
            // Lookup by primary key. A bool passed as the key binds to the isNew overload above,
            // not here, because bool is an exact match there while object needs boxing.
            if (apartment == null) { return (PROC_RESINFO_DGN)BaseObject.GetInstance(_Entity, primaryKey); }
            return (PROC_RESINFO_DGN)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
