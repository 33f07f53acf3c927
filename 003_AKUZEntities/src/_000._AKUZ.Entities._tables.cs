using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using Fields = PriteTra.Common.Fields.Field;


#region CLINREC_ACTIVITY_ONKO_1
namespace AKUZ.Entities
{
	/// <summary>
	/// Extends CLINREC_ACTIVITY with the Medications child list. CLINREC_MEDICATION.Activity is
	/// typed as this class, while CLINREC_SERVICE.Activity takes the base type.
	/// </summary>
	[Serializable]
	public class CLINREC_ACTIVITY_ONKO: CLINREC_ACTIVITY
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Коллекция ChildList с назввнием "Medications"
		/// </summary>
		public const string cMedications = @"Medications";

		/// <summary>
		/// Описание объекта "Информация о вмешательстве или режиме химиотерапии"
		/// </summary>
		public const string ObjectDescription = @"Информация о вмешательстве или режиме химиотерапии";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_ACTIVITY_ONKO".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_ACTIVITY_ONKO";
		#endregion

		#endregion


		#region Конструкторы

		/// <summary>
		/// The literal repeats _Entity. If one is changed the other must follow, or instances built
		/// here carry a different entity name from those obtained through GetInstance.
		/// </summary>
		public CLINREC_ACTIVITY_ONKO() : base(@"AKUZ.CLINREC_ACTIVITY_ONKO")	{	}

		/// <summary>
		/// Lets subclasses and KernelGetObject() pass their own entity name up the chain instead of
		/// this class's literal.
		/// </summary>
		protected CLINREC_ACTIVITY_ONKO(string DataName) : base(DataName) {}


		protected CLINREC_ACTIVITY_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The runtime calls it for ISerializable types and does not
		/// inherit it from the base, so removing it breaks deserializing this class.
		/// </summary>
		protected CLINREC_ACTIVITY_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        /// <summary>
        /// Returns a new CLINREC_ACTIVITY_ONKO rather than a base-class object, so a caller that
        /// casts the result to this class succeeds.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_ACTIVITY_ONKO(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName, not the class literal, so the new object keeps whatever
		/// entity name this instance was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_ACTIVITY_ONKO(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		/// <summary>
		/// The field value is cast first to Fields, then to ChildList. A field of another type
		/// under "Medications" throws InvalidCastException.
		/// </summary>
		public ChildList Medications
		{
            get
            {
                return (ChildList)((Fields)(Fields[cMedications]));
            }
			
		}
		#endregion

		#region Поиск полей

		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Информация о вмешательстве или режиме химиотерапии", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_ACTIVITY_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{

            // A null apartment sends the request to the static BaseObject factory, and any other
            // apartment builds the instance itself. With no arguments isNew is true, so a bare
            // GetInstance() asks for a new record.
            if (apartment == null)
            {

                // The cast throws InvalidCastException if the object returned for _Entity is not a
                // CLINREC_ACTIVITY_ONKO. _Entity and the registered type for it have to stay in
                // step.
                return (CLINREC_ACTIVITY_ONKO)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_ACTIVITY_ONKO)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Информация о вмешательстве или режиме химиотерапии" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_ACTIVITY_ONKO".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_ACTIVITY_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any argument whose static type is object lands here and is treated as a primary key,
			// including a boxed bool. Only a value typed as bool picks the overload above, so
			// GetInstance(true) and GetInstance((object)true) do different things.
			if (apartment == null)
            {

                 return (CLINREC_ACTIVITY_ONKO)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_ACTIVITY_ONKO)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		/// <summary>
		/// Built from the same constant as the Medications lookup, so renaming the constant changes
		/// both the accessor and every expression that uses this step.
		/// </summary>
		public static readonly StepString sicMedications = new StepString(cMedications);

		#endregion

	}
}

#endregion

#region CLINREC_MEDICATION_2
namespace AKUZ.Entities
{

	/// <summary>
	/// A therapy regimen row: identifier, name, code and a reference to the ONKO activity it
	/// belongs to. Every accessor looks its field up by the string constants above, so they must
	/// match the metadata names exactly.
	/// </summary>
	[Serializable]
	public class CLINREC_MEDICATION: AKUZDataObject
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Идентификатор схемы терапии.
		/// </summary>
		public const string aClinrecMedicationID = "ClinrecMedicationID";



		/// <summary>
		///Наименование.
		/// </summary>
		public const string aName = "Name";



