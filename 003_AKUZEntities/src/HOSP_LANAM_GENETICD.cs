/*
 * Defines a persistent data object whose values live in the inherited Fields table, keyed by the
 * string constants below, with typed properties that cast those entries on every read. It
 * references one EhrRusKopgjt5nfb object and one CdaHospLanamGeneticd object, and it holds two
 * child lists. Instances come from the static GetInstance overloads, and the base class builds
 * concrete copies through the KernelGetObject overrides. When validating, GetRequiredAttributes
 * adds the required paths of both child entity types, and InternalValidate requires at least one
 * HospLanamGeneticdDiss entry but checks the link list only when it is non-empty.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using System.Runtime.Serialization;
    using PriteTra.Common.Collections;
     

    [Serializable]
    public class HOSP_LANAM_GENETICD : AKUZDataObject
    {
	    #region Поля

	    /// <summary>
	    /// Keys into Fields. In this class the a-prefixed key maps to a GuidField, the p-prefixed
	    /// keys to fields whose Value holds another object, and the c-prefixed keys to ChildList
	    /// fields.
	    /// </summary>
	    public const string aHospLanamGeneticdID = "HospLanamGeneticdID";
	    public const string pEhrRusKopgjt5nfb = "EhrRusKopgjt5nfb";
	    public const string pCdaHospLanamGeneticd = "CdaHospLanamGeneticd";
	    public const string cHospLanamGeneticdDiss = "HospLanamGeneticdDiss";
	    public const string cLanamGeneticdDisHbt180Links = "LanamGeneticdDisHbt180Links";
	    #endregion
	    #region Описание
        public const string ObjectDescription = "Родственники пациента, имеющие заболевания или вредные привычки и зависимости";
        /// <summary>
        /// Registered entity name, passed to the base constructor and to both GetInstance lookups;
        /// changing it changes which description these resolve.
        /// </summary>
        public const string _Entity = "AKUZ.HOSP_LANAM_GENETICD";
        #endregion

        #region Шаги
        /// <summary>
        /// StepString forms of the same keys, used as path steps in GetRequiredAttributes and as
        /// the error key in InternalValidate.
        /// </summary>
        public static readonly StepString siaHospLanamGeneticdID = new StepString(aHospLanamGeneticdID);
        public static readonly StepString sipEhrRusKopgjt5nfb = new StepString(pEhrRusKopgjt5nfb);
        public static readonly StepString sipCdaHospLanamGeneticd = new StepString(pCdaHospLanamGeneticd);
        public static readonly StepString sicHospLanamGeneticdDiss = new StepString(cHospLanamGeneticdDiss);
        public static readonly StepString sicLanamGeneticdDisHbt180Links = new StepString(cLanamGeneticdDisHbt180Links);
        #endregion
        #region Конструкторы

        #region Конструктор по умолчанию

        public HOSP_LANAM_GENETICD()
            : base(_Entity)
        { }

        #endregion

        #region Конструкторы для вышележащих объектов

        protected HOSP_LANAM_GENETICD(string DataName)
            : base(DataName)
        { }

        #endregion

        #region Конструктор по описанию объекта

        protected HOSP_LANAM_GENETICD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        #endregion
        #region Конструктор сериализации

        protected HOSP_LANAM_GENETICD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #endregion

        /// <summary>
        /// Factory hook on the base class, overridden so that objects built from a description,
        /// apartment and key have this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSP_LANAM_GENETICD(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a fresh instance with this object's DataName, which for a derived data name need
        /// not equal _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HOSP_LANAM_GENETICD(DataName);
        }

        #region Свойства поля

	    /// <summary>
	    /// Returns the field object itself, not its value; the cast throws InvalidCastException if
	    /// the description gives this key another field type.
	    /// </summary>
	    public GuidField HospLanamGeneticdID
        { get { return (GuidField)Fields[aHospLanamGeneticdID]; } }
	    /// <summary>
	    /// Reads and writes the referenced object through the field's Value; a null Value reads
	    /// back as null, because casting null to a reference type succeeds.
	    /// </summary>
	    public EHR.Entities.EHR_RUS_KOPGJT5NFB EhrRusKopgjt5nfb
        {
            get { return (EHR.Entities.EHR_RUS_KOPGJT5NFB)Fields[pEhrRusKopgjt5nfb].Value; }
            set { Fields[pEhrRusKopgjt5nfb].Value = value; }
        }
	    public CDA_HOSP_LANAM_GENETICD CdaHospLanamGeneticd
        {
            get { return (CDA_HOSP_LANAM_GENETICD)Fields[pCdaHospLanamGeneticd].Value; }
            set { Fields[pCdaHospLanamGeneticd].Value = value; }
        }
	    #endregion

        #region Свойства коллекции

	    public ChildList HospLanamGeneticdDiss
        { get { return (ChildList)Fields[cHospLanamGeneticdDiss]; } }
	    public ChildList LanamGeneticdDisHbt180Links
        { get { return (ChildList)Fields[cLanamGeneticdDisHbt180Links]; } }
	    #endregion

        #region Методы

        #region Работа с экземплярами объекта

        /// <summary>
        /// With apartment null, the lookup goes through the static BaseObject.GetInstance;
        /// otherwise the given apartment resolves it.
        /// </summary>
        public static HOSP_LANAM_GENETICD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_GENETICD)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSP_LANAM_GENETICD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Passing a bool selects the other overload, since bool converts better than object, so
        /// GetInstance(true) creates an instance rather than looking up the key true.
        /// </summary>
        public static HOSP_LANAM_GENETICD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_GENETICD)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSP_LANAM_GENETICD)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Only a ValidationContext merges in the child entities' required attributes, each under
        /// the step of its own collection; other contexts get the base paths unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicHospLanamGeneticdDiss).Add(BaseObject.GetRequiredAttributes(HOSP_LANAM_GENETICD_DIS._Entity, context));
                paths.GetCollection(sicLanamGeneticdDisHbt180Links).Add(BaseObject.GetRequiredAttributes("AKUZ.LANAM_GENETICD_DIS_HBT180_LINK", context));
            }
            return paths;
        }

        /// <summary>
        /// Base errors come first and this class appends to the same collection. An empty
        /// HospLanamGeneticdDiss records the message against its step, and the list is not
        /// validated further. A non-empty list is passed to Validate, and so is the link list, but
        /// only when it has at least one entry.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);
            if (this.HospLanamGeneticdDiss.Count == 0)
            {
                vec[this, sicHospLanamGeneticdDiss] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicHospLanamGeneticdDiss, vec);
            }
            if (this.LanamGeneticdDisHbt180Links.Count > 0)
            {
                Validate(context, sicLanamGeneticdDisHbt180Links, vec);
            }
            return vec;
        }

        #endregion
    }
}
