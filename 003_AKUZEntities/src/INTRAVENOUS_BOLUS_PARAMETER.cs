/*
 * Defines a serializable data object for entity "AKUZ.INTRAVENOUS_BOLUS_PARAMETER" that holds a
 * Guid key, a Name, a decimal Volume and a reference to an ANESTHESIOLOGICAL_CARE_PARAMETER. Data
 * lives in the inherited Fields collection. Properties index it with the constants declared near
 * the end and cast to the expected wrapper or entity type. The two static GetInstance overloads
 * hand out instances, and the KernelGetObject overrides supply objects of this class type.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
    /// <summary>
    /// The serializable attribute works with the protected (SerializationInfo, StreamingContext)
    /// constructor, which defers entirely to AKUZDataObject.
    /// </summary>
    [System.Serializable]
    public class INTRAVENOUS_BOLUS_PARAMETER : AKUZDataObject
    {
        #region Constants
        /// <summary> Нзвание объекта: 'Внутривенно болюсное введение'; </summary>
        public new const string ObjectDescription = @"Внутривенно болюсное введение";
        /// <summary> Метаимя сущности: 'AKUZ.INTRAVENOUS_BOLUS_PARAMETER'; </summary>
        public new const string _Entity = "AKUZ.INTRAVENOUS_BOLUS_PARAMETER";
        
        #endregion Constants
        
        #region Constructors
        
        /// <summary>Конструктор</summary>
        public INTRAVENOUS_BOLUS_PARAMETER()
            : base("AKUZ.INTRAVENOUS_BOLUS_PARAMETER") { }
        
        /// <summary> Конструктор для наследников</summary>
        /// <param name="DataName"> Имя сущности объекта</param>
        protected INTRAVENOUS_BOLUS_PARAMETER(string DataName) : base(DataName) { }
        
        /// <summary>  Конструктор для наследников</summary>
        protected INTRAVENOUS_BOLUS_PARAMETER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>  Конструктор для сериализации</summary>
        protected INTRAVENOUS_BOLUS_PARAMETER(SerializationInfo info, StreamingContext context) : base (info, context) {}
        
        /// <summary>
        /// Returns a new object built from the given description, Apartment and key value. None of
        /// them is checked here, so a null argument reaches the base constructor as it is.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new INTRAVENOUS_BOLUS_PARAMETER(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Produces a fresh object that shares only DataName with this one; this method copies no
        /// field values.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new INTRAVENOUS_BOLUS_PARAMETER(this.DataName);
        }
        
        #endregion Constructors
        
        #region Public properties
        
        public GuidField IntravenousBolusParameterID
        {
            get { return (GuidField) this.Fields[aIntravenousBolusParameterID];  }
        }
        /// <summary>
        /// The wrappers are fetched on every access, not cached in this class. The cast fails with
        /// InvalidCastException if the field stored under "Name" is not a StringField.
        /// </summary>
        public StringField Name
        {
            get { return (StringField) this.Fields[aName];  }
        }
        public DecimalField Volume
        {
            get { return (DecimalField) this.Fields[aVolume];  }
        }

        /// <summary>
        /// Getter and setter both go through the Value of the field named by
        /// pAnesthesiologicalCareParameter; an empty link reads as null.
        /// </summary>
        public ANESTHESIOLOGICAL_CARE_PARAMETER AnesthesiologicalCareParameter
        {
            get { return (ANESTHESIOLOGICAL_CARE_PARAMETER) this.Fields[pAnesthesiologicalCareParameter].Value; }
            set { this.Fields[pAnesthesiologicalCareParameter].Value = value; }
        }
        #endregion Public properties
        #region Static accessors

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="apartment">Объект Apartment, определенный для создаваемой сущности</param>
        /// <param name="isNew">Вернуть новый пустой объект или объект из кэша</param>
        public static INTRAVENOUS_BOLUS_PARAMETER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With apartment null, BaseObject.GetInstance serves the request; otherwise the passed
            // Apartment does. Both use the entity constant declared at the top of this class,
            // which hides the inherited one.
            if (apartment==null)
                return (INTRAVENOUS_BOLUS_PARAMETER) BaseObject.GetInstance(_Entity, isNew);
            else
                return (INTRAVENOUS_BOLUS_PARAMETER) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="primaryKey">Значение первичного ключа объекта</param>
        public static INTRAVENOUS_BOLUS_PARAMETER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Key-based variant of the same switch. A caller holding a boxed key or a Guid lands
            // here; a bool literal resolves to the isNew overload instead.
            if (apartment == null)
                return (INTRAVENOUS_BOLUS_PARAMETER) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (INTRAVENOUS_BOLUS_PARAMETER) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Static accessors
        #region Description Enumerator Fields
        #region Fields
        /// <summary> Field Название: 'Код параметра', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_BOLUS_PARAMETER.IntravenousBolusParameterID'</summary>
        public const string aIntravenousBolusParameterID = "IntravenousBolusParameterID";
        /// <summary> Field Название: 'Параметр', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_BOLUS_PARAMETER.Name', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aName = "Name";
        /// <summary> Field Название: 'Объём введения', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_BOLUS_PARAMETER.Volume', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aVolume = "Volume";
        /// <summary> Field Название: 'Услуга анестезиологического пособия', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_BOLUS_PARAMETER.AnesthesiologicalCareParameter' </summary>
        public const string pAnesthesiologicalCareParameter = "AnesthesiologicalCareParameter";
        #endregion Fields

        #region Step strings
        /// <summary>
        /// One StepString per field constant, each built from the identical name text, so adding or
        /// renaming a field constant calls for the matching line here.
        /// </summary>
        public static readonly StepString siaIntravenousBolusParameterID = new StepString("IntravenousBolusParameterID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaVolume = new StepString("Volume");
        public static readonly StepString sipAnesthesiologicalCareParameter = new StepString("AnesthesiologicalCareParameter");
        #endregion Step strings

        #region Enumerators
        #endregion Enumerators
        #endregion Description Enumerator Fields
    }
}
