using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	#region Business Object AKUZ.PERSONAL_MEDICAL_DEVICE_MODEL

    /// <summary>
    /// A device model record: name, description, manufacturer, a DeviceType choice and three roles
    /// to EHR entities. It has no colouring or required-attribute logic of its own.
    /// </summary>
    [Serializable]
    public class PERSONAL_MEDICAL_DEVICE_MODEL : AKUZDataObject
    {
        /// <summary>
        /// Имя первичного ключа бизнес-объекта "Модель медицинского устройства"
        /// </summary>
        public const string aPersonalMedicalDeviceModelID = "PersonalMedicalDeviceModelID";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Наименование"
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Описание"
        /// </summary>
        public const string aDescr = "Descr";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Идентификатор в КСЛП"
        /// </summary>
        public const string aResourceID = "ResourceID";
        /// <summary>
        /// Имя роли класса бизнес-объекта "Тип устройства"
        /// </summary>
        public const string chDeviceType = "DeviceType";

        /// <summary>
        /// Имя роли бизнес-объекта "Компания производитель"
        /// </summary>
        public const string pMedicalDeviceManufacturer = "MedicalDeviceManufacturer";
        /// <summary>
        /// Имя роли бизнес-объекта "Модель устройства обладающая канадой взаимодействия"
        /// </summary>
        public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
        /// <summary>
        /// Имя роли бизнес-объекта "Модель устройства, обладающая каналом взаимодействия (AKUZ.EHR.RUS.s0JlHGtLBJ)"
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// Имя роли бизнес-объекта "Модель устройства, обладающая каналом взаимодействия (AKUZ.EHR.RUS.56p7qT9v2NB)"
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
   
       /// <summary>
        /// Имя бизнес-объекта "Модель медицинского устройства"
        /// </summary>
        public const string ObjectDescription = "Модель медицинского устройства";
        /// <summary>
        /// Имя сущности бизнес-объекта "Модель медицинского устройства"
        /// </summary>
        public const string _Entity = "AKUZ.PERSONAL_MEDICAL_DEVICE_MODEL";

		#region Constructors

        /// <summary>
        /// The entity name passed to the base must stay equal to _Entity, which GetInstance uses
        /// for this class.
        /// </summary>
        public PERSONAL_MEDICAL_DEVICE_MODEL() : base("AKUZ.PERSONAL_MEDICAL_DEVICE_MODEL") { }
		protected PERSONAL_MEDICAL_DEVICE_MODEL(string DataName) : base(DataName) { }
		protected PERSONAL_MEDICAL_DEVICE_MODEL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The ISerializable pattern looks for this constructor on the concrete type when
		/// deserializing.
		/// </summary>
		protected PERSONAL_MEDICAL_DEVICE_MODEL(System.Runtime.Serialization.SerializationInfo info, 
		    System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returning this class keeps objects created by the base typed as
        /// PERSONAL_MEDICAL_DEVICE_MODEL.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PERSONAL_MEDICAL_DEVICE_MODEL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PERSONAL_MEDICAL_DEVICE_MODEL(DataName);
        }

		#endregion

		#region Attributes properties

		/// <summary>
        /// Первичный ключ бизнес-объекта "Модель медицинского устройства"
        /// </summary>
        public GuidField PersonalMedicalDeviceModelID
        {
            get
            {
                return (GuidField)Fields[aPersonalMedicalDeviceModelID];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Наименование"
        /// </summary>
        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Описание"
        /// </summary>
        public StringField Descr
        {
            get
            {
                return (StringField)Fields[aDescr];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Идентификатор в КСЛП"
        /// </summary>
        public StringField ResourceID
        {
            get
            {
                return (StringField)Fields[aResourceID];
            }
        }
		/// <summary>
        /// Поле роли класса бизнес-объекта "Тип устройства"
        /// </summary>
        public ChoiceField DeviceType
        {
            get
            {
                // The choice codes for this field are the constants in _DeviceType.
                return (ChoiceField)Fields[chDeviceType];
            }
        }

		#endregion

		#region Property roles properties

		/// <summary>
		/// Поле бизнес-объекта "Компания производитель"
		/// </summary>
		public MEDICAL_DEVICE_MANUFACTURER MedicalDeviceManufacturer
		{
			get
			{
				// A null role value comes back as null. A value of another type throws
				// InvalidCastException.
				return (MEDICAL_DEVICE_MANUFACTURER)Fields[pMedicalDeviceManufacturer].Value;
			}
			set
			{
				Fields[pMedicalDeviceManufacturer].Value = value;
			}
		}
		/// <summary>
		/// Поле бизнес-объекта "Модель устройства обладающая канадой взаимодействия"
		/// </summary>
		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get
			{
				// The three EHR roles are looked up by the constant strings declared above, whose
				// spelling differs from the type names. The constant, not the type name, is the
				// key, so the two must not be mixed up.
				return (EHR.Entities.EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value;
			}
			set
			{
				Fields[pEhrRus672CB5S1Q8].Value = value;
			}
		}
		/// <summary>
		/// Поле бизнес-объекта "Модель устройства, обладающая каналом взаимодействия (AKUZ.EHR.RUS.s0JlHGtLBJ)"
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJ].Value = value;
			}
		}
		/// <summary>
		/// Поле бизнес-объекта "Модель устройства, обладающая каналом взаимодействия (AKUZ.EHR.RUS.56p7qT9v2NB)"
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set
			{
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}

		#endregion

		#region Class roles properties

		

		#endregion
        #region Methods

		/// <summary>
        /// Загрузка в оперативную память и получение объекта класса PERSONAL_MEDICAL_DEVICE_MODEL
        /// </summary>
        /// <returns>PERSONAL_MEDICAL_DEVICE_MODEL</returns>
        /// <example>
        /// <code>
        /// PERSONAL_MEDICAL_DEVICE_MODEL PERSONAL_MEDICAL_DEVICE_MODELInstance = PERSONAL_MEDICAL_DEVICE_MODEL.GetInstance();
        /// </code>
        /// </example>
        public static new PERSONAL_MEDICAL_DEVICE_MODEL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the lookup goes through the class-level GetInstance by _Entity;
            // otherwise it goes through the given apartment. A result of another class makes the
            // cast throw.
            if (apartment == null)
            {
                return (PERSONAL_MEDICAL_DEVICE_MODEL)GetInstance(_Entity, isNew);
            }
            else
            {
                return (PERSONAL_MEDICAL_DEVICE_MODEL)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Загрузка в оперативную память и получение экземпляра класса с заданным значением первичного ключа
        /// </summary>
        /// <returns>PERSONAL_MEDICAL_DEVICE_MODEL</returns>
        /// <example>
        /// <code>
        /// Guid primaryKeyValue = ...;
        /// PERSONAL_MEDICAL_DEVICE_MODEL PERSONAL_MEDICAL_DEVICE_MODELInstance = PERSONAL_MEDICAL_DEVICE_MODEL.GetInstance(primaryKeyValue);
        /// </code>
        /// </example>
        public static new PERSONAL_MEDICAL_DEVICE_MODEL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, keyed by primary key instead of isNew.
            if (apartment == null)
            {
                return (PERSONAL_MEDICAL_DEVICE_MODEL)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PERSONAL_MEDICAL_DEVICE_MODEL)apartment.GetInstance(_Entity, primaryKey);
            }
        }

		#endregion

		#region Attributes names

        /// <summary>
        /// Имя первичного ключа бизнес-объекта "Идентификатор в локальном справочнике модел медицинских устрйоств"
        /// </summary>
        public static readonly StepString siaPersonalMedicalDeviceModelID = new StepString("PersonalMedicalDeviceModelID");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Наименование"
        /// </summary>
        public static readonly StepString siaName = new StepString("Name");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Описание"
        /// </summary>
        public static readonly StepString siaDescr = new StepString("Descr");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Идентификатор в КСЛП"
        /// </summary>
        public static readonly StepString siaResourceID = new StepString("ResourceID");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Тип устройства"
        /// </summary>
        public static readonly StepString sichDeviceType = new StepString("DeviceType");
		
		#endregion

		#region Property roles names

		/// <summary>
        /// Роль бизнес-объекта "Компания производитель"
        /// </summary>
        public static readonly StepString sipMedicalDeviceManufacturer = new StepString("MedicalDeviceManufacturer");
		/// <summary>
        /// Роль бизнес-объекта "Модель устройства обладающая канадой взаимодействия"
        /// </summary>
        public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString("EhrRus672CB5S1Q8");
		/// <summary>
        /// Роль бизнес-объекта "Модель устройства, обладающая каналом взаимодействия (AKUZ.EHR.RUS.s0JlHGtLBJ)"
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		/// <summary>
        /// Роль бизнес-объекта "Модель устройства, обладающая каналом взаимодействия (AKUZ.EHR.RUS.56p7qT9v2NB)"
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

        #endregion

		#region Class roles names
        #endregion
        /// <summary>
        /// Only codes 0 and 1 are declared, so a stored DeviceType outside them has no named
        /// constant.
        /// </summary>
        public static class _DeviceType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
	}

	#endregion
}
