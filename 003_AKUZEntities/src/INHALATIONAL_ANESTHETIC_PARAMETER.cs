/*
 * Defines a serializable data object for entity "AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER" with a
 * Guid key, a string Name, a decimal Volume and a reference to the owning
 * ANESTHESIOLOGICAL_CARE_PARAMETER. The properties hold no logic of their own. Each one indexes
 * the inherited Fields collection with a constant declared further down and casts the result.
 * Objects are obtained through the GetInstance pair, which chooses between the static BaseObject
 * factory and a supplied Apartment.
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
    /// Marked serializable. The protected SerializationInfo constructor only forwards to the base,
    /// so this class adds nothing of its own to the serialized state.
    /// </summary>
    [System.Serializable]
    public class INHALATIONAL_ANESTHETIC_PARAMETER : AKUZDataObject
    {
        #region Constants
        /// <summary> Нзвание объекта: 'Ингаляционный анестетик'; </summary>
        public new const string ObjectDescription = @"Ингаляционный анестетик";
        /// <summary> Метаимя сущности: 'AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER'; </summary>
        public new const string _Entity = "AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER";
        
        #endregion Constants
        
        #region Constructors
        
        /// <summary>Конструктор</summary>
        public INHALATIONAL_ANESTHETIC_PARAMETER()
            : base("AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER") { }
        
        /// <summary> Конструктор для наследников</summary>
        /// <param name="DataName"> Имя сущности объекта</param>
        protected INHALATIONAL_ANESTHETIC_PARAMETER(string DataName) : base(DataName) { }
        
        /// <summary>  Конструктор для наследников</summary>
        protected INHALATIONAL_ANESTHETIC_PARAMETER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>  Конструктор для сериализации</summary>
        protected INHALATIONAL_ANESTHETIC_PARAMETER(SerializationInfo info, StreamingContext context) : base (info, context) {}
        
        /// <summary>
        /// Creation hook with description, Apartment and key. It passes them unchanged to the
        /// protected three-argument constructor and returns the result as BaseObject.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new INHALATIONAL_ANESTHETIC_PARAMETER(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Builds an empty object that carries only this instance's DataName. Because it always
        /// calls this class's constructor, a subclass gets an INHALATIONAL_ANESTHETIC_PARAMETER
        /// back unless it overrides this too.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new INHALATIONAL_ANESTHETIC_PARAMETER(this.DataName);
        }
        
        #endregion Constructors
        
        #region Public properties
        
        public GuidField InhalationalAnestheticParameterID
        {
            get { return (GuidField) this.Fields[aInhalationalAnestheticParameterID];  }
        }
        /// <summary>
        /// Name and Volume return the field wrappers themselves, not plain values; the data is read
        /// or set through the wrapper, e.g. Volume.Value.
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
        /// Link to the parent anesthesia-care parameter, stored as the field's Value. The getter's
        /// cast yields null for an empty link and throws for an object of another type.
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
        public static INHALATIONAL_ANESTHETIC_PARAMETER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // isNew defaults to true, so GetInstance() alone asks for a new object. A null
            // apartment routes the call to BaseObject.GetInstance; otherwise the Apartment's own
            // GetInstance is used with the same entity name.
            if (apartment==null)
                return (INHALATIONAL_ANESTHETIC_PARAMETER) BaseObject.GetInstance(_Entity, isNew);
            else
                return (INHALATIONAL_ANESTHETIC_PARAMETER) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="primaryKey">Значение первичного ключа объекта</param>
        public static INHALATIONAL_ANESTHETIC_PARAMETER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Fetch by key, using the same null-apartment switch, with primaryKey passed
            // untouched. Because the parameter is object, any key type binds here except a bool,
            // which the compiler sends to the isNew overload.
            if (apartment == null)
                return (INHALATIONAL_ANESTHETIC_PARAMETER) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (INHALATIONAL_ANESTHETIC_PARAMETER) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Static accessors
        #region Description Enumerator Fields
        #region Fields
        /// <summary> Field Название: 'Код параметра', 
        ///  Метаимя: 'AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER.InhalationalAnestheticParameterID'</summary>
        public const string aInhalationalAnestheticParameterID = "InhalationalAnestheticParameterID";
        /// <summary> Field Название: 'Параметр', 
        ///  Метаимя: 'AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER.Name', с типом (PriteTra.Common.Fields.StringField) </summary>
        public const string aName = "Name";
        /// <summary> Field Название: 'Объём введения', 
        ///  Метаимя: 'AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER.Volume', с типом (PriteTra.Common.Fields.DecimalField) </summary>
        public const string aVolume = "Volume";
        /// <summary> Field Название: 'Услуга анестезиологического пособия', 
        ///  Метаимя: 'AKUZ.INHALATIONAL_ANESTHETIC_PARAMETER.AnesthesiologicalCareParameter' </summary>
        public const string pAnesthesiologicalCareParameter = "AnesthesiologicalCareParameter";
        #endregion Fields

        #region Step strings
        /// <summary>
        /// Static StepString instances whose texts repeat the field-name constants one for one;
        /// they are created once, when the type is initialised.
        /// </summary>
        public static readonly StepString siaInhalationalAnestheticParameterID = new StepString("InhalationalAnestheticParameterID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaVolume = new StepString("Volume");
        public static readonly StepString sipAnesthesiologicalCareParameter = new StepString("AnesthesiologicalCareParameter");
        #endregion Step strings

        #region Enumerators
        #endregion Enumerators
        #endregion Description Enumerator Fields
    }
}
