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
		/// Рекомендации для беременной
		/// </summary>
	[Serializable]
	public class PREGNANT_RECOMENDATIONS : AKUZDataObject
	{
		#region Имена полей
				/// <summary>
		/// ID рекомендаций
		/// </summary>
		public const string aPregnantRecomendationsID = "PregnantRecomendationsID";	
				/// <summary>
		/// Текст рекомендаций
		/// </summary>
		public const string aRecomendationText = "RecomendationText";	
				/// <summary>
		/// Специаальность доктора
		/// </summary>
		public const string aDoctorSpecialty = "DoctorSpecialty";	
				/// <summary>
		/// ФИО доктора
		/// </summary>
		public const string aDoctorFIO = "DoctorFIO";	
				/// <summary>
		/// Дата рекомендации
		/// </summary>
		public const string aRecomendationDate = "RecomendationDate";	
				/// <summary>
		/// Должность
		/// </summary>
		public const string pPost = "Post";	
				/// <summary>
		/// Учреждение
		/// </summary>
		public const string pLpuMain = "LpuMain";	
				/// <summary>
		/// Событие
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";
				/// <summary>
		/// Описание объекта
		/// </summary>
		new public const string ObjectDescription = "Рекомендации для беременной";
				/// <summary>
		/// Имя объекта
		/// </summary>
		new public const string _Entity = "AKUZ.PREGNANT_RECOMENDATIONS";
		
		#endregion

		#region Конструкторы
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public PREGNANT_RECOMENDATIONS()
			: base(_Entity)
		{
		
		}
		
		/// <summary>
		/// Конструктор копирования
		/// </summary>
		protected PREGNANT_RECOMENDATIONS(string DataName)
			: base(DataName)
		{
		
		}
		
		/// <summary>
		/// Used by KernelGetObject to bind the object to its description, apartment and primary
		/// key.
		/// </summary>
		protected PREGNANT_RECOMENDATIONS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The runtime finds it by reflection, so it must not be
		/// removed.
		/// </summary>
		protected PREGNANT_RECOMENDATIONS(SerializationInfo info, StreamingContext context)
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
			// Returns this concrete type, which both GetInstance overloads cast to.
			return new PREGNANT_RECOMENDATIONS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает локальный экземпляр сущности
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Builds a local instance under the same DataName.
			return new PREGNANT_RECOMENDATIONS(DataName);
		}
		
		#endregion
		
		#region Поля объекта

		/// <summary>
		/// ID рекомендаций
		/// </summary>
		public GuidField PregnantRecomendationsID {
			get { return (GuidField)Fields[aPregnantRecomendationsID]; }
		}
					/// <summary>
		/// Текст рекомендаций
		/// </summary>
		public StringField RecomendationText {
			get { return (StringField)Fields[aRecomendationText]; }
		}
					/// <summary>
		/// Специаальность доктора
		/// </summary>
		public StringField DoctorSpecialty {
			get { return (StringField)Fields[aDoctorSpecialty]; }
		}
					/// <summary>
		/// ФИО доктора
		/// </summary>
		public StringField DoctorFIO {
			// The doctor's name and specialty are free text, kept apart from the linked Post
			// object. Nothing in this class ties them together.
			get { return (StringField)Fields[aDoctorFIO]; }
		}
					/// <summary>
		/// Дата рекомендации
		/// </summary>
		public DateTimeField RecomendationDate {
			get { return (DateTimeField)Fields[aRecomendationDate]; }
		}
					/// <summary>
		/// Должность
		/// </summary>
		public POST Post {
			// Unlike PREGNANT_PROFILE, nothing here fills Post from LocalConfiguration, so setting
			// it is left to callers.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
					/// <summary>
		/// Учреждение
		/// </summary>
		public LPU_MAIN LpuMain {
			// The institution and the event are separate links. Each is read and written through
			// its field's Value with no checks here.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
					/// <summary>
		/// Событие
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent {
			get { return (MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value; }
			set { Fields[pMotherhoodEvent].Value = value; }
		}
					
		#endregion
		
		#region Объекты прикладных типов
		
		/// <summary>
		/// isNew is passed through unchanged. With no apartment the global BaseObject registry is
		/// used; otherwise the apartment's scope is.
		/// </summary>
		public static PREGNANT_RECOMENDATIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_RECOMENDATIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);			
			} else {
				return (PREGNANT_RECOMENDATIONS)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Finds an existing record by key. A stored object of another type under this entity name
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public static PREGNANT_RECOMENDATIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null) {
				return (PREGNANT_RECOMENDATIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (PREGNANT_RECOMENDATIONS)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
		
		#region Шаги для выражений
				/// <summary>
		/// ID рекомендаций
		/// </summary>
		public static readonly StepString siaPregnantRecomendationsID = new StepString("PregnantRecomendationsID");		
				/// <summary>
		/// Текст рекомендаций
		/// </summary>
		public static readonly StepString siaRecomendationText = new StepString("RecomendationText");		
				/// <summary>
		/// Специаальность доктора
		/// </summary>
		public static readonly StepString siaDoctorSpecialty = new StepString("DoctorSpecialty");		
				/// <summary>
		/// ФИО доктора
		/// </summary>
		public static readonly StepString siaDoctorFIO = new StepString("DoctorFIO");		
				/// <summary>
		/// Дата рекомендации
		/// </summary>
		public static readonly StepString siaRecomendationDate = new StepString("RecomendationDate");		
				/// <summary>
		/// Должность
		/// </summary>
		public static readonly StepString sipPost = new StepString("Post");		
				/// <summary>
		/// Учреждение
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");		
				/// <summary>
		/// Событие
		/// </summary>
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");			
		#endregion
	}
}
