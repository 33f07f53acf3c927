/*
 * Entity class for the AKUZ.CONTRACT_TEMPLATE record. It exposes typed accessors over the base
 * object's name-keyed Fields collection for a file id, a template name, two number format strings
 * and a duration, plus a pointer to an LPU_MAIN object and a child list of template files. Callers
 * get instances from the static GetInstance overloads, which go through an Apartment when one is
 * given and otherwise through BaseObject. The KernelGetObject overrides make the object built by
 * the base machinery this type. Initialize writes default formats and a zero duration after the
 * base initialisation has run.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Шаблон договора (Шаблоны печати и формирования номера договора) [AKUZ.CONTRACT_TEMPLATE]
    /// </summary>
    [Serializable]
    public class CONTRACT_TEMPLATE : AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Public parameterless constructor that binds the object to the _Entity name, so a bare
        /// new CONTRACT_TEMPLATE() describes AKUZ.CONTRACT_TEMPLATE.
        /// </summary>
        public CONTRACT_TEMPLATE() : base(_Entity) { }
        protected CONTRACT_TEMPLATE(string DataName) : base(DataName) { }
        protected CONTRACT_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor: the [Serializable] object is rebuilt by handing the stored
        /// info and context to the base class.
        /// </summary>
        protected CONTRACT_TEMPLATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion Constructors

        #region Factory methods
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this type, not a plain base object, from the given description, apartment and
            // key.
            return new CONTRACT_TEMPLATE(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Only DataName is carried into the new instance; no field values are passed on here.
            return new CONTRACT_TEMPLATE(this.DataName);
        }

        /// <summary>
        /// Constructs instance of CONTRACT_TEMPLATE
        /// </summary>
        public new static CONTRACT_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static BaseObject.GetInstance creates or fetches the object;
            // otherwise the apartment does. The result is cast, so anything other than a
            // CONTRACT_TEMPLATE throws InvalidCastException. The new modifier hides the inherited
            // static GetInstance that has this signature.
            if (apartment == null) return (CONTRACT_TEMPLATE)BaseObject.GetInstance(_Entity, isNew);
            else return (CONTRACT_TEMPLATE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Constructs instance of CONTRACT_TEMPLATE
        /// </summary>
        public static CONTRACT_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Routes the same way as the isNew overload, but keyed by primary key.
            if (apartment == null) return (CONTRACT_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CONTRACT_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Factory methods

        #region EntityFields
        /// <summary>
        /// Описание объекта 
        /// </summary>
        public const string ObjectDescription = "Шаблон договора";

        /// <summary>
        /// Имя сущности 
        /// </summary>
        public const string _Entity = "AKUZ.CONTRACT_TEMPLATE";

        #endregion EntityFields

        #region EntityAttributesFieldsName
        /// <summary>
        /// Names under which the field objects are stored in Fields. Each property below casts the
        /// entry found under its name, so these strings must match the stored names.
        /// </summary>
        public const string aFileID = "FileID";
        public const string aTemplateName = "TemplateName";
        public const string aNumberNameFormat = "NumberNameFormat";
        public const string aNumberDisplayFormat = "NumberDisplayFormat";
        public const string aDurationOfTreaty = "DurationOfTreaty";

        /// <summary>
        /// Name of the pointer field whose Value holds the linked LPU_MAIN object.
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Файлы шаблона договора
        /// </summary>
        public const string cContractTemplateFiles = "ContractTemplateFiles";
        #endregion EntityAttributesFieldsName

        #region EntityAttributesFields
        /// <summary>
        /// Static StepString copies of the names, assigned from the string constants through
        /// StepString's implicit conversion from string.
        /// </summary>
        public static readonly StepString siaFileID = aFileID;
        public GuidField FileID
        {
            // Each access looks the field up by name again rather than caching it. A field of
            // another type under this name would make the cast throw.
            get { return (GuidField)Fields[aFileID]; }
        }
        public static readonly StepString siaTemplateName = aTemplateName;
        public StringField TemplateName
        {
            get { return (StringField)Fields[aTemplateName]; }
        }
        public static readonly StepString siaNumberNameFormat = aNumberNameFormat;
        public StringField NumberNameFormat
        {
            get { return (StringField)Fields[aNumberNameFormat]; }
        }
        public static readonly StepString siaNumberDisplayFormat = aNumberDisplayFormat;
        public StringField NumberDisplayFormat
        {
            get { return (StringField)Fields[aNumberDisplayFormat]; }
        }
        public static readonly StepString siaDurationOfTreaty = aDurationOfTreaty;
        public IntField DurationOfTreaty
        {
            get { return (IntField)Fields[aDurationOfTreaty]; }
        }
        #endregion EntityAttributesFields

        #region EntityPointersFields
        public static readonly StepString sipLpuMain = pLpuMain;
        /// <summary>
        /// The pointer is read and written through the field's Value: reads cast it to LPU_MAIN,
        /// and writes replace it.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }
        #endregion EntityPointersFields

        #region EntityChildsFields
        public static readonly StepString sicContractTemplateFiles = cContractTemplateFiles;
        public ChildList ContractTemplateFiles
        {
            // The ChildList returned is the object held in Fields itself, not a separate list.
            get { return (ChildList)Fields[cContractTemplateFiles]; }
        }
        #endregion EntityChildsFields


        #region AfterCreate
        protected override void Initialize()
        {
            // Base initialisation runs first, so the defaults below are assigned after it and are
            // not overwritten by it.
            base.Initialize();

            // Инициализация начальных значений полей (конструктор)
            this.NumberDisplayFormat.Value = "{0}";
            // The defaults are single composite format items, {0} for the display format and {2}
            // for the name format. DurationOfTreaty starts at 0.
            this.NumberNameFormat.Value = "{2}";
            this.DurationOfTreaty.Value = 0;
            
        }
        #endregion AfterCreate
    }
}
