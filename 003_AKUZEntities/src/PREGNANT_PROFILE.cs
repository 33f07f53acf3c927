using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
		/// <summary>
		/// Анкета беременной
		/// </summary>
	[Serializable]
	public class PREGNANT_PROFILE : AKUZDataObject
	{
		#region Имена полей
				/// <summary>
		/// ID анкеты
		/// </summary>
		public const string aPregnantProfileID = "PregnantProfileID";	
				/// <summary>
		/// Дата создания анкеты
		/// </summary>
		public const string aDate = "Date";	
				/// <summary>
		/// Срок гестации
		/// </summary>
		public const string aGestationalAge = "GestationalAge";	
				/// <summary>
		/// Событие
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";	
				/// <summary>
		/// Пользователь
		/// </summary>
		public const string pUsers = "Users";	
				/// <summary>
		/// Должность
		/// </summary>
		public const string pPosts = "Posts";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Анкета беременной";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_PROFILE";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_PROFILE()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_PROFILE(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// Binds the object to its description, apartment and key for KernelGetObject. Nothing is
		/// added beyond the base.
		/// </summary>
		protected PREGNANT_PROFILE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Restores a serialized questionnaire. The runtime calls it by reflection.
		/// </summary>
		protected PREGNANT_PROFILE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		
		}
		
		/// <summary>
		/// Возвращает объект сущности. Используется для получения единственного экземпляра объекта из последовательности объектов OBJECT_US
		/// </summary>
		/// <param name="od">Описание объекта, по которому создается БЕ-объект</param>
		/// <param name="apartment">Раздел, в зоне видимости которого находится БЕ-объект</param>
		/// <param name="pkValue">Значения ПК</param>
		/// <returns>Возвращает объект сущности</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns PREGNANT_PROFILE so the casts in GetInstance hold.
			return new PREGNANT_PROFILE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PREGNANT_PROFILE(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// ID анкеты
		/// </summary>
		public GuidField PregnantProfileID {
			get { return (GuidField)Fields[aPregnantProfileID]; }
		}
					/// <summary>
		/// Дата создания анкеты
		/// </summary>
		public DateTimeField Date {
			get { return (DateTimeField)Fields[aDate]; }
		}
					/// <summary>
		/// Событие
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent {
			get { return (MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value; }
			set { Fields[pMotherhoodEvent].Value = value; }
		}
					/// <summary>
		/// Пользователь
		/// </summary>
		public USERS Users {
			// The user is a linked USERS object. Initialize fills it from
			// LocalConfiguration.CurrentUser.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
					/// <summary>
		/// Должность
		/// </summary>
		public POST Posts {
			get { return (POST)Fields[pPosts].Value; }
			set { Fields[pPosts].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// isNew is passed through. A null apartment selects the global BaseObject registry over
		/// the apartment's scope.
		/// </summary>
		public static PREGNANT_PROFILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_PROFILE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_PROFILE)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Key lookup with the same apartment rule. The cast throws if a different type comes back.
		/// </summary>
		public static PREGNANT_PROFILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_PROFILE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_PROFILE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	
		#region Методы объекта
		
		/// <summary>
		/// Calls base.Initialize first so the current user and post assigned next overwrite
		/// whatever the base sets. Swapping the order would let the base win.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// User and post are copied from LocalConfiguration when Initialize runs. Nothing in
			// this class updates them if the current user changes later.
			Users = LocalConfiguration.CurrentUser;
			Posts = LocalConfiguration.CurrentPost;
		}
		
		#endregion
		
		#region Шаги для выражений
				/// <summary>
		/// ID анкеты
		/// </summary>
		public static readonly StepString siaPregnantProfileID = new StepString("PregnantProfileID");		
				/// <summary>
		/// Дата создания анкеты
		/// </summary>
		public static readonly StepString siaDate = new StepString("Date");		
				/// <summary>
		/// Срок гестации
		/// </summary>
		public static readonly StepString siaGestationalAge = new StepString("GestationalAge");		
				/// <summary>
		/// Событие
		/// </summary>
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");		
				/// <summary>
		/// Пользователь
		/// </summary>
		public static readonly StepString sipUsers = new StepString("Users");		
				/// <summary>
		/// Должность
		/// </summary>
		public static readonly StepString sipPosts = new StepString("Posts");			
		#endregion
	}
}