		/// <summary>
		///Код схемы.
		/// </summary>
		public const string aCode = "Code";




		/// <summary>
		/// Ссылка на "Информация о вмешательстве или режиме химиотерапии"
		/// </summary>
		public const string pActivity = @"Activity";

		/// <summary>
		/// Описание объекта "Информация о схеме терапии"
		/// </summary>
		public const string ObjectDescription = @"Информация о схеме терапии";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_MEDICATION".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_MEDICATION";
		#endregion

		#endregion


		#region Конструкторы

		public CLINREC_MEDICATION() : base(@"AKUZ.CLINREC_MEDICATION")	{	}

		protected CLINREC_MEDICATION(string DataName) : base(DataName) {}


		protected CLINREC_MEDICATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CLINREC_MEDICATION(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        /// <summary>
        /// Returns a CLINREC_MEDICATION, so the cast in GetInstance holds for objects built through
        /// this path.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_MEDICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_MEDICATION(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		/// <summary>
		/// Cast to GuidField, so the metadata field named ClinrecMedicationID must be of that type
		/// or the getter throws.
		/// </summary>
		public GuidField ClinrecMedicationID
		{
            get
            {
                return (GuidField)((Fields)(Fields[aClinrecMedicationID]));
            }
			
		}



		public StringField Name
		{
            get
            {
                return (StringField)((Fields)(Fields[aName]));
            }
			
		}



		public StringField Code
		{
            get
            {
                return (StringField)((Fields)(Fields[aCode]));
            }
			
		}

		#endregion

		#region Поиск полей

		/// <summary>
		/// Ссылка на "Информация о вмешательстве или режиме химиотерапии"
		/// </summary>
		public CLINREC_ACTIVITY_ONKO Activity
		{
			get
			{
				// The stored value is cast to CLINREC_ACTIVITY_ONKO, so a reference to a plain
				// CLINREC_ACTIVITY record throws InvalidCastException here. A null value comes
				// back as null.
				return (CLINREC_ACTIVITY_ONKO)(Fields[pActivity].Value);
			}
			// Only a CLINREC_ACTIVITY_ONKO or null compiles here. This keeps the getter's cast
			// valid for values written through this property.
			set
			{
				Fields[pActivity].Value = value;
			}
		}
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Информация о схеме терапии", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_MEDICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CLINREC_MEDICATION)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_MEDICATION)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Информация о схеме терапии" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_MEDICATION".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_MEDICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Overload resolution matches the other classes: a Guid, string or boxed value comes
			// here as a primary key. GetInstance() with no arguments cannot reach this overload,
			// because primaryKey has no default.
			if (apartment == null)
            {

                 return (CLINREC_MEDICATION)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_MEDICATION)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		/// <summary>
		/// Each step is built from the same constant as its accessor. Renaming a constant changes
		/// the field lookup and every expression that uses the step together.
		/// </summary>
		public static readonly StepString siaClinrecMedicationID = new StepString(aClinrecMedicationID);

		public static readonly StepString siaName = new StepString(aName);

		public static readonly StepString siaCode = new StepString(aCode);

		public static readonly StepString sipActivity = new StepString(pActivity);

		#endregion

	}
}

#endregion

#region CLINREC_SERVICE_3
namespace AKUZ.Entities
{

	/// <summary>
	/// A medical service row with the same field names as CLINREC_MEDICATION (ClinrecServiceID
	/// aside). Its Activity points to the base activity type rather than the ONKO one.
	/// </summary>
	[Serializable]
	public class CLINREC_SERVICE: AKUZDataObject
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Идентификатор медицинской услуги.
		/// </summary>
		public const string aClinrecServiceID = "ClinrecServiceID";



		/// <summary>
		///Наименование.
		/// </summary>
		public const string aName = "Name";



		/// <summary>
		///Код услуги.
		/// </summary>
		public const string aCode = "Code";




		/// <summary>
		/// Ссылка на "Клиническая рекомендация."
		/// </summary>
		public const string pActivity = @"Activity";

		/// <summary>
		/// Описание объекта "Информация о медицинской услуге"
		/// </summary>
		public const string ObjectDescription = @"Информация о медицинской услуге";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_SERVICE".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_SERVICE";
		#endregion

		#endregion


		#region Конструкторы

		public CLINREC_SERVICE() : base(@"AKUZ.CLINREC_SERVICE")	{	}

