using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// One call that informs a patient about hospitalization under a referral. Unlike the link
	/// entities, this class overrides Initialize to give new objects default values.
	/// </summary>
	[Serializable]
	public class REFFERAL_CALL_INFO: AKUZDataObject
	{
		#region Метаданные
		
		/// <summary>Имя поля "RefferalCallInfoID"</summary>/// <summary>Кому сделано информирвание о госпитализации. Мета данные. </summary>
		public const string aRefferalCallInfoID = "RefferalCallInfoID";
		/// <summary>Имя поля "DateTimeCall"</summary>/// <summary>Дата время звонка. Мета данные. </summary>
		public const string aDateTimeCall = "DateTimeCall";
		/// <summary>Имя поля "OrderNumber"</summary>/// <summary>Номер попытки. Мета данные. </summary>
		public const string aOrderNumber = "OrderNumber";
		/// <summary>Имя поля "WhoAnswered"</summary>/// <summary>Кому сделано информирвание о госпитализации. Мета данные.  . </summary>
		public const string chWhoAnswered = "WhoAnswered";
		/// <summary>Имя поля "Result"</summary>/// <summary>Результат. Мета данные.  . </summary>
		public const string chResult = "Result";
		/// <summary>Имя поля "HospitalizationReferral"</summary>/// <summary>Направление на госпитализацию. Мета данные. </summary>
		public const string pHospitalizationReferral = "HospitalizationReferral";
		/// <summary>Имя поля "Users"</summary>/// <summary>Мотаданые обращения к сущности ИС "пользователи"</summary>
		public const string pUsers = "Users";
		/// <summary>Описание объекта (для интерфейса пользователя)</summary>
		public const string ObjectDescription = "Информация об информировании пациента о госпитализации";
		/// <summary>Идентификатор типа объекта</summary>
		public const string _Entity = "AKUZ.REFFERAL_CALL_INFO";
		#endregion
		/// <summary>Конструктор объекта</summary>
		public  REFFERAL_CALL_INFO():base("AKUZ.REFFERAL_CALL_INFO")
		{
		}
		/// <summary>
		/// KernelGetObject() uses this to create an instance under the current DataName.
		/// </summary>
		protected REFFERAL_CALL_INFO(string DataName): base(DataName) { }
		
		/// <summary>Конструктор для приложения интеграции(с указанными квартирой и PK)</summary>
		protected REFFERAL_CALL_INFO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		/// <summary>Конструктор для создания через сериализацию</summary>
		protected REFFERAL_CALL_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning the concrete type lets the GetInstance casts succeed on objects built by
			// the base.
			return new REFFERAL_CALL_INFO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new REFFERAL_CALL_INFO(DataName);
		}
		#region Описание полей сущности
		/// <summary>Поле для доступа к данным "Кому сделано информирвание о госпитализации"</summary>
		/// <summary>Кому сделано информирвание о госпитализации</summary>
		public GuidField RefferalCallInfoID
		{
			get { return (GuidField)Fields[aRefferalCallInfoID]; }
		}

		/// <summary>Поле для доступа к данным "Дата время звонка"</summary>
		/// <summary>Дата время звонка</summary>
		public DateTimeField DateTimeCall
		{
			get { return (DateTimeField)Fields[aDateTimeCall]; }
		}

		/// <summary>Поле для доступа к данным "Номер попытки"</summary>
		/// <summary>Номер попытки</summary>
		public IntField OrderNumber
		{
			get { return (IntField)Fields[aOrderNumber]; }
		}

		/// <summary>Поле для доступа к выборочным данным "Кому сделано информирвание о госпитализации"</summary>
		/// <summary>Кому сделано информирвание о госпитализации</summary>
		public ChoiceField WhoAnswered
		{
			get { return (ChoiceField)Fields[chWhoAnswered]; }
		}

		/// <summary>Поле для доступа к выборочным данным "Результат"</summary>
		/// <summary>Результат</summary>
		public ChoiceField Result
		{
			get { return (ChoiceField)Fields[chResult]; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Направление на госпитализацию"</summary>
		/// <summary>Направление на госпитализацию</summary>
		public HOSPITALIZATION_REFERRAL HospitalizationReferral
		{
			// This is a direct cast. An unset referral reads as null, and another type throws
			// InvalidCastException.
			get { return (HOSPITALIZATION_REFERRAL)Fields[pHospitalizationReferral].Value; }
			set {  Fields[pHospitalizationReferral].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Мотаданые обращения к сущности ИС "пользователи""</summary>
		/// <summary>Мотаданые обращения к сущности ИС "пользователи"</summary>
		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set {  Fields[pUsers].Value = value; }
		}

		/// <summary>Функция получения/создания объекта сущноcти</summary>
		/// <param name="isNew">Флаг creation object (false - только GetObject even if not found, true - GetObject if found else Request)</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static REFFERAL_CALL_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments binds here with isNew = true. A null apartment uses the
			// inherited static lookup.
			return (apartment != null ? (REFFERAL_CALL_INFO)apartment.GetInstance(_Entity, isNew) : (REFFERAL_CALL_INFO)GetInstance(_Entity, isNew));
		}
		
		/// <summary>Функция получения объекта сущноcти</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static REFFERAL_CALL_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment != null ? (REFFERAL_CALL_INFO)apartment.GetInstance(_Entity, primaryKey) : (REFFERAL_CALL_INFO)GetInstance(_Entity, primaryKey));
		}
		#endregion Описание полей сущности
		
		#region Имена полей для выражений
		/// <summary>
		/// These literals duplicate the constants and must be renamed together.
		/// </summary>
		public static readonly StepString siaRefferalCallInfoID = new StepString("RefferalCallInfoID");
		public static readonly StepString siaDateTimeCall = new StepString("DateTimeCall");
		public static readonly StepString siaOrderNumber = new StepString("OrderNumber");
		public static readonly StepString sichWhoAnswered = new StepString("WhoAnswered");
		public static readonly StepString sichResult = new StepString("Result");
		public static readonly StepString sipHospitalizationReferral = new StepString("HospitalizationReferral");
		public static readonly StepString sipUsers = new StepString("Users");
		#endregion Имена полей для выражений
		
		#region Описание перечислений класса
		/// <summary>
		/// The numbers Result holds. Initialize writes 1, so changing a number here changes what
		/// that default and existing values mean.
		/// </summary>
		public static class _Result
		{
			/// <summary>Нет ответа</summary>
			public const int _0 = 0;
			/// <summary>Принят на госпитализацию</summary>
			public const int _1 = 1;
			/// <summary>Не принят на госпитализацию</summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// The numbers WhoAnswered holds. Initialize writes 0, so renumbering shifts that default
		/// to another choice.
		/// </summary>
		public static class _WhoAnswered
		{
			/// <summary>Пациент</summary>
			public const int _0 = 0;
			/// <summary>Родственники/Опекуны</summary>
			public const int _1 = 1;
			/// <summary>Другое</summary>
			public const int _2 = 2;
		}
		#endregion Описание перечислений класса
		
		/// <summary>Инициализация объекта</summary>
		protected override void Initialize()
		{
			// This is called first so that the defaults below are written after base
			// initialization.
			base.Initialize();
			
			// 1 is _Result._1, accepted for hospitalization, not 0, no answer. A call saved
			// without changes is recorded as accepted.
			this.Result.Value = 1;
			// 0 is _WhoAnswered._0, the patient.
			this.WhoAnswered.Value = 0;
			// The time is taken when the object is initialized, not when it is saved.
			this.DateTimeCall.Value = LocalConfiguration.GetDateTime();
			// The attempt number starts at 0. Nothing here raises it for later calls on the same
			// referral.
			this.OrderNumber.Value = 0;
			// The user is the one current at initialization, not necessarily the one who saves the
			// record.
			this.Users = LocalConfiguration.CurrentUser;
		}	}

}
