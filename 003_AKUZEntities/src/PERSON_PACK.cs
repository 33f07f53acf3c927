/*
 * Defines a pack entity with an identifier, a date, a Status choice, a reference to an LPU_MAIN
 * and a child list stored under the PersonInfos key, all held in the inherited Fields collection.
 * Initialize sets Status to 0 after the base initialization has run. Instances come from the
 * GetInstance overloads or from the KernelGetObject overrides that let the base build this
 * concrete type.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Пакет персон
    /// </summary>
    [Serializable]
    public class PERSON_PACK : AKUZDataObject
    {
        #region --- Objects (default)

        /// <summary>
        /// Named integer values 0 to 2 for the Status choice field; Initialize assigns 0.
        /// </summary>
        public static class _Status
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public const string aPersonPackID = "PersonPackID";
        public const string aDateTimePack = "DateTimePack";
        /// <summary>
        /// Key of the choice field that Initialize sets to 0.
        /// </summary>
        public const string chStatus = "Status";

        public const string pLpuMain = "LpuMain";
        /// <summary>
        /// Key of the child collection: its property returns the ChildList object itself and has no
        /// setter, unlike the LpuMain reference, which is exchanged through Value.
        /// </summary>
        public const string cPersonInfos = "PersonInfos";

        public const string ObjectDescription = "Пакет персон";
        public const string _Entity = "AKUZ.PERSON_PACK";

        #endregion

        #region --- Constructors

        public PERSON_PACK()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Keeps a data name supplied by the caller, which KernelGetObject() reuses for the new
        /// object.
        /// </summary>
        protected PERSON_PACK(string DataName)
            : base(DataName)
        {
        }

        protected PERSON_PACK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected PERSON_PACK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory override through which the base creates this concrete class from a description,
        /// an apartment and a primary key value.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new PERSON_PACK(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new PERSON_PACK(base.DataName);
        }

        #endregion

        #region --- Proxy Properties

        /// <summary>
        /// Системный идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField PersonPackID
        {
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aPersonPackID]; }
        }

        /// <summary>
        /// Дата
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DateTimePack
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateTimePack]; }
        }

        /// <summary>
        /// Статус
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField Status
        {
            get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chStatus]; }
        }

        /// <summary>
        /// Reads and writes the LPU_MAIN reference through the field Value.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// Casts the field stored under cPersonInfos to ChildList and returns it, so callers work
        /// on that list object; there is no way to assign a different list through this property.
        /// </summary>
        public PriteTra.Common.Collections.ChildList PersonInfos
        {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cPersonInfos]; }
        }

        #endregion

        #region --- GetInstance Functions

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PERSON_PACK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment sends the request to BaseObject's static GetInstance; otherwise the
            // apartment supplies the object. isNew passes through unchanged and the result is cast
            // to PERSON_PACK.
            if (apartment == null)
                return (PERSON_PACK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PERSON_PACK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PERSON_PACK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the same routing as the overload above, looking up an instance by primary key.
            if (apartment == null)
                return (PERSON_PACK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PERSON_PACK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region --- Declaration

        /// <summary>
        /// Path steps naming each attribute by literal strings that must match the key constants
        /// above.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPersonPackID = new PriteTra.Expression.StepString("PersonPackID");
        public static readonly PriteTra.Expression.StepString siaDateTimePack = new PriteTra.Expression.StepString("DateTimePack");
        public static readonly PriteTra.Expression.StepString sichStatus = new PriteTra.Expression.StepString("Status");

        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
        public static readonly PriteTra.Expression.StepString sicPersonInfos = new PriteTra.Expression.StepString("PersonInfos");

        #endregion

        #region --- Validate & (Non)required attributes

        /// <summary>
        /// Calls the base first, then sets Status to 0, the first value listed in _Status, so the
        /// assignment follows anything the base initialization sets.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Status.Value = 0;
        }

        #endregion
    }
}