		protected CLINREC_SERVICE(string DataName) : base(DataName) {}


		protected CLINREC_SERVICE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CLINREC_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_SERVICE(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		public GuidField ClinrecServiceID
		{
            get
            {
                return (GuidField)((Fields)(Fields[aClinrecServiceID]));
            }
			
		}



		public StringField Name
		{
            get
            {
                return (StringField)((Fields)(Fields[aName]));
            }
			
		}



		public StringField Code
		{
            get
            {
                return (StringField)((Fields)(Fields[aCode]));
            }
			
		}

		#endregion

		#region Поиск полей

		/// <summary>
		/// Ссылка на "Клиническая рекомендация."
		/// </summary>
		public CLINREC_ACTIVITY Activity
		{
			get
			{
				// Unlike CLINREC_MEDICATION.Activity, this reference is typed as the base
				// CLINREC_ACTIVITY. It reads both plain and ONKO activities without a cast
				// failure.
				return (CLINREC_ACTIVITY)(Fields[pActivity].Value);
			}
			// Accepts any CLINREC_ACTIVITY, including CLINREC_ACTIVITY_ONKO, so services can hang
			// off either kind of activity.
			set
			{
				Fields[pActivity].Value = value;
			}
		}
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Информация о медицинской услуге", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{

            // Same routing as the other entities: a null apartment uses the static factory, and
            // isNew defaults to true.
            if (apartment == null)
            {

                return (CLINREC_SERVICE)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_SERVICE)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Информация о медицинской услуге" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_SERVICE".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CLINREC_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_SERVICE)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString siaClinrecServiceID = new StepString(aClinrecServiceID);

		public static readonly StepString siaName = new StepString(aName);

		public static readonly StepString siaCode = new StepString(aCode);

		public static readonly StepString sipActivity = new StepString(pActivity);

		#endregion

	}
}

#endregion

#region CLINREC_SUMMARY_4
namespace AKUZ.Entities
{

	/// <summary>
	/// Guideline summary block with an age group, a reference to the guideline and a child list of
	/// MKB links. It derives from SUMMARY, so fields not declared here come from the base.
	/// </summary>
	[Serializable]
	public class CLINREC_SUMMARY: SUMMARY
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Значение возрастного ограничения для Клинической рекомендации. Указывается в том регистре, как было в исходном документе.
		/// </summary>
		public const string aAgeGroup = "AgeGroup";




		/// <summary>
		/// Ссылка на "Клиническая рекомендация."
		/// </summary>
		public const string pClinrec = @"Clinrec";



		/// <summary>
		/// Коллекция ChildList с назввнием "ClinrecSummaryMkbLinks"
		/// </summary>
		public const string cClinrecSummaryMkbLinks = @"ClinrecSummaryMkbLinks";

		/// <summary>
		/// Описание объекта "Блок описания клинической рекомендации"
		/// </summary>
		public const string ObjectDescription = @"Блок описания клинической рекомендации";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_SUMMARY".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_SUMMARY";
		#endregion

		#endregion


		#region Конструкторы

		public CLINREC_SUMMARY() : base(@"AKUZ.CLINREC_SUMMARY")	{	}

		protected CLINREC_SUMMARY(string DataName) : base(DataName) {}


