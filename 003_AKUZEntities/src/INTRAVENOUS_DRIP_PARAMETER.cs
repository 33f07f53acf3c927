/*
 * Defines a serializable data object for entity "AKUZ.INTRAVENOUS_DRIP_PARAMETER" with a Guid key,
 * a string Name, a decimal Volume and a link to an ANESTHESIOLOGICAL_CARE_PARAMETER. Field access
 * runs by name through the inherited Fields collection, using constants declared in the lower part
 * of the class and casting to the expected types. Instances are requested through the static
 * GetInstance overloads, which route to BaseObject or to a supplied Apartment.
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
    /// Serializable: the protected streaming constructor passes SerializationInfo and
    /// StreamingContext on to the base class.
    /// </summary>
    [System.Serializable]
    public class INTRAVENOUS_DRIP_PARAMETER : AKUZDataObject
    {
        #region Constants
        /// <summary> Нзвание объекта: 'Внутривенно капельно'; </summary>
        public new const string ObjectDescription = @"Внутривенно капельно";
        /// <summary> Метаимя сущности: 'AKUZ.INTRAVENOUS_DRIP_PARAMETER'; </summary>
        public new const string _Entity = "AKUZ.INTRAVENOUS_DRIP_PARAMETER";
        
        #endregion Constants
        
        #region Constructors
        
        /// <summary>Конструктор</summary>
        public INTRAVENOUS_DRIP_PARAMETER()
            : base("AKUZ.INTRAVENOUS_DRIP_PARAMETER") { }
        
        /// <summary> Конструктор для наследников</summary>
        /// <param name="DataName"> Имя сущности объекта</param>
        protected INTRAVENOUS_DRIP_PARAMETER(string DataName) : base(DataName) { }
        
        /// <summary>  Конструктор для наследников</summary>
        protected INTRAVENOUS_DRIP_PARAMETER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>  Конструктор для сериализации</summary>
        protected INTRAVENOUS_DRIP_PARAMETER(SerializationInfo info, StreamingContext context) : base (info, context) {}
        
        /// <summary>
        /// Override of the three-argument creation hook. It wraps the protected constructor with
        /// the same arguments and adds no setup, since this class overrides no initialisation of
        /// its own.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new INTRAVENOUS_DRIP_PARAMETER(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Returns a new instance of exactly this class that keeps this object's DataName; a
        /// subclass needs its own override to get objects of its own type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new INTRAVENOUS_DRIP_PARAMETER(this.DataName);
        }
        
        #endregion Constructors
        
        #region Public properties
        
        public GuidField IntravenousDripParameterID
        {
            get { return (GuidField) this.Fields[aIntravenousDripParameterID];  }
        }
        /// <summary>
        /// Name and Volume hand back field wrappers that are looked up on each call. The wrapper,
        /// not the property, holds the value, so a volume is set with, e.g., Volume.Value = 2.5m.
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
        /// The owning anesthesia-care service parameter. An unset field yields null from the cast,
        /// and a Value of another type throws InvalidCastException.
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
        public static INTRAVENOUS_DRIP_PARAMETER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // isNew defaults to true. A null apartment sends the call to the static BaseObject
            // factory and any other value sends it to the Apartment; the cast returns null
            // unchanged when the factory returns null.
            if (apartment==null)
                return (INTRAVENOUS_DRIP_PARAMETER) BaseObject.GetInstance(_Entity, isNew);
            else
                return (INTRAVENOUS_DRIP_PARAMETER) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="primaryKey">Значение первичного ключа объекта</param>
        public static INTRAVENOUS_DRIP_PARAMETER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // primaryKey is passed on untouched. GetInstance(null) also binds here, because null
            // cannot convert to bool.
            if (apartment == null)
                return (INTRAVENOUS_DRIP_PARAMETER) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (INTRAVENOUS_DRIP_PARAMETER) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Static accessors
        #region Description Enumerator Fields
        #region Fields
        /// <summary> Field Название: 'Код параметра', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_DRIP_PARAMETER.IntravenousDripParameterID'</summary>
        public const string aIntravenousDripParameterID = "IntravenousDripParameterID";
        /// <summary> Field Название: 'Параметр', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_DRIP_PARAMETER.Name', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aName = "Name";
        /// <summary> Field Название: 'Объём введения', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_DRIP_PARAMETER.Volume', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aVolume = "Volume";
        /// <summary> Field Название: 'Услуга анестезиологического пособия', 
        ///  Метаимя: 'AKUZ.INTRAVENOUS_DRIP_PARAMETER.AnesthesiologicalCareParameter' </summary>
        public const string pAnesthesiologicalCareParameter = "AnesthesiologicalCareParameter";
        #endregion Fields

        #region Step strings
        /// <summary>
        /// Static StepString objects, created once at type initialisation, that mirror the four
        /// field-name constants one for one.
        /// </summary>
        public static readonly StepString siaIntravenousDripParameterID = new StepString("IntravenousDripParameterID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaVolume = new StepString("Volume");
        public static readonly StepString sipAnesthesiologicalCareParameter = new StepString("AnesthesiologicalCareParameter");
        #endregion Step strings

        #region Enumerators
        #endregion Enumerators
        #endregion Description Enumerator Fields
    }
}
