/*
 * Defines the entity for a medical organisation's air ambulance service: typed accessors over a
 * field store keyed by name, two factory methods, defaults set on creation, and validation rules.
 * Every property reads this.Fields by one of the string constants below. The StepString paths
 * built from those same constants name the fields when required attributes are listed and when
 * validation errors are recorded. GetInstance creates or looks up an object through an Apartment
 * when one is given, and through BaseObject otherwise. GetRequiredAttributes declares which paths
 * are required, and InternalValidate enforces them, including rules that depend on the helipad
 * counts and on the type of each child address record.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using PriteTra;

namespace AKUZ.Entities 
{
	/// <summary>
	/// Служба санитарной авиации МО.<br />
	/// </summary>
	[Serializable]
	public class FRMO_airAmbulance : AKUZDataObject 
	{
    #region Поля 		
		/// <summary>
		/// These constants are the keys into this.Fields. The properties, the StepString paths and
		/// the validation error entries all reuse them, so renaming one value changes the key in
		/// every one of those places at once.
		/// </summary>
		public const string aFrmoAirAmbulanceID = "FrmoAirAmbulanceID";
		public const string aairAmbulanceId = "airAmbulanceId";
		public const string aairAmbulanceName = "airAmbulanceName";
		public const string aaddressLatitude = "addressLatitude";
		public const string aaddressLongitude = "addressLongitude";
		public const string ahasHelicopter = "hasHelicopter";
		public const string anightStart = "nightStart";
		public const string anightStartPossibility = "nightStartPossibility";
		public const string ahelipadCount = "helipadCount";
		public const string ahelipadNightStart = "helipadNightStart";
		public const string aweightRestrictions = "weightRestrictions";
		public const string afarHelipadCount = "farHelipadCount";
		public const string afarHelipadNightStart = "farHelipadNightStart";
		public const string afarHelipadWeightRestrictions = "farHelipadWeightRestrictions";
		public const string areanimationHelipadCount = "reanimationHelipadCount";
		public const string anonReanimationHelipadCount = "nonReanimationHelipadCount";
		public const string areanimobileCount = "reanimobileCount";
		public const string adepartCode = "departCode";
		public const string adepartName = "departName";
		public const string acreateDate = "createDate";
		public const string amodifyDate = "modifyDate";
		public const string chhelicopterEquipment = "helicopterEquipment";
		public const string chreanimobileEquipment = "reanimobileEquipment";
		public const string chObjectStatus = "ObjectStatus";
		/// <summary>
		/// Unlike the plain field keys, this key and the next two lead to fields whose Value holds
		/// a related entity object. The two keys after them lead to fields that are themselves
		/// child lists.
		/// </summary>
		public const string pFrmoMo = "FrmoMo";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string lFrmoAddress = "FrmoAddress";
		public const string cFrmoHelipadAddressess = "FrmoHelipadAddressess";
		public const string cFrmoReanimobileAddressess = "FrmoReanimobileAddressess";
		public const string ObjectDescription = "Служба санитарной авиации МО";
		/// <summary>
		/// This is the entity name GetInstance passes to the factories. The public constructor
		/// passes the same literal to the base.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_airAmbulance";
    #endregion
		/// <summary>
		/// Конструктор для создания экземпляров класса
		/// </summary>
		public FRMO_airAmbulance():base("AKUZ.FRMO_airAmbulance"){}
		/// <summary>
		/// Keeps the entity name the caller supplies, so the parameterless KernelGetObject can
		/// clone an instance under the current DataName.
		/// </summary>
		protected FRMO_airAmbulance(string DataName) : base(DataName){}
		/// <summary>
		/// This is the constructor KernelGetObject uses when the base machinery needs an instance
		/// bound to a description, an apartment and a primary key value.
		/// </summary>
		protected FRMO_airAmbulance(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}
		/// <summary>
		/// Passes serialization data straight to the base, which matches the constructor signature
		/// that the [Serializable] pattern expects for deserialization.
		/// </summary>
		protected FRMO_airAmbulance(SerializationInfo info, StreamingContext context) : base(info, context)	{}

        /// <summary>
        /// Overridden so that objects made through this hook are FRMO_airAmbulance rather than a
        /// base type. A subclass that does not override it in turn would receive instances of this
        /// class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_airAmbulance(od, apartment, pkValue);
		}

        /// <summary>
        /// Reuses this.DataName, so the new object carries the same entity name as the instance it
        /// was created from.
        /// </summary>
        protected override BaseObject KernelGetObject()
		{
			return new FRMO_airAmbulance(this.DataName);
		}

				/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public GuidField FrmoAirAmbulanceID { get { return (GuidField)this.Fields[aFrmoAirAmbulanceID]; } }
		/// <summary>
		/// Код службы
		/// </summary>
		public StringField airAmbulanceId { get { return (StringField)this.Fields[aairAmbulanceId]; } }
		/// <summary>
		/// Наименование службы
		/// </summary>
		public StringField airAmbulanceName { get { return (StringField)this.Fields[aairAmbulanceName]; } }
		/// <summary>
		/// Широта подстанции
		/// </summary>
		public DecimalField addressLatitude { get { return (DecimalField)this.Fields[aaddressLatitude]; } }
		/// <summary>
		/// Долгота подстанции
		/// </summary>		
		public DecimalField addressLongitude { get { return (DecimalField)this.Fields[aaddressLongitude]; } }
		/// <summary>
		/// Наличие вертолёта
		/// </summary>
		public BoolField hasHelicopter { get { return (BoolField)this.Fields[ahasHelicopter]; } }
		/// <summary>
		/// Начало работы в светлое время суток
		/// </summary>
		public BoolField nightStart { get { return (BoolField)this.Fields[anightStart]; } }
		/// <summary>
		/// Возможность вылета (светлое время суток, сут)
		/// </summary>
		public IntField nightStartPossibility { get { return (IntField)this.Fields[anightStartPossibility]; } }
		/// <summary>
		/// Количество вертолётных площадок
		/// </summary>
		public IntField helipadCount { get { return (IntField)this.Fields[ahelipadCount]; } }
		/// <summary>
		/// Возможность перевозки в тёмное время суток
		/// </summary>
		public IntField helipadNightStart { get { return (IntField)this.Fields[ahelipadNightStart]; } }
		/// <summary>
		/// Ограничения по весу пассажира (кг)
		/// </summary>
		public IntField weightRestrictions { get { return (IntField)this.Fields[aweightRestrictions]; } }
		/// <summary>
		/// Кол-во  вертолетных площадок (на определённом расстоянии от подстанции ССМП)
		/// </summary>
		public IntField farHelipadCount { get { return (IntField)this.Fields[afarHelipadCount]; } }
		/// <summary>
		/// Возможность перевозки в тёмное время суток
		/// </summary>
		public IntField farHelipadNightStart { get { return (IntField)this.Fields[afarHelipadNightStart]; } }
		/// <summary>
		/// Ограничения по весу пассажира (кг)
		/// </summary>
		public IntField farHelipadWeightRestrictions { get { return (IntField)this.Fields[afarHelipadWeightRestrictions]; } }
		/// <summary>
		/// Кол-во реанимационных вертолётных площадок (на определённом расстоянии от подстанции ССМП)
		/// </summary>
		public IntField reanimationHelipadCount { get { return (IntField)this.Fields[areanimationHelipadCount]; } }
		/// <summary>
		/// Кол-во нереанимационных вертолётных площадок (на определённом расстоянии от подстанции ССМП)
		/// </summary>
		public IntField nonReanimationHelipadCount { get { return (IntField)this.Fields[anonReanimationHelipadCount]; } }
		/// <summary>
		/// Кол-во реанимобилей (автомобилей службы медицины катастроф)
		/// </summary>
		public IntField reanimobileCount { get { return (IntField)this.Fields[areanimobileCount]; } }
		/// <summary>
		/// Код службы
		/// </summary>
		public StringField departCode { get { return (StringField)this.Fields[adepartCode]; } }
		/// <summary>
		/// Наименование службы
		/// </summary>
		public StringField departName { get { return (StringField)this.Fields[adepartName]; } }
		/// <summary>
		/// Дата создания записи
		/// </summary>
		public DateTimeField createDate { get { return (DateTimeField)this.Fields[acreateDate]; } }
		/// <summary>
		/// Дата внесения изменений
		/// </summary>
		public DateTimeField modifyDate { get { return (DateTimeField)this.Fields[amodifyDate]; } }
		/// <summary>
		/// Оснащение вертолётов
		/// </summary>
		public ChoiceField helicopterEquipment { get { return (ChoiceField)this.Fields[chhelicopterEquipment]; } }
		/// <summary>
		/// Оснащение реанимобилей
		/// </summary>
		public ChoiceField reanimobileEquipment { get { return (ChoiceField)this.Fields[chreanimobileEquipment]; } }
		/// <summary>
		/// Статус объекта
		/// </summary>
		public ChoiceField ObjectStatus { get { return (ChoiceField)this.Fields[chObjectStatus]; } }
      /// <summary>
		/// Уникальный идентификатор медицинской организации
		/// </summary>
		public FRMO_mo FrmoMo
		{
			// Casts whatever object the field holds. A null value comes back as null, while an
			// object of another type throws InvalidCastException.
			get 
			{		
				return (FRMO_mo)base.Fields[pFrmoMo].Value; 
			}
			set 
			{
				// Stores the related object itself in the field. InternalValidate reports this
				// link as required when it is null.
				base.Fields[pFrmoMo].Value = value;
			}
		}
      /// <summary>
		/// Уникальный идентификатор подразделения МО
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			get 
			{		
				// Same pattern as FrmoMo. InternalValidate checks this link for null.
				return (FRMO_mo_depart)base.Fields[pFrmoMoDepart].Value; 
			}
			set 
			{
				base.Fields[pFrmoMoDepart].Value = value;
			}
		}
      /// <summary>
		/// Уникальный идентификатор адреса
		/// </summary>
		public FRMO_address FrmoAddress
		{
			get 
			{		
				// InternalValidate calls Validate on the object returned here and merges its
				// errors into this object's result.
				return (FRMO_address)base.Fields[lFrmoAddress].Value; 
			}
			set 
			{
				base.Fields[lFrmoAddress].Value = value;
			}
		}
		public ChildList FrmoHelipadAddressess 
		{ 
			get 
			{
				// Returns the field object itself rather than its Value, so callers enumerate and
				// change the child collection in place. InternalValidate expects its items to be
				// FRMO_helipadAddresses and sorts them by their type field.
				return (ChildList)base.Fields[cFrmoHelipadAddressess];
			} 
		} 
		public ChildList FrmoReanimobileAddressess 
		{ 
			get 
			{
				// GetRequiredAttributes attaches the FRMO_helipadAddresses requirement set to this
				// list as well.
				return (ChildList)base.Fields[cFrmoReanimobileAddressess];
			} 
		} 

		/// <summary>
		/// _new - значения первичного ключа не существующего объекта - запись не существует, запрос для добавления.
		/// _old - запись существует
		/// </summary>
		public static FRMO_airAmbulance GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments binds to this overload with isNew = true. A
			// bool passed through a variable typed as object binds to the primary-key overload
			// instead.
			if( apartment == null )
				return (FRMO_airAmbulance)PriteTra.Common.BaseObject.GetInstance( _Entity, isNew );
			else
				return (FRMO_airAmbulance)apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// Возвращает экземпляр объекта по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static FRMO_airAmbulance GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks up an existing object by key. The apartment argument chooses the same route as
			// in the isNew overload.
			if( apartment == null )
				return (FRMO_airAmbulance)PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (FRMO_airAmbulance)apartment.GetInstance( _Entity, primaryKey );
		}

        /// <summary>
        /// Runs base.Initialize first so the base defaults are in place, then overrides or adds
        /// this entity's own defaults.
        /// </summary>
        protected override void Initialize()
		{
		  base.Initialize();
        // The value 1 matches _ObjectStatus._1, so a new record starts in the first listed status.
        ObjectStatus.Value = 1;
        // DateTime.Now is local time, not UTC. modifyDate is not set here and stays at whatever
        // the base leaves.
        createDate.Value = DateTime.Now;

        // Both flags start as false rather than null, so a new record passes any null check on
        // them without the user setting them.
        hasHelicopter.Value = false;
        nightStart.Value = false;
        }

		/// <summary>
		/// Each StepString wraps the matching field key. These static paths serve as keys in the
		/// required-attribute collection and as the second index of the validation error entries.
		/// </summary>
		public static readonly StepString siaFrmoAirAmbulanceID = new StepString(aFrmoAirAmbulanceID); 
		public static readonly StepString siaairAmbulanceId = new StepString(aairAmbulanceId); 
		public static readonly StepString siaairAmbulanceName = new StepString(aairAmbulanceName); 
		public static readonly StepString siaaddressLatitude = new StepString(aaddressLatitude); 
		public static readonly StepString siaaddressLongitude = new StepString(aaddressLongitude); 
		public static readonly StepString siahasHelicopter = new StepString(ahasHelicopter); 
		public static readonly StepString sianightStart = new StepString(anightStart); 
		public static readonly StepString sianightStartPossibility = new StepString(anightStartPossibility); 
		public static readonly StepString siahelipadCount = new StepString(ahelipadCount); 
		public static readonly StepString siahelipadNightStart = new StepString(ahelipadNightStart); 
		public static readonly StepString siaweightRestrictions = new StepString(aweightRestrictions); 
		public static readonly StepString siafarHelipadCount = new StepString(afarHelipadCount); 
		public static readonly StepString siafarHelipadNightStart = new StepString(afarHelipadNightStart); 
		public static readonly StepString siafarHelipadWeightRestrictions = new StepString(afarHelipadWeightRestrictions); 
		public static readonly StepString siareanimationHelipadCount = new StepString(areanimationHelipadCount); 
		public static readonly StepString sianonReanimationHelipadCount = new StepString(anonReanimationHelipadCount); 
		public static readonly StepString siareanimobileCount = new StepString(areanimobileCount); 
		public static readonly StepString siadepartCode = new StepString(adepartCode); 
		public static readonly StepString siadepartName = new StepString(adepartName); 
		public static readonly StepString siacreateDate = new StepString(acreateDate); 
		public static readonly StepString siamodifyDate = new StepString(amodifyDate); 
		public static readonly StepString sichhelicopterEquipment = new StepString(chhelicopterEquipment); 
		public static readonly StepString sichreanimobileEquipment = new StepString(chreanimobileEquipment); 
		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus); 
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo); 
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart); 
		public static readonly StepString silFrmoAddress = new StepString(lFrmoAddress); 
		public static readonly StepString sicFrmoHelipadAddressess = new StepString(cFrmoHelipadAddressess); 
		public static readonly StepString sicFrmoReanimobileAddressess = new StepString(cFrmoReanimobileAddressess); 
		
	#region Значения полей и дополнительные типизированные видимые/программные свойства
		
		/// <summary>
		/// Статус объекта
		/// </summary>
       public static class _ObjectStatus 
		{	
			/// <summary>
			/// Действует
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Закрыта
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Запрещена
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Аннулирована
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Удалена
			/// </summary>
			public const int _5 = 5;
		}
		/// <summary>
		/// Оснащение вертолётов
		/// </summary>
       public static class _helicopterEquipment 
		{	
			/// <summary>
			/// Дефибриллятор наружный автоматический
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Дефибриллятор наружный ручной
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Специализированные носилки с амортизатором
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Дополнительные материалы и оборудование для респираторной и инфузионной поддержи
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// Дополнительные средства  для функционального мониторинга
			/// </summary>
			public const int _16 = 16;
		}
		/// <summary>
		/// Оснащение реанимобилей
		/// </summary>
       public static class _reanimobileEquipment 
		{	
			/// <summary>
			/// Дефибриллятор наружный автоматический
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Дефибриллятор наружный ручной
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Специализированные носилки с амортизатором
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Дополнительные материалы и оборудование для респираторной и инфузионной поддержи
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// Дополнительные средства  для функционального мониторинга
			/// </summary>
			public const int _16 = 16;
		}
		
	#endregion
	
		/// <summary>
		/// Builds on the base set and adds paths only when the context is a ValidationContext. Any
		/// other RequiredAttributeContext gets the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredsPaths = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{         
				// The helipad night-start and weight paths are listed here without condition,
				// whereas InternalValidate demands them only when the matching count is above
				// zero.
				requiredsPaths.Add(siaairAmbulanceName);
				requiredsPaths.Add(sipFrmoMoDepart);
				requiredsPaths.Add(silFrmoAddress);
				requiredsPaths.Add(siaaddressLatitude);
				requiredsPaths.Add(siaaddressLongitude);
				requiredsPaths.Add(siahelipadCount);
				requiredsPaths.Add(siahelipadNightStart);
				requiredsPaths.Add(siaweightRestrictions);
				requiredsPaths.Add(siafarHelipadCount);
				requiredsPaths.Add(siafarHelipadNightStart);
				requiredsPaths.Add(siafarHelipadWeightRestrictions);
				requiredsPaths.Add(sicFrmoHelipadAddressess);
				requiredsPaths.Add(sianonReanimationHelipadCount);
				requiredsPaths.Add(siareanimationHelipadCount);
				requiredsPaths.Add(siareanimobileCount);

				// Nests the required paths of the related entity descriptions under each link
				// path. Both child lists receive the FRMO_helipadAddresses set.
				requiredsPaths.GetCollection(silFrmoAddress).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_address", context));
				requiredsPaths.GetCollection(sicFrmoHelipadAddressess).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_helipadAddresses", context));
				requiredsPaths.GetCollection(sicFrmoReanimobileAddressess).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_helipadAddresses", context));      
			} 
			return requiredsPaths;
		}

		/// <summary>
		/// The body is empty and does not call base, so none of the base implementation's commands
		/// are added for this entity.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		/// <summary>
		/// Starts from the base errors and adds one entry per failed rule. Each entry is keyed by
		/// this object plus a StepString path.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// When the context is null, none of the checks below run and only the base errors come
			// back.
			if(context != null)
			{
				// Every missing required value gets the same "Обязательное поле" message under its
				// own path.
				if(this.airAmbulanceName.IsNull)
				{
					errors[this, siaairAmbulanceName] = "Обязательное поле";
				}      
				if(FrmoMoDepart == null)
				{
					errors[this, sipFrmoMoDepart] = "Обязательное поле";
				}      
				if(FrmoAddress == null)
				{
					errors[this, silFrmoAddress] = "Обязательное поле";
				}      
				if(this.addressLatitude.IsNull)
				{
					errors[this, siaaddressLatitude] = "Обязательное поле";
				}      
				if(this.addressLongitude.IsNull)
				{
					errors[this, siaaddressLongitude] = "Обязательное поле";
				}      
				if(this.helipadCount.IsNull)
				{
					errors[this, siahelipadCount] = "Обязательное поле";
				}      
				// The IsNull test comes first so Value is read only when set. Take helipadCount =
				// 0: helipadNightStart and weightRestrictions may stay null with no error. With
				// helipadCount = 2, both are required. A null count has already been reported
				// above and skips these dependent checks.
				if(!this.helipadCount.IsNull && this.helipadCount.Value>0)
				{
					if(this.helipadNightStart.IsNull)
					{
						errors[this, siahelipadNightStart] = "Обязательное поле";
					}      
					if(this.weightRestrictions.IsNull)
					{
						errors[this, siaweightRestrictions] = "Обязательное поле";
					}      
				}
				if(this.farHelipadCount.IsNull)
				{
					errors[this, siafarHelipadCount] = "Обязательное поле";
				}      
				// Same dependency as for helipadCount, applied to the far-helipad count and its
				// night-start and weight fields.
				if(!this.farHelipadCount.IsNull && this.farHelipadCount.Value>0)
				{
					if(this.farHelipadNightStart.IsNull)
					{
						errors[this, siafarHelipadNightStart] = "Обязательное поле";
					}      
					if(this.farHelipadWeightRestrictions.IsNull)
					{
						errors[this, siafarHelipadWeightRestrictions] = "Обязательное поле";
					}      
				}
				// These flags record which kinds of address appear among the child records of
				// FrmoHelipadAddressess.
				var isHelipadAddressExist = false;
				var isReanimobileAddressExist = false;

				// Each item is cast to FRMO_helipadAddresses as the loop runs, so an element of
				// another type throws InvalidCastException.
				foreach ( FRMO_helipadAddresses item in FrmoHelipadAddressess)
				{
					// Items with a null type count toward neither flag. A list holding only such
					// items fails both checks below.
					if(!item.type.IsNull)
					{
						// A type of 0 marks a helipad address, and any other non-null value marks
						// a reanimobile address.
						if(item.type.Value == 0)
						{
							isHelipadAddressExist = true;
						}
						else
						{
							isReanimobileAddressExist = true;
						}
					}
				}
				// An empty list fails both this check and the next one.
				if(!isHelipadAddressExist)
				{
					errors[this, sicFrmoHelipadAddressess] = "Необходимо указать адрес для вертолетной площадки";
				}   
				if(!isReanimobileAddressExist)
				{
					// Writes under the same key as the helipad message above, so the combined text
					// carries both messages. With an empty list, the entry reads "Необходимо
					// указать адрес для вертолетной площадки. Необходимо указать адрес для
					// размещения реанимобиля". With one type-0 item, it holds only the reanimobile
					// sentence.
					errors[this, sicFrmoHelipadAddressess] = (isHelipadAddressExist ? "" : "Необходимо указать адрес для вертолетной площадки. ") + "Необходимо указать адрес для размещения реанимобиля";
				}   
				if(this.reanimationHelipadCount.IsNull)
				{
					errors[this, siareanimationHelipadCount] = "Обязательное поле";
				}      
				if(this.nonReanimationHelipadCount.IsNull)
				{
					errors[this, sianonReanimationHelipadCount] = "Обязательное поле";
				}      
				if(this.reanimobileCount.IsNull)
				{
					errors[this, siareanimobileCount] = "Обязательное поле";
				}      
				// The nested address is validated only when it is set. A null address was already
				// reported as a required field.
				if(FrmoAddress != null)
				{
					errors.Join(FrmoAddress.Validate(context));
				}
				// Validates each item of the helipad list with the same context and merges its
				// errors into the result.
				foreach ( FRMO_helipadAddresses item in FrmoHelipadAddressess)
				{
					errors.Join(item.Validate(context));
				}
			}
			// Returns the base errors plus every entry added above. An object that passes all
			// checks still returns the base collection.
			return errors;
		}    
	}
}