		protected CLINREC_SUMMARY(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CLINREC_SUMMARY(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_SUMMARY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_SUMMARY(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		public StringField AgeGroup
		{
            get
            {
                return (StringField)((Fields)(Fields[aAgeGroup]));
            }
			
		}

		#endregion

		#region Поиск полей

		/// <summary>
		/// Ссылка на "Клиническая рекомендация."
		/// </summary>
		public CLINREC Clinrec
		{
			get
			{
				// Cast to CLINREC; a null value returns null, and a value of another type throws.
				return (CLINREC)(Fields[pClinrec].Value);
			}
			set
			{
				Fields[pClinrec].Value = value;
			}
		}
		#endregion



		/// <summary>
		///Поиск коллекций
		/// </summary>
		public ChildList ClinrecSummaryMkbLinks
		{
            get
            {
                // Looked up by cClinrecSummaryMkbLinks. The same constant feeds
                // sicClinrecSummaryMkbLinks, so both change together.
                return (ChildList)((Fields)(Fields[cClinrecSummaryMkbLinks]));
            }
		}

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Блок описания клинической рекомендации", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_SUMMARY GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CLINREC_SUMMARY)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_SUMMARY)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Блок описания клинической рекомендации" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_SUMMARY".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_SUMMARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CLINREC_SUMMARY)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_SUMMARY)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString siaAgeGroup = new StepString(aAgeGroup);

		public static readonly StepString sipClinrec = new StepString(pClinrec);

		public static readonly StepString sicClinrecSummaryMkbLinks = new StepString(cClinrecSummaryMkbLinks);

		#endregion

	}
}

#endregion

#region CLINREC_SUMMARY_MKB_LINK_5
namespace AKUZ.Entities
{

	/// <summary>
	/// Link row between one guideline summary and one MKB-10 entry. Besides its own Guid identifier
	/// it holds only the two references.
	/// </summary>
	[Serializable]
	public class CLINREC_SUMMARY_MKB_LINK: AKUZDataObject
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Идентификатор связи описания клинической рекомендации со справочником МКБ.
		/// </summary>
		public const string aClinrecSummaryMkbLinkID = "ClinrecSummaryMkbLinkID";




		/// <summary>
		/// Ссылка на "Блок описания клинической рекомендации"
		/// </summary>
		public const string pSummary = @"Summary";


		/// <summary>
		/// Ссылка на "МКБ-10"
		/// </summary>
		public const string pEhrMkb308 = @"EhrMkb308";

		/// <summary>
		/// Описание объекта "Связь описания клинической рекомендации со справочником МКБ"
		/// </summary>
		public const string ObjectDescription = @"Связь описания клинической рекомендации со справочником МКБ";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_SUMMARY_MKB_LINK".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_SUMMARY_MKB_LINK";
		#endregion

		#endregion


		#region Конструкторы

		public CLINREC_SUMMARY_MKB_LINK() : base(@"AKUZ.CLINREC_SUMMARY_MKB_LINK")	{	}

		protected CLINREC_SUMMARY_MKB_LINK(string DataName) : base(DataName) {}


		protected CLINREC_SUMMARY_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CLINREC_SUMMARY_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_SUMMARY_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_SUMMARY_MKB_LINK(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		public GuidField ClinrecSummaryMkbLinkID
		{
            get
            {
                return (GuidField)((Fields)(Fields[aClinrecSummaryMkbLinkID]));
            }
			
		}

		#endregion

		#region Поиск полей

		/// <summary>
		/// Ссылка на "Блок описания клинической рекомендации"
		/// </summary>
		public CLINREC_SUMMARY Summary
		{
			get
			{
				// Cast to CLINREC_SUMMARY; a null reference returns null.
				return (CLINREC_SUMMARY)(Fields[pSummary].Value);
			}
			set
			{
				Fields[pSummary].Value = value;
			}
		}



		/// <summary>
		/// Ссылка на "МКБ-10"
		/// </summary>
		public EHR_RUS_MKB308 EhrMkb308
		{
			get
			{
				// Cast to EHR_RUS_MKB308, a type from EHR.Entities. A value of another type in
				// this field throws InvalidCastException.
				return (EHR_RUS_MKB308)(Fields[pEhrMkb308].Value);
			}
			set
			{
				Fields[pEhrMkb308].Value = value;
			}
		}
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Связь описания клинической рекомендации со справочником МКБ", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_SUMMARY_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CLINREC_SUMMARY_MKB_LINK)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_SUMMARY_MKB_LINK)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Связь описания клинической рекомендации со справочником МКБ" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_SUMMARY_MKB_LINK".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_SUMMARY_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CLINREC_SUMMARY_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_SUMMARY_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString siaClinrecSummaryMkbLinkID = new StepString(aClinrecSummaryMkbLinkID);

		public static readonly StepString sipSummary = new StepString(pSummary);

		public static readonly StepString sipEhrMkb308 = new StepString(pEhrMkb308);

		#endregion

	}
}

#endregion

#region CLINREC_THESIS_6
namespace AKUZ.Entities
{

	/// <summary>
	/// One numbered thesis of a guideline: number, text, evidence fields, a reference to the
	/// guideline and a child list of activities. CLINREC_THESIS_ONKO derives from it.
	/// </summary>
	[Serializable]
	public class CLINREC_THESIS: AKUZDataObject
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Идентификатор тезиса-рекомендации.
		/// </summary>
		public const string aClinrecThesisID = "ClinrecThesisID";



		/// <summary>
		///Порядковый номер.
		/// </summary>
		public const string aNumber = "Number";



		/// <summary>
		///Наименование.
		/// </summary>
		public const string aText = "Text";



		/// <summary>
		///Уровень доказательности.
		/// </summary>
		public const string aStage = "Stage";



		/// <summary>
		///Комментарии.
		/// </summary>
		public const string aComment = "Comment";



		/// <summary>
		///Убедительность доказательств.
		/// </summary>
		public const string aConvincing = "Convincing";



		/// <summary>
		///Достоверность доказательств.
		/// </summary>
		public const string aEvidential = "Evidential";



		/// <summary>
		///Медицинское обоснование.
		/// </summary>
		public const string aCondition = "Condition";




		/// <summary>
		/// Ссылка на "Клиническая рекомендация."
		/// </summary>
		public const string pClinrec = @"Clinrec";



		/// <summary>
		/// Коллекция ChildList с назввнием "Activities"
		/// </summary>
		public const string cActivities = @"Activities";

		/// <summary>
		/// Описание объекта "Тезис-рекомендация"
		/// </summary>
		public const string ObjectDescription = @"Тезис-рекомендация";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_THESIS".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_THESIS";
		#endregion

		#endregion


		#region Конструкторы

		/// <summary>
		/// CLINREC_THESIS_ONKO goes through the protected string constructor, so this public one
		/// only ever names the base thesis entity.
		/// </summary>
		public CLINREC_THESIS() : base(@"AKUZ.CLINREC_THESIS")	{	}

		protected CLINREC_THESIS(string DataName) : base(DataName) {}


		protected CLINREC_THESIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CLINREC_THESIS(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_THESIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_THESIS(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		public GuidField ClinrecThesisID
		{
            get
            {
                return (GuidField)((Fields)(Fields[aClinrecThesisID]));
            }
			
		}



		/// <summary>
		/// Number is an IntField, unlike the other thesis fields, which are all StringField. The
		/// cast throws if metadata defines it with another type.
		/// </summary>
		public IntField Number
		{
            get
            {
                return (IntField)((Fields)(Fields[aNumber]));
            }
			
		}



		public StringField Text
		{
            get
            {
                return (StringField)((Fields)(Fields[aText]));
            }
			
		}



		public StringField Stage
		{
            get
            {
                return (StringField)((Fields)(Fields[aStage]));
            }
			
		}



		public StringField Comment
		{
            get
            {
                return (StringField)((Fields)(Fields[aComment]));
            }
			
		}



		public StringField Convincing
		{
            get
            {
                return (StringField)((Fields)(Fields[aConvincing]));
            }
			
		}



		public StringField Evidential
		{
            get
            {
                return (StringField)((Fields)(Fields[aEvidential]));
            }
			
		}



		public StringField Condition
		{
            get
            {
                return (StringField)((Fields)(Fields[aCondition]));
            }
			
		}

		#endregion

		#region Поиск полей

		/// <summary>
		/// Ссылка на "Клиническая рекомендация."
		/// </summary>
		public CLINREC Clinrec
		{
			get
			{
				// Cast to CLINREC; a null reference comes back as null.
				return (CLINREC)(Fields[pClinrec].Value);
			}
			set
			{
				Fields[pClinrec].Value = value;
			}
		}
		#endregion



		/// <summary>
		///Поиск коллекций
		/// </summary>
		public ChildList Activities
		{
            get
            {
                // Double cast through Fields to ChildList, the same as the other child
                // collections; a field of another type under "Activities" throws.
                return (ChildList)((Fields)(Fields[cActivities]));
            }
		}

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Тезис-рекомендация", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_THESIS GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CLINREC_THESIS)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_THESIS)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Тезис-рекомендация" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_THESIS".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_THESIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CLINREC_THESIS)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_THESIS)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString siaClinrecThesisID = new StepString(aClinrecThesisID);

		public static readonly StepString siaNumber = new StepString(aNumber);

		public static readonly StepString siaText = new StepString(aText);

		public static readonly StepString siaStage = new StepString(aStage);

		public static readonly StepString siaComment = new StepString(aComment);

		public static readonly StepString siaConvincing = new StepString(aConvincing);

		public static readonly StepString siaEvidential = new StepString(aEvidential);

		public static readonly StepString siaCondition = new StepString(aCondition);

		public static readonly StepString sipClinrec = new StepString(pClinrec);

		public static readonly StepString sicActivities = new StepString(cActivities);

		#endregion

	}
}

#endregion

#region CLINREC_THESIS_ONKO_7
namespace AKUZ.Entities
{

	/// <summary>
	/// Adds Stadia and Tnm to the inherited thesis fields. Its _Entity and ObjectDescription hide
	/// the base constants of the same name, so CLINREC_THESIS._Entity and
	/// CLINREC_THESIS_ONKO._Entity name different entities. Number, Text, Clinrec, Activities and
	/// their steps are inherited from CLINREC_THESIS.
	/// </summary>
	[Serializable]
	public class CLINREC_THESIS_ONKO: CLINREC_THESIS
	{
		#region Объявление констант


		#region Объявление констант МДСущности



		/// <summary>
		///Стадия (в механизме доставки значение из поля должно быть с типом Text).
		/// </summary>
		public const string aStadia = "Stadia";



		/// <summary>
		///TNM-классификация (в механизме доставки значение из поля должно быть с типом Text).
		/// </summary>
		public const string aTnm = "Tnm";

		/// <summary>
		/// Описание объекта "Тезис-рекомендация ВИМИС ОНКО"
		/// </summary>
		public const string ObjectDescription = @"Тезис-рекомендация ВИМИС ОНКО";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CLINREC_THESIS_ONKO".
		/// </summary>
		public const string _Entity = @"AKUZ.CLINREC_THESIS_ONKO";
		#endregion

		#endregion


		#region Конструкторы

		/// <summary>
		/// The literal repeats _Entity and passes through CLINREC_THESIS's protected string
		/// constructor. Changing one without the other gives instances built here a different name
		/// from those obtained through GetInstance.
		/// </summary>
		public CLINREC_THESIS_ONKO() : base(@"AKUZ.CLINREC_THESIS_ONKO")	{	}

		protected CLINREC_THESIS_ONKO(string DataName) : base(DataName) {}


		protected CLINREC_THESIS_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CLINREC_THESIS_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        /// <summary>
        /// Returns a CLINREC_THESIS_ONKO, so objects built through this path keep the Stadia and
        /// Tnm accessors.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CLINREC_THESIS_ONKO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CLINREC_THESIS_ONKO(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей


		#region Поиск МДшных полей и коллекций
		public StringField Stadia
		{
            get
            {
                return (StringField)((Fields)(Fields[aStadia]));
            }
			
		}



		public StringField Tnm
		{
            get
            {
                return (StringField)((Fields)(Fields[aTnm]));
            }
			
		}

		#endregion

		#region Поиск полей
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Тезис-рекомендация ВИМИС ОНКО", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_THESIS_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                // _Entity here resolves to this class's constant, so this creates an ONKO thesis.
                // Calling CLINREC_THESIS.GetInstance instead would request the base thesis entity
                // and could not be cast to this class.
                return (CLINREC_THESIS_ONKO)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CLINREC_THESIS_ONKO)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Тезис-рекомендация ВИМИС ОНКО" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CLINREC_THESIS_ONKO".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CLINREC_THESIS_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CLINREC_THESIS_ONKO)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CLINREC_THESIS_ONKO)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString siaStadia = new StepString(aStadia);

		public static readonly StepString siaTnm = new StepString(aTnm);

		#endregion

	}
}

