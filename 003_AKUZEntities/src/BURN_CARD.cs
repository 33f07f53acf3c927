using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Карта ожогов
	/// </summary>
	[Serializable]
	public partial class BURN_CARD : AKUZDataObject
    {
		#region Поля

		/// <summary>
		/// Карта ожогов ID
		/// </summary>
		public const string aBurnCardID = "BurnCardID";

		/// <summary>
		/// Актуальная дата и время
		/// </summary>
		public const string aActualeDateTime = "ActualeDateTime";

		/// <summary>
		/// Площадь ожога
		/// </summary>
		public const string aBurnSquare = "BurnSquare";

		/// <summary>
		/// Картинка с нанесенными повреждениями
		/// </summary>
		public const string aBurnPicture = "BurnPicture";

		#region Ссылки

		/// <summary>
		/// Медицинский осмотр
		/// </summary>
		public const string pMedicalExamination = "MedicalExamination";

		/// <summary>
		/// Вызов СМП
		/// </summary>
		public const string pAmbulanceEvent = "AmbulanceEvent";

		/// <summary>
		/// Должность
		/// </summary>
		public const string pPost = "Post";

		#endregion

		/// <summary>
		/// Понятное имя сущности
		/// </summary>
		public const string ObjectDescription = "Карта ожогов";

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.BURN_CARD";

		#endregion
 
		#region Конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public BURN_CARD()
			: base(_Entity)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="DataName">Название сущности</param>
		protected BURN_CARD(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор используется фабричным методом
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		protected BURN_CARD(PriteTra.Description.IObjectDescription od
							, PriteTra.Common.Apartment apartment
							, object pkValue)
			: base(od, apartment, pkValue)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Информация</param>
		/// <param name="context">Контекст</param>
		protected BURN_CARD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <param name="od">Описатели классов плоской иерархии</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od
																, PriteTra.Common.Apartment apartment
																, object pkValue)
		{
			// Builds this exact type, so objects the framework creates for linked data keep the
			// burn card type. A filled pkValue means a load from storage rather than a new object.
			return new BURN_CARD(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than _Entity, so the new object has the same
			// entity name as the one it is made from.
			return new BURN_CARD(DataName);
		} 

		#endregion
	
		#region Свойства

		/// <summary>
		/// Карта ожогов ID
		/// </summary>
		public GuidField BurnCardID
		{
			get { return this.Fields[aBurnCardID] as GuidField; }
		}

		/// <summary>
		/// Актуальная дата и время
		/// </summary>
		public DateTimeField ActualeDateTime
		{
			// Initialize sets this to the full creation date and time, not only the date.
			get { return this.Fields[aActualeDateTime] as DateTimeField; }
		}

		/// <summary>
		/// Площадь ожога
		/// </summary>
		public IntField BurnSquare
		{
			// An IntField, so the area is a whole number. New cards start at 0 rather than null.
			get { return this.Fields[aBurnSquare] as IntField; }
		}

		/// <summary>
		/// Картинка с нанесенными повреждениями
		/// </summary>
		public GZipStringField BurnPicture
		{
			// Typed as GZipStringField; the as-cast yields null if the field under this name is of
			// another field type.
			get { return this.Fields[aBurnPicture] as GZipStringField; }
		}

		#region Ссылки

		/// <summary>
		/// Медицинский осмотр
		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			// A card can link both a medical examination and an ambulance call. Nothing in this
			// type requires exactly one of them to be set.
			get { return (MEDICAL_EXAMINATION)this.Fields[pMedicalExamination].Value;}
			set { this.Fields[pMedicalExamination].Value = value;}
		}

		/// <summary>
		/// Вызов СМП
		/// </summary>
		public AMBULANCE_EVENT AmbulanceEvent
		{
			get { return (AMBULANCE_EVENT)this.Fields[pAmbulanceEvent].Value;}
			set { this.Fields[pAmbulanceEvent].Value = value;}
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			// Direct cast: null passes through as null, but a value of another type throws
			// InvalidCastException.
			get { return (POST)this.Fields[pPost].Value;}
			set { this.Fields[pPost].Value = value;}
		}

		#endregion

		#endregion
		
		#region Методы

		/// <summary>
		/// Создает экземпляр Карта ожогов
		/// </summary>
		/// <param name="isNew">Если true, то объект создается новый. Иначе создается объект соответствующий критерию. Для выборки выставить false</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new BURN_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment a new one is created, so objects from separate calls without one
			// never share an apartment.
			if (apartment == null)
			{
				// A call with no arguments resolves to this overload and yields a new, initialised
				// card.
				return (BURN_CARD)BaseObject.GetInstance(_Entity, isNew);
			}
			
			return (BURN_CARD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр Карта ожогов
		/// </summary>
		/// <param name="primaryKey">Первичный ключ. Если указан критерий выборки, указывается null</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new BURN_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null primaryKey means the card is picked by a selection criterion rather than
				// by key.
				return (BURN_CARD)BaseObject.GetInstance(_Entity, primaryKey);
			}
			
			return (BURN_CARD)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация полей объекта значениями по умолчанию
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults run first, so the values set below replace them.
			base.Initialize();
			
			// Starts the area at 0 so a new card never carries a null area.
			this.BurnSquare.Value = 0;
			// Unlike the protocols' posting date, this keeps the time of day as well.
			this.ActualeDateTime.Value = LocalConfiguration.GetDateTime();
			// Only the post comes from the session; a burn card has no user link to fill in.
			this.Post = LocalConfiguration.CurrentPost;
		}

		#endregion

		#region Степы

		/// <summary>
		/// Карта ожогов ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBurnCardID = new PriteTra.Expression.StepString(@"BurnCardID");

		/// <summary>
		/// Актуальная дата и время
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaActualeDateTime = new PriteTra.Expression.StepString(@"ActualeDateTime");

		/// <summary>
		/// Площадь ожога
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBurnSquare = new PriteTra.Expression.StepString(@"BurnSquare");

		/// <summary>
		/// Картинка с нанесенными повреждениями
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBurnPicture = new PriteTra.Expression.StepString(@"BurnPicture");

		#region Ссылки

		/// <summary>
		/// Медицинский осмотр
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipMedicalExamination = new PriteTra.Expression.StepString(@"MedicalExamination");

		/// <summary>
		/// Вызов СМП
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAmbulanceEvent = new PriteTra.Expression.StepString(@"AmbulanceEvent");

		/// <summary>
		/// Должность
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(@"Post");

		#endregion
		#endregion
	}
}
