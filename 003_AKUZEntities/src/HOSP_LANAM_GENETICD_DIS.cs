/*
 * Defines a persistent data object that stores a code, a description and a begin and end date,
 * plus a reference to a HOSP_LANAM_GENETICD object. Its values sit in the inherited Fields table
 * under the string keys below, and typed properties cast them on every read. The class adds no
 * validation rules of its own, so only base validation applies, and no ordering between the two
 * dates is enforced here.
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
    public class HOSP_LANAM_GENETICD_DIS : AKUZDataObject
    {
	    #region Поля

	    /// <summary>
	    /// Keys into Fields: the a-prefixed ones map to plain GuidField, StringField and
	    /// DateTimeField entries, and the p-prefixed one to a field holding another object.
	    /// </summary>
	    public const string aHospLanamGeneticdDisID = "HospLanamGeneticdDisID";
	    public const string aMkbCode = "MkbCode";
	    public const string aMkbDesc = "MkbDesc";
	    public const string aDisBeginDate = "DisBeginDate";
	    public const string aDisEndDate = "DisEndDate";
	    public const string pHospLanamGeneticd = "HospLanamGeneticd";
	    #endregion
	    #region Описание
        public const string ObjectDescription = "Кодирование заболевания у родственника пациента";
        /// <summary>
        /// Entity name used by the default constructor and both GetInstance lookups;
        /// HOSP_LANAM_GENETICD also passes it when it gathers required attributes for its
        /// HospLanamGeneticdDiss collection.
        /// </summary>
        public const string _Entity = "AKUZ.HOSP_LANAM_GENETICD_DIS";
        #endregion

        #region Шаги
        public static readonly StepString siaHospLanamGeneticdDisID = new StepString(aHospLanamGeneticdDisID);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
        public static readonly StepString siaDisBeginDate = new StepString(aDisBeginDate);
        public static readonly StepString siaDisEndDate = new StepString(aDisEndDate);
        public static readonly StepString sipHospLanamGeneticd = new StepString(pHospLanamGeneticd);
        #endregion
        #region Конструкторы

        #region Конструктор по умолчанию

        public HOSP_LANAM_GENETICD_DIS()
            : base(_Entity)
        { }

        #endregion

        #region Конструкторы для вышележащих объектов

        protected HOSP_LANAM_GENETICD_DIS(string DataName)
            : base(DataName)
        { }

        #endregion

        #region Конструктор по описанию объекта

        protected HOSP_LANAM_GENETICD_DIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        #endregion
        #region Конструктор сериализации

        protected HOSP_LANAM_GENETICD_DIS(SerializationInfo info, StreamingContext context)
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
            return new HOSP_LANAM_GENETICD_DIS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HOSP_LANAM_GENETICD_DIS(DataName);
        }

        #region Свойства поля

	    public GuidField HospLanamGeneticdDisID
        { get { return (GuidField)Fields[aHospLanamGeneticdDisID]; } }
	    /// <summary>
	    /// Returns the StringField object, not the text; read or write the text through the field
	    /// itself.
	    /// </summary>
	    public StringField MkbCode
        { get { return (StringField)Fields[aMkbCode]; } }
	    public StringField MkbDesc
        { get { return (StringField)Fields[aMkbDesc]; } }
	    /// <summary>
	    /// Begin and end dates are independent fields, and nothing in this class checks that one
	    /// comes before the other.
	    /// </summary>
	    public DateTimeField DisBeginDate
        { get { return (DateTimeField)Fields[aDisBeginDate]; } }
	    public DateTimeField DisEndDate
        { get { return (DateTimeField)Fields[aDisEndDate]; } }
	    /// <summary>
	    /// Reference to a HOSP_LANAM_GENETICD, stored as the field's Value; setting null clears it,
	    /// and a null Value reads back as null.
	    /// </summary>
	    public HOSP_LANAM_GENETICD HospLanamGeneticd
        {
            get { return (HOSP_LANAM_GENETICD)Fields[pHospLanamGeneticd].Value; }
            set { Fields[pHospLanamGeneticd].Value = value; }
        }
	    #endregion

        #region Свойства коллекции

	    #endregion

        #region Методы

        #region Работа с экземплярами объекта

        /// <summary>
        /// With no apartment given, the static BaseObject lookup is used; otherwise the apartment
        /// resolves the instance.
        /// </summary>
        public static HOSP_LANAM_GENETICD_DIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_GENETICD_DIS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSP_LANAM_GENETICD_DIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the overload above, not to this one, because bool converts
        /// better than object.
        /// </summary>
        public static HOSP_LANAM_GENETICD_DIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HOSP_LANAM_GENETICD_DIS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSP_LANAM_GENETICD_DIS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #endregion
    }
}