#endregion

#region CN_CDA_COMPLETED_PRESCRIPTIONS_8
namespace AKUZ.Entities
{

	/// <summary>
	/// A card note whose only added field is the CdaDocument reference. All three CN_CDA classes
	/// share the same ObjectDescription text and the same field name, so only _Entity and the type
	/// of CdaDocument tell them apart.
	/// </summary>
	[Serializable]
	public class CN_CDA_COMPLETED_PRESCRIPTIONS: CARD_NOTE
	{
		#region Объявление констант


		#region Объявление констант ссылочных полей



		/// <summary>
		/// Ссылка на "Документ CDA (Назначения с выполнением)"
		/// </summary>
		public const string lCdaDocument = @"CdaDocument";

		#endregion



		#region Объявление констант МДСущности

		/// <summary>
		/// Описание объекта "Медицинская документация"
		/// </summary>
		public const string ObjectDescription = @"Медицинская документация";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS".
		/// </summary>
		public const string _Entity = @"AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS";
		#endregion

		#endregion


		#region Конструкторы

		/// <summary>
		/// The literal repeats _Entity. The sibling CN_CDA classes use their own literals with the
		/// same shape.
		/// </summary>
		public CN_CDA_COMPLETED_PRESCRIPTIONS() : base(@"AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS")	{	}

