/*
 * Defines a persistent data object that stores a code, a description, a begin and end date, and a
 * reference to a CdaHospLanamPrvds object. Values live in the inherited Fields table under the
 * string keys below, and typed properties cast them on every read. It has no child collections and
 * adds no validation rules of its own, so only base validation applies.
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
    public class HOSP_LANAM_PRVDS : AKUZDataObject
    {
	    #region Поля

	    /// <summary>
	    /// Keys into Fields: a-prefixed for GuidField, StringField and DateTimeField entries,
	    /// p-prefixed for the field holding another object.
	    /// </summary>
	    public const string aHospLanamPrvdsID = "HospLanamPrvdsID";
	    public const string aMkbCode = "MkbCode";
	    public const string aMkbDesc = "MkbDesc";
	    public const string aDiseaseBeginDate = "DiseaseBeginDate";
	    public const string aDiseaseEndDate = "DiseaseEndDate";
	    public const string pCdaHospLanamPrvds = "CdaHospLanamPrvds";
	    #endregion
	    #region Описание
        public const string ObjectDescription = "Кодирование перенесенного заболевания";
        /// <summary>
        /// Entity name used by the default constructor and by both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.HOSP_LANAM_PRVDS";
        #endregion

        #region Шаги
        public static readonly StepString siaHospLanamPrvdsID = new StepString(aHospLanamPrvdsID);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
        public static readonly StepString siaDiseaseBeginDate = new StepString(aDiseaseBeginDate);
        public static readonly StepString siaDiseaseEndDate = new StepString(aDiseaseEndDate);
        public static readonly StepString sipCdaHospLanamPrvds = new StepString(pCdaHospLanamPrvds);
        #endregion
        #region Конструкторы

        #region Конструктор по умолчанию

        public HOSP_LANAM_PRVDS()
            : base(_Entity)
        { }

        #endregion

        #region Конструкторы для вышележащих объектов

        protected HOSP_LANAM_PRVDS(string DataName)
            : base(DataName)
        { }

        #endregion

        #region Конструктор по описанию объекта

        protected HOSP_LANAM_PRVDS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        #endregion
        #region Конструктор сериализации

        protected HOSP_LANAM_PRVDS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #endregion

        /// <summary>
        /// Overridden so the base class builds objects of this concrete type from a description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSP_LANAM_PRVDS(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a fresh instance with this object's DataName rather than _Entity, which keeps a
        /// derived data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HOSP_LANAM_PRVDS(DataName);
        }

        #region Свойства поля

	    public GuidField HospLanamPrvdsID
        { get { return (GuidField)Fields[aHospLanamPrvdsID]; } }
	    /// <summary>
	    /// Returns the StringField object, not the text; the cast throws if the description gives
	    /// this key another field type.
	    /// </summary>
	    public StringField MkbCode
        { get { return (StringField)Fields[aMkbCode]; } }
	    public StringField MkbDesc
        { get { return (StringField)Fields[aMkbDesc]; } }
	    /// <summary>
	    /// Begin and end dates are separate fields, and nothing here enforces that the end follows
	    /// the begin.
	    /// </summary>
	    public DateTimeField DiseaseBeginDate
        { get { return (DateTimeField)Fields[aDiseaseBeginDate]; } }
	    public DateTimeField DiseaseEndDate
        { get { return (DateTimeField)Fields[aDiseaseEndDate]; } }
	    /// <summary>
	    /// Reference kept in the field's Value; assigning null clears it, and a null Value reads
	    /// back as null.
	    /// </summary>
	    public CDA_HOSP_LANAM_PRVDS CdaHospLanamPrvds
        {
            get { return (CDA_HOSP_LANAM_PRVDS)Fields[pCdaHospLanamPrvds].Value; }
            set { Fields[pCdaHospLanamPrvds].Value = value; }
        }
	    #endregion

        #region Свойства коллекции

	    #endregion

        #region Методы

        #region Работа с экземплярами объекта

        /// <summary>
        /// Without an apartment, the static BaseObject lookup is used; otherwise the given
        /// apartment resolves it. isNew defaults to true.
        /// </summary>
        public static HOSP_LANAM_PRVDS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_PRVDS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSP_LANAM_PRVDS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the overload above, since bool converts better than object.
        /// </summary>
        public static HOSP_LANAM_PRVDS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_PRVDS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSP_LANAM_PRVDS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #endregion
    }
}
