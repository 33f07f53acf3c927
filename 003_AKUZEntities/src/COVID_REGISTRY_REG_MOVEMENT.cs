/*
 * Defines a data object for one movement record that hangs off a COVID_REGISTRY_REG link. Caption
 * constants name each attribute, choice property, link and child collection. Typed accessors look
 * those names up in base.Fields, and matching StepString statics give the same names for paths and
 * validation error keys. Objects are created through the two static GetInstance overloads, either
 * from the shared base lookup or from a given Apartment. Initialize sets Deleted to false, and
 * InternalValidate adds an error unless at least one ordinary field other than the parent link,
 * the child collection and Deleted holds a value.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;



namespace AKUZ.Entities
{
	///<summary>Информация о прибытии пациентов из другой страны в регистрационной информации пациента в регистре COVID-19</summary>
	[Serializable]
	public class COVID_REGISTRY_REG_MOVEMENT : AKUZDataObject
	{
	
		#region Declaration



		// Капшены атрибутов
		public const string aCovidRegistryRegMovementID = "CovidRegistryRegMovementID";
		/// <summary>
		/// Each caption string is the key its accessor passes to base.Fields, so it must stay equal
		/// to the field name held there; renaming one makes the accessor look up a different field.
		/// </summary>
		public const string aid = "id";
		public const string adeparture_date = "departure_date";
		public const string adeparture_point = "departure_point";
		public const string aarrival_date = "arrival_date";
		public const string atransport_detail = "transport_detail";
		public const string atransport_uin = "transport_uin";
		public const string aflight_number = "flight_number";
		public const string avagon_number = "vagon_number";
		public const string aseat = "seat";
		public const string atransport_in = "transport_in";
		public const string amovement = "movement";


		/// <summary>
		/// Deleted is named here so that InternalValidate can leave it out of its
		/// at-least-one-field check, because Initialize gives it a value on every object.
		/// </summary>
		public const string aDeleted = "Deleted";

	
		/// <summary>
		/// InternalValidate reports its at-least-one-field error under the matching step
		/// siaValidation, so the message is attached to this name and not to any data field.
		/// </summary>
		public const string aValidation = "Validation";



		// Капшены свойств
		public const string chroute = "route";
		/// <summary>
		/// route and passenger are choice properties whose codes are listed in the _route and
		/// _passenger classes near the end.
		/// </summary>
		public const string chpassenger = "passenger";


		// Капшены ссылок
		public const string pCovidRegistryReg = "CovidRegistryReg";
		/// <summary>
		/// departure_country and arrival_point are both typed as EHR_RUS_O00015 by their accessors,
		/// while transport_id is typed as EHR_RUS_J12OD1T10J.
		/// </summary>
		public const string pdeparture_country = "departure_country";
		public const string parrival_point = "arrival_point";
		public const string ptransport_id = "transport_id";



		// Капшены коллекций
		public const string cMovementRequests = "MovementRequests";


		// Версия Description
		public const string ObjectDescription = "Информация о прибытии пациентов из другой страны в регистрационной информации пациента в регистре COVID-19";


		// Имя Entity
		public const string _Entity = "AKUZ.COVID_REGISTRY_REG_MOVEMENT";


		#endregion



		#region Constructor



		///<summary>Конструктор COVID_REGISTRY_REG_MOVEMENT</summary>
		public COVID_REGISTRY_REG_MOVEMENT() : base(_Entity)
		{
		}


		///<summary>Конструктор COVID_REGISTRY_REG_MOVEMENT с заданным описанием</summary>
		///<param name="DataName">Имя экземпляра информационного объекта</param>
		protected COVID_REGISTRY_REG_MOVEMENT(string DataName) : base(DataName)
		{
		
		}


		///<summary>Конструктор COVID_REGISTRY_REG_MOVEMENT с заданным описанием</summary>
		///<param name="od">Описание информационного объекта</param>
		///<param name="apartment">Коллекция, частью которой будет информационный объект</param>
		///<param name="pkValue">Значение первичного ключа</param>
		protected COVID_REGISTRY_REG_MOVEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){
		}


		///<summary>Конструктор COVID_REGISTRY_REG_MOVEMENT для десериализации</summary>
		///<param name="info">Данные десериализации</param>
		///<param name="context">Контекст сериализации</param>
		protected COVID_REGISTRY_REG_MOVEMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		///<summary>Создание экземпляра объекта c заданным описанием</summary>
		///<param name="od">Описание информационного объекта</param>
		///<param name="apartment">Коллекция, частью которой будет информационный объект</param>
		///<param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new instance of this class for the given description, apartment and key,
			// so objects built through this override keep this type and its accessors.
			return new COVID_REGISTRY_REG_MOVEMENT(od, apartment, pkValue);
		}


		///<summary>Создание экземпляра объекта c тем же именем экземпляра объекта</summary>
		protected override BaseObject KernelGetObject()
		{
			// Builds a fresh object with the same DataName as this one, through the protected
			// string constructor.
			return new COVID_REGISTRY_REG_MOVEMENT(this.DataName);
		}


		#endregion



		#region Accessors (Attributes)


		///<summary>Свойство для атрибута CovidRegistryRegMovementID</summary>
		public GuidField CovidRegistryRegMovementID
		{
			get
			{
				// Attribute accessors return the field object, not its value, so callers read and
				// write through .Value; the cast throws InvalidCastException if base.Fields holds
				// a different field type under this name.
				return (GuidField)base.Fields[aCovidRegistryRegMovementID];
			}
		}
		
		
		///<summary>Свойство для атрибута id</summary>
		public StringField id
		{
			get
			{
				return (StringField)base.Fields[aid];
			}
		}
		
		
		///<summary>Свойство для атрибута departure_date</summary>
		public DateTimeField departure_date
		{
			get
			{
				return (DateTimeField)base.Fields[adeparture_date];
			}
		}
		
		
		///<summary>Свойство для атрибута departure_point</summary>
		public StringField departure_point
		{
			get
			{
				return (StringField)base.Fields[adeparture_point];
			}
		}
		
		
		///<summary>Свойство для атрибута arrival_date</summary>
		public DateTimeField arrival_date
		{
			get
			{
				return (DateTimeField)base.Fields[aarrival_date];
			}
		}
		
		
		///<summary>Свойство для атрибута transport_detail</summary>
		public StringField transport_detail
		{
			get
			{
				return (StringField)base.Fields[atransport_detail];
			}
		}
		
		
		///<summary>Свойство для атрибута transport_uin</summary>
		public StringField transport_uin
		{
			get
			{
				return (StringField)base.Fields[atransport_uin];
			}
		}
		
		
		///<summary>Свойство для атрибута flight_number</summary>
		public StringField flight_number
		{
			get
			{
				return (StringField)base.Fields[aflight_number];
			}
		}
		
		
		///<summary>Свойство для атрибута vagon_number</summary>
		public IntField vagon_number
		{
			get
			{
				// vagon_number is the only integer attribute of this object; the other non-date
				// attributes are StringField and the dates are DateTimeField.
				return (IntField)base.Fields[avagon_number];
			}
		}
		
		
		///<summary>Свойство для атрибута seat</summary>
		public StringField seat
		{
			get
			{
				return (StringField)base.Fields[aseat];
			}
		}
		
		
		///<summary>Свойство для атрибута transport_in</summary>
		public StringField transport_in
		{
			get
			{
				return (StringField)base.Fields[atransport_in];
			}
		}
		
		
		///<summary>Свойство для атрибута movement</summary>
		public StringField movement
		{
			get
			{
				return (StringField)base.Fields[amovement];
			}
		}
		
		
		///<summary>Поле "Запись удалена"</summary>
		public BoolField Deleted
		{
			get
			{
				return (BoolField)base.Fields[aDeleted];
			}
		}

				

		///<summary>Свойство для атрибута Validation</summary>
		public StringField Validation
		{
			get
			{
				return (StringField)base.Fields[aValidation];
			}
		}

		#endregion



		#region Accessors (Properties)


		///<summary>Свойство для свойства route</summary>
		public ChoiceField route
		{
			get
			{
				// The codes defined for route are the two constants in _route.
				return (ChoiceField)base.Fields[chroute];
			}
		}
		
		
		///<summary>Свойство для свойства passenger</summary>
		public ChoiceField passenger
		{
			get
			{
				return (ChoiceField)base.Fields[chpassenger];
			}
		}
		

		#endregion



		#region Accessors (Links)


		///<summary>Доступное свойство для ссылки CovidRegistryReg</summary>
		public COVID_REGISTRY_REG CovidRegistryReg
		{
			get
			{
				// Link getters unwrap the field's Value and cast it to the linked type, so an
				// unset link whose Value is null comes back as null; setters store the object in
				// the same field.
				return (COVID_REGISTRY_REG)base.Fields[pCovidRegistryReg].Value;
			}
			set
			{
				base.Fields[pCovidRegistryReg].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки departure_country</summary>
		public EHR_RUS_O00015 departure_country
		{
			get
			{
				return (EHR_RUS_O00015)base.Fields[pdeparture_country].Value;
			}
			set
			{
				base.Fields[pdeparture_country].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки arrival_point</summary>
		public EHR_RUS_O00015 arrival_point
		{
			get
			{
				return (EHR_RUS_O00015)base.Fields[parrival_point].Value;
			}
			set
			{
				base.Fields[parrival_point].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки transport_id</summary>
		public EHR_RUS_J12OD1T10J transport_id
		{
			get
			{
				return (EHR_RUS_J12OD1T10J)base.Fields[ptransport_id].Value;
			}
			set
			{
				base.Fields[ptransport_id].Value = value;
			}
		}
		

		#endregion
		
		
		
		#region Accessors (Collections)


		///<summary>Доступное свойство для коллекции MovementRequests</summary>
		public ChildList MovementRequests
		{
			get
			{
				// InternalValidate excludes this name from its check, so entries in
				// MovementRequests alone do not count as filled data.
				return (ChildList)base.Fields[cMovementRequests];
			}
		}
		

		#endregion



		#region Static



		///<summary>Создать экземпляр объекта</summary>
		public static COVID_REGISTRY_REG_MOVEMENT GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the class-wide GetInstance keyed by
			// _Entity; with one, creation goes through that apartment. isNew is passed through
			// unchanged and defaults to true.
			if (apartment == null) {
				return (COVID_REGISTRY_REG_MOVEMENT)COVID_REGISTRY_REG_MOVEMENT.GetInstance(_Entity, isNew);
			} else {
				return (COVID_REGISTRY_REG_MOVEMENT)apartment.GetInstance(_Entity, isNew);
			}
		}


		///<summary>Получить экземпляр объекта</summary>
		///<param name="primaryKey">Значение первичного ключа объекта</param>
		///<param name="apartment">Коллекция объекта</param>
		public static COVID_REGISTRY_REG_MOVEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Uses the same routing as the creating overload but looks the object up by
			// primaryKey; a call with no arguments reaches the bool overload, since this one
			// requires a key.
			if (apartment == null) {
				return (COVID_REGISTRY_REG_MOVEMENT)COVID_REGISTRY_REG_MOVEMENT.GetInstance(_Entity, primaryKey);
			} else {
				return (COVID_REGISTRY_REG_MOVEMENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}



		#endregion No steps


		#region Custom


		protected override void Initialize()
		{
			// Calling the base first means that the false assigned below is the value that stays,
			// whatever the base sets.
			base.Initialize();
			
			// A non-null Deleted would count as entered data, which is why InternalValidate skips
			// aDeleted by name.
			this.Deleted.Value = false;
			
		}


		///<summary>Валидация</summary>
		///<param name="context">Контекст валидации</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base errors and only adds to them, so failures found by the base are
			// kept.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// Becomes true at the first described attribute that is not calculated, is not the
			// primary key, is not named as the parent link, MovementRequests or Deleted, and whose
			// field is not null.
			bool atLeast = false;
			foreach (IAttributeDescription attrDesc in this.Description.Attributes) {
			
				// The primary key, the parent link and Deleted can all carry values without any
				// movement data being entered. Example: a new record with only CovidRegistryReg
				// set and Deleted false has no qualifying field, so atLeast stays false and the
				// error is written; also setting flight_number stops the loop there with atLeast
				// true.
				if (!attrDesc.IsCalculating && !attrDesc.IsPrimaryKey && attrDesc.Name != pCovidRegistryReg 
                    && attrDesc.Name != cMovementRequests && attrDesc.Name != aDeleted && !this.Fields[attrDesc].IsNull) {
                    atLeast = true;
                    // One filled field is enough, so the scan stops at the first one.
                    break; 
				}
			}
			
			if( !atLeast ) {
				// The message is keyed by the object and siaValidation rather than by a real
				// field, because no single field is to blame.
				result[this, siaValidation] = "Для сохранения необходимо заполнить хотя бы одно поле!"; }
			
			
			
			// The result holds both the base errors and, when raised, the empty-record message.
			return result;
		}


		#endregion No custom steps



		#region Steps



		// Шаги атрибутов
		public static readonly StepString siaCovidRegistryRegMovementID = new StepString("CovidRegistryRegMovementID");
		/// <summary>
		/// Step names equal the caption constants above. Path objects and validation error keys use
		/// them, and siaValidation is the one this class reads itself.
		/// </summary>
		public static readonly StepString siaid = new StepString("id");
		public static readonly StepString siadeparture_date = new StepString("departure_date");
		public static readonly StepString siadeparture_point = new StepString("departure_point");
		public static readonly StepString siaarrival_date = new StepString("arrival_date");
		public static readonly StepString siatransport_detail = new StepString("transport_detail");
		public static readonly StepString siatransport_uin = new StepString("transport_uin");
		public static readonly StepString siaflight_number = new StepString("flight_number");
		public static readonly StepString siavagon_number = new StepString("vagon_number");
		public static readonly StepString siaseat = new StepString("seat");
		public static readonly StepString siatransport_in = new StepString("transport_in");
		public static readonly StepString siamovement = new StepString("movement");
		public static readonly StepString siaDeleted = new StepString("Deleted");
		public static readonly StepString siaValidation = new StepString("Validation");



		// Шаги свойств
		public static readonly StepString sichroute = new StepString("route");
		public static readonly StepString sichpassenger = new StepString("passenger");

		// Значения свойств
		public static class _route
		{
			/// <summary>
			/// Codes 0 and 1 defined for the route choice; nothing in this class compares against
			/// them.
			/// </summary>
			public const int _0 = 0 ;
			public const int _1 = 1 ;
			
		}
		public static class _passenger
		{
			/// <summary>
			/// Codes 0 and 1 defined for the passenger choice; nothing in this class compares
			/// against them.
			/// </summary>
			public const int _0 = 0 ;
			public const int _1 = 1 ;
			
		}


		// Шаги ссылок
		public static readonly StepString sipCovidRegistryReg = new StepString("CovidRegistryReg");
		/// <summary>
		/// Link step names matching the link captions, for building paths through these links.
		/// </summary>
		public static readonly StepString sipdeparture_country = new StepString("departure_country");
		public static readonly StepString siparrival_point = new StepString("arrival_point");
		public static readonly StepString siptransport_id = new StepString("transport_id");



		// Шаги коллекций
		public static readonly StepString sicMovementRequests = new StepString("MovementRequests");


		#endregion No steps
	}
}