		protected CN_CDA_COMPLETED_PRESCRIPTIONS(string DataName) : base(DataName) {}


		protected CN_CDA_COMPLETED_PRESCRIPTIONS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_COMPLETED_PRESCRIPTIONS(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CN_CDA_COMPLETED_PRESCRIPTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CN_CDA_COMPLETED_PRESCRIPTIONS(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей
		#region Поиск полей

		/// <summary>
		/// Ссылка на "Документ CDA (Назначения с выполнением)"
		/// </summary>
		public CDA_COMPLETED_PRESCRIPTIONS CdaDocument
		{
			get
			{
				// The cast fixes the document type. A value of another CDA document class in this
				// field throws InvalidCastException, and a null value returns null.
				return (CDA_COMPLETED_PRESCRIPTIONS)(Fields[lCdaDocument].Value);
			}
			set
			{
				Fields[lCdaDocument].Value = value;
			}
		}
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Медицинская документация", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CN_CDA_COMPLETED_PRESCRIPTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CN_CDA_COMPLETED_PRESCRIPTIONS)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CN_CDA_COMPLETED_PRESCRIPTIONS)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Медицинская документация" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CN_CDA_COMPLETED_PRESCRIPTIONS".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CN_CDA_COMPLETED_PRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CN_CDA_COMPLETED_PRESCRIPTIONS)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CN_CDA_COMPLETED_PRESCRIPTIONS)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		/// <summary>
		/// silCdaDocument in each CN_CDA class wraps the same string "CdaDocument", so the step
		/// alone does not say which document type it reaches.
		/// </summary>
		public static readonly StepString silCdaDocument = new StepString(lCdaDocument);

		#endregion

	}
}

#endregion

#region CN_CDA_DOCUMENT_COMPLETED_MED_APP_9
namespace AKUZ.Entities
{

