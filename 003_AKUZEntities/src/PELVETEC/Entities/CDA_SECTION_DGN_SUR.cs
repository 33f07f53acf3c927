/*
 * Defines a base diagnosis section for a surgical intervention with a Guid key and two child
 * lists, CdaSurComps and CdaSurDgns, plus two subclasses, CDA_SECTION_DGN_SUR_POST and
 * CDA_SECTION_DGN_SUR_PRE. Each subclass adds a CdaSurOperationDocument reference and declares its
 * own _Entity. It passes that name up through the protected String constructor, so the object is
 * created under the subclass entity and keeps the inherited fields. Every class pairs
 * KernelGetObject overrides with static GetInstance factories that return its own type. None of
 * the three classes overrides initialization, required attributes or validation.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System.Xml.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Common base for the sections holding diagnoses before and after a surgical operation. It
    /// carries the CdaSurComps and CdaSurDgns child lists. It has no defaults, no required
    /// attributes and no validation of its own, so those come only from PELVETECDataObject.
    /// </summary>
    [Serializable()]
    /// <summary>
    /// Диагноз хирургического вмешательства
    /// </summary>
    public class CDA_SECTION_DGN_SUR : AKUZDataObject
    {
        #region СИСТЕМНЫЕ КОНСТАНТЫ
        /// <summary>
        /// Keys into base.Fields: the a-prefixed key names the Guid key field and the c-prefixed
        /// keys name the two child lists.
        /// </summary>
        public const String aCdaSectionDgnSurID = "CdaSectionDgnSurID";
        public const String cCdaSurComps        = "CdaSurComps";
        public const String cCdaSurDgns         = "CdaSurDgns";
        public const String ObjectDescription = "Диагнозы хирургического вмешательства";
        /// <summary>
        /// Each subclass declares a constant with the same name that hides this one, so inside
        /// CDA_SECTION_DGN_SUR_POST, for example, _Entity resolves to
        /// "AKUZ.CDA_SECTION_DGN_SUR_POST".
        /// </summary>
        public const String _Entity = "AKUZ.CDA_SECTION_DGN_SUR";
        #endregion
        #region КОНСТРУКТОР
        public CDA_SECTION_DGN_SUR() : base(_Entity) { }
        /// <summary>
        /// Both subclasses chain their public constructors through this one, passing their own
        /// entity name.
        /// </summary>
        protected CDA_SECTION_DGN_SUR(String DataName) : base(DataName) { }

        protected CDA_SECTION_DGN_SUR(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_DGN_SUR(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These create the base type only; the subclasses override both methods so that objects
        /// created by the kernel keep the subclass type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_SECTION_DGN_SUR(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DGN_SUR(DataName); }

        #endregion КОНСТРУКТОР
        public static readonly StepString siaCdaSectionDgnSurID = ((StepString)(new StepString("CdaSectionDgnSurID")));
        public static readonly StepString sicCdaSurComps = ((StepString)(new StepString("CdaSurComps")));
        public static readonly StepString sicCdaSurDgns = ((StepString)(new StepString("CdaSurDgns")));

        /// <summary>
        /// Inherited by both subclasses, so the pre and post sections share this key field name.
        /// </summary>
        public GuidField CdaSectionDgnSurID { get { return ((GuidField)(base.Fields[aCdaSectionDgnSurID])); } }

        /// <summary>
        /// Child lists are exposed as the field objects; nothing in these classes checks their
        /// counts or validates their children.
        /// </summary>
        public ChildList CdaSurComps { get { return (ChildList)(base.Fields[cCdaSurComps]); } }

        public ChildList CdaSurDgns { get { return (ChildList)(base.Fields[cCdaSurDgns]); } }

        #region static GetInstance

        /// <summary>
        /// Subclasses declare static GetInstance methods with the same signatures, which hide
        /// these, so CDA_SECTION_DGN_SUR_PRE.GetInstance() looks up the PRE entity, not this one.
        /// </summary>
        public static CDA_SECTION_DGN_SUR GetInstance(Boolean isNew = true, Apartment apartment = null) {
            if (apartment == null)
                return (CDA_SECTION_DGN_SUR)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_DGN_SUR)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_DGN_SUR GetInstance(Object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (CDA_SECTION_DGN_SUR)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_DGN_SUR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
    /// <summary>
    /// Inherits the Guid key and both child lists and adds a link to a CDA_SUR_OPERATION_DOCUMENT.
    /// </summary>
    [Serializable()]
    /// <summary>
    /// Диагнозы после хирургического вмешательства
    /// </summary>
    public class CDA_SECTION_DGN_SUR_POST : CDA_SECTION_DGN_SUR
    {
        #region СИСТЕМНЫЕ КОНСТАНТЫ
        /// <summary>
        /// Declared separately in each subclass because the base class has no such field;
        /// CDA_SECTION_DGN_SUR_PRE uses the same field name.
        /// </summary>
        public const String pCdaSurOperationDocument = "CdaSurOperationDocument";
        public const String ObjectDescription = "Диагнозы после хирургического вмешательства";
        public const String _Entity = "AKUZ.CDA_SECTION_DGN_SUR_POST";
        #endregion
        #region КОНСТРУКТОР
        /// <summary>
        /// Here base(_Entity) binds to this class's constant and reaches the base's protected
        /// String constructor, so a new object is created as AKUZ.CDA_SECTION_DGN_SUR_POST.
        /// </summary>
        public CDA_SECTION_DGN_SUR_POST() : base(_Entity) { }
        protected CDA_SECTION_DGN_SUR_POST(String DataName) : base(DataName) { }

        protected CDA_SECTION_DGN_SUR_POST(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_DGN_SUR_POST(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Overrides the base versions so that objects created by the kernel are of the POST type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_SECTION_DGN_SUR_POST(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DGN_SUR_POST(DataName); }

        #endregion КОНСТРУКТОР

        public static readonly StepString sipCdaSurOperationDocument = ((StepString)(new StepString("CdaSurOperationDocument")));

        /// <summary>
        /// Typed view over the reference: null passes through, and a value of another type makes
        /// the cast throw.
        /// </summary>
        public CDA_SUR_OPERATION_DOCUMENT CdaSurOperationDocument {
            get { return ((CDA_SUR_OPERATION_DOCUMENT)(base.Fields[pCdaSurOperationDocument].Value)); }
            set { base.Fields[pCdaSurOperationDocument].Value = value; }
        }

        #region static GetInstance

        /// <summary>
        /// Hides the base factories; the cast matches the entity name resolved from this class's
        /// _Entity.
        /// </summary>
        public static CDA_SECTION_DGN_SUR_POST GetInstance(Boolean isNew = true, Apartment apartment = null) {
            if (apartment == null)
                return (CDA_SECTION_DGN_SUR_POST)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_DGN_SUR_POST)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_DGN_SUR_POST GetInstance(Object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (CDA_SECTION_DGN_SUR_POST)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_DGN_SUR_POST)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
    /// <summary>
    /// Mirrors CDA_SECTION_DGN_SUR_POST field for field and differs only in its entity name and
    /// type.
    /// </summary>
    [Serializable()]
    /// <summary>
    /// Диагнозы до хирургического вмешательства
    /// </summary>
    public class CDA_SECTION_DGN_SUR_PRE : CDA_SECTION_DGN_SUR
    {
        #region СИСТЕМНЫЕ КОНСТАНТЫ
        public const String pCdaSurOperationDocument = "CdaSurOperationDocument";
        public const String ObjectDescription = "Диагнозы до хирургического вмешательства";
        public const String _Entity = "AKUZ.CDA_SECTION_DGN_SUR_PRE";
        #endregion
        #region КОНСТРУКТОР
        /// <summary>
        /// Here base(_Entity) binds to this class's constant, so a new object is created as
        /// AKUZ.CDA_SECTION_DGN_SUR_PRE.
        /// </summary>
        public CDA_SECTION_DGN_SUR_PRE() : base(_Entity) { }
        protected CDA_SECTION_DGN_SUR_PRE(String DataName) : base(DataName) { }

        protected CDA_SECTION_DGN_SUR_PRE(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_DGN_SUR_PRE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both overrides construct the PRE type, so objects created by the kernel keep the
        /// subclass type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_SECTION_DGN_SUR_PRE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DGN_SUR_PRE(DataName); }

        #endregion КОНСТРУКТОР

        public static readonly StepString sipCdaSurOperationDocument = ((StepString)(new StepString("CdaSurOperationDocument")));

        /// <summary>
        /// Typed view over the reference: null passes through, and a value of another type makes
        /// the cast throw.
        /// </summary>
        public CDA_SUR_OPERATION_DOCUMENT CdaSurOperationDocument {
            get { return ((CDA_SUR_OPERATION_DOCUMENT)(base.Fields[pCdaSurOperationDocument].Value)); }
            set { base.Fields[pCdaSurOperationDocument].Value = value; }
        }

        #region static GetInstance

        /// <summary>
        /// Hides the base factories and casts to the PRE type, matching the entity name resolved
        /// from this class's _Entity.
        /// </summary>
        public static CDA_SECTION_DGN_SUR_PRE GetInstance(Boolean isNew = true, Apartment apartment = null) {
            if (apartment == null)
                return (CDA_SECTION_DGN_SUR_PRE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_DGN_SUR_PRE)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_DGN_SUR_PRE GetInstance(Object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (CDA_SECTION_DGN_SUR_PRE)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_DGN_SUR_PRE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