	/// <summary>
	/// Card note for the completed-services CDA document. It is built the same way as
	/// CN_CDA_COMPLETED_PRESCRIPTIONS, and only the entity name and the CdaDocument type differ.
	/// </summary>
	[Serializable]
	public class CN_CDA_DOCUMENT_COMPLETED_MED_APP: CARD_NOTE
	{
		#region Объявление констант


		#region Объявление констант ссылочных полей



		/// <summary>
		/// Ссылка на "Документ CDA Медицинские Услуги с выполнением и результатами"
		/// </summary>
		public const string lCdaDocument = @"CdaDocument";

		#endregion



		#region Объявление констант МДСущности

		/// <summary>
		/// Описание объекта "Медицинская документация"
		/// </summary>
		public const string ObjectDescription = @"Медицинская документация";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP".
		/// </summary>
		public const string _Entity = @"AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP";
		#endregion

		#endregion


		#region Конструкторы

		public CN_CDA_DOCUMENT_COMPLETED_MED_APP() : base(@"AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP")	{	}

		protected CN_CDA_DOCUMENT_COMPLETED_MED_APP(string DataName) : base(DataName) {}


		protected CN_CDA_DOCUMENT_COMPLETED_MED_APP(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_DOCUMENT_COMPLETED_MED_APP(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CN_CDA_DOCUMENT_COMPLETED_MED_APP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CN_CDA_DOCUMENT_COMPLETED_MED_APP(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей
		#region Поиск полей

		/// <summary>
		/// Ссылка на "Документ CDA Медицинские Услуги с выполнением и результатами"
		/// </summary>
		public CDA_DOCUMENT_COMPLETED_MED_APP CdaDocument
		{
			get
			{
				// Cast to CDA_DOCUMENT_COMPLETED_MED_APP, so a prescriptions or visit document
				// stored here throws. Null passes through as null.
				return (CDA_DOCUMENT_COMPLETED_MED_APP)(Fields[lCdaDocument].Value);
			}
			set
			{
				Fields[lCdaDocument].Value = value;
			}
		}
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Медицинская документация", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CN_CDA_DOCUMENT_COMPLETED_MED_APP GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CN_CDA_DOCUMENT_COMPLETED_MED_APP)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CN_CDA_DOCUMENT_COMPLETED_MED_APP)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Медицинская документация" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CN_CDA_DOCUMENT_COMPLETED_MED_APP".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CN_CDA_DOCUMENT_COMPLETED_MED_APP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CN_CDA_DOCUMENT_COMPLETED_MED_APP)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CN_CDA_DOCUMENT_COMPLETED_MED_APP)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString silCdaDocument = new StepString(lCdaDocument);

		#endregion

	}
}

#endregion

#region CN_CDA_DOCUMENT_DOCTOR_VISIT_10
namespace AKUZ.Entities
{

	/// <summary>
	/// Card note for the doctor-visit CDA document. It shares the field name "CdaDocument" with the
	/// two other CN_CDA classes, so code that reads the field by name through silCdaDocument gets a
	/// different document type per class.
	/// </summary>
	[Serializable]
	public class CN_CDA_DOCUMENT_DOCTOR_VISIT: CARD_NOTE
	{
		#region Объявление констант


		#region Объявление констант ссылочных полей



		/// <summary>
		/// Ссылка на "Документ CDA Прием врача"
		/// </summary>
		public const string lCdaDocument = @"CdaDocument";

		#endregion



		#region Объявление констант МДСущности

		/// <summary>
		/// Описание объекта "Медицинская документация"
		/// </summary>
		public const string ObjectDescription = @"Медицинская документация";

		#endregion



		#region Объявление констант сущности


		/// <summary>
		/// Сущность "AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT".
		/// </summary>
		public const string _Entity = @"AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT";
		#endregion

		#endregion


		#region Конструкторы

		public CN_CDA_DOCUMENT_DOCTOR_VISIT() : base(@"AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT")	{	}

		protected CN_CDA_DOCUMENT_DOCTOR_VISIT(string DataName) : base(DataName) {}


		protected CN_CDA_DOCUMENT_DOCTOR_VISIT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_DOCUMENT_DOCTOR_VISIT(SerializationInfo info, StreamingContext context) : base(info, context) {}


        #region методы созданния экземпляра класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new CN_CDA_DOCUMENT_DOCTOR_VISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return (BaseObject)new CN_CDA_DOCUMENT_DOCTOR_VISIT(DataName);
		}
		#endregion

		#endregion

		#region Поиск сущностей и полей
		#region Поиск полей

		/// <summary>
		/// Ссылка на "Документ CDA Прием врача"
		/// </summary>
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocument
		{
			get
			{
				// Cast to CDA_DOCUMENT_DOCTOR_VISIT, so a document of another CDA type stored here
				// throws InvalidCastException.
				return (CDA_DOCUMENT_DOCTOR_VISIT)(Fields[lCdaDocument].Value);
			}
			set
			{
				Fields[lCdaDocument].Value = value;
			}
		}
		#endregion

		#endregion

		#region Методы получения экземпляра класса
		/// <summary>
		/// Возвращает объект "Медицинская документация", тип "Справочник".
		/// </summary>
		/// <param name="isNew">Получает свойство получения новой записи. Для получения старой записи со значением по умолчанию isNew = false.</param>
		/// <param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CN_CDA_DOCUMENT_DOCTOR_VISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{

            if (apartment == null)
            {

                return (CN_CDA_DOCUMENT_DOCTOR_VISIT)BaseObject.GetInstance(_Entity, isNew);

            } else
            {

                return (CN_CDA_DOCUMENT_DOCTOR_VISIT)apartment.GetInstance(_Entity, isNew);

            }
		}

		/// <summary>
		/// Возвращает объект "Медицинская документация" c определённым первичным ключом и апартаментом, тип "Справочник".
		/// </summary>
		/// <para name="primaryKey">Первичный ключ объекта "CN_CDA_DOCUMENT_DOCTOR_VISIT".</para>
		///<param name="apartment">Получает свойство апартамента получения новой записи. Для получения записи с новым апартаментом со значением по умолчанию isNew = false.</param>
		public static CN_CDA_DOCUMENT_DOCTOR_VISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
            {

                 return (CN_CDA_DOCUMENT_DOCTOR_VISIT)BaseObject.GetInstance(_Entity, primaryKey);

            } else
            {

                return (CN_CDA_DOCUMENT_DOCTOR_VISIT)apartment.GetInstance(_Entity, primaryKey);

            }


		}

		#endregion

		#region Шаги выражений

		public static readonly StepString silCdaDocument = new StepString(lCdaDocument);

		#endregion

	}
}

#endregion
