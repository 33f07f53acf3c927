using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Entity wrapper that links a pre-anaesthesia exam to an implants record. It is built the same
	/// way as the allergy link, with one reference fewer.
	/// </summary>
	[Serializable]
	public class PRE_ANESTHESIOLOG_IMPLANTS_LINK: AKUZDataObject
	{
		#region Метаданные
		
		/// <summary>Имя поля "PreAnesthesiologImplantsLinkID"</summary>/// <summary>Связка с имплантами. Мета данные. </summary>
		public const string aPreAnesthesiologImplantsLinkID = "PreAnesthesiologImplantsLinkID";
		/// <summary>Имя поля "EhrRus9pdrcq63tv"</summary>/// <summary>Импланты. Мета данные. </summary>
		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
		/// <summary>Имя поля "AnestesiologPreExamination"</summary>/// <summary>Предварительный осмотр анестезиологом. Мета данные. </summary>
		public const string pAnestesiologPreExamination = "AnestesiologPreExamination";
		/// <summary>Описание объекта (для интерфейса пользователя)</summary>
		public const string ObjectDescription = "Связка с имплантами";
		/// <summary>Идентификатор типа объекта</summary>
		public const string _Entity = "AKUZ.PRE_ANESTHESIOLOG_IMPLANTS_LINK";
		#endregion
		/// <summary>Конструктор объекта</summary>
		public  PRE_ANESTHESIOLOG_IMPLANTS_LINK():base("AKUZ.PRE_ANESTHESIOLOG_IMPLANTS_LINK")
		{
		}
		/// <summary>
		/// KernelGetObject() uses this to create an instance under the current DataName.
		/// </summary>
		protected PRE_ANESTHESIOLOG_IMPLANTS_LINK(string DataName): base(DataName) { }
		
		/// <summary>Конструктор для приложения интеграции(с указанными квартирой и PK)</summary>
		protected PRE_ANESTHESIOLOG_IMPLANTS_LINK(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		/// <summary>Конструктор для создания через сериализацию</summary>
		protected PRE_ANESTHESIOLOG_IMPLANTS_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning the concrete type lets objects made by the base pass the casts in
			// GetInstance.
			return new PRE_ANESTHESIOLOG_IMPLANTS_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PRE_ANESTHESIOLOG_IMPLANTS_LINK(DataName);
		}
		#region Описание полей сущности
		/// <summary>Поле для доступа к данным "Связка с имплантами"</summary>
		/// <summary>Связка с имплантами</summary>
		public GuidField PreAnesthesiologImplantsLinkID
		{
			get { return (GuidField)Fields[aPreAnesthesiologImplantsLinkID]; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Импланты"</summary>
		/// <summary>Импланты</summary>
		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
		{
			// This is a direct cast. An unset reference reads as null, and another type throws
			// InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_9PDRCQ63TV)Fields[pEhrRus9pdrcq63tv].Value; }
			set {  Fields[pEhrRus9pdrcq63tv].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Предварительный осмотр анестезиологом"</summary>
		/// <summary>Предварительный осмотр анестезиологом</summary>
		public ANESTESIOLOG_PRE_EXAMINATION AnestesiologPreExamination
		{
			// The allergy link uses the same field name for its exam reference.
			get { return (ANESTESIOLOG_PRE_EXAMINATION)Fields[pAnestesiologPreExamination].Value; }
			set {  Fields[pAnestesiologPreExamination].Value = value; }
		}

		/// <summary>Функция получения/создания объекта сущноcти</summary>
		/// <param name="isNew">Флаг creation object (false - только GetObject even if not found, true - GetObject if found else Request)</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRE_ANESTHESIOLOG_IMPLANTS_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments lands here with isNew = true. A null apartment uses
			// the inherited static lookup.
			return (apartment != null ? (PRE_ANESTHESIOLOG_IMPLANTS_LINK)apartment.GetInstance(_Entity, isNew) : (PRE_ANESTHESIOLOG_IMPLANTS_LINK)GetInstance(_Entity, isNew));
		}
		
		/// <summary>Функция получения объекта сущноcти</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRE_ANESTHESIOLOG_IMPLANTS_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Bool arguments bind to the other overload. A mismatched type throws
			// InvalidCastException.
			return (apartment != null ? (PRE_ANESTHESIOLOG_IMPLANTS_LINK)apartment.GetInstance(_Entity, primaryKey) : (PRE_ANESTHESIOLOG_IMPLANTS_LINK)GetInstance(_Entity, primaryKey));
		}
		#endregion Описание полей сущности
		
		#region Имена полей для выражений
		/// <summary>
		/// These literals must be kept equal to the constants by hand.
		/// </summary>
		public static readonly StepString siaPreAnesthesiologImplantsLinkID = new StepString("PreAnesthesiologImplantsLinkID");
		public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");
		public static readonly StepString sipAnestesiologPreExamination = new StepString("AnestesiologPreExamination");
		#endregion Имена полей для выражений
		
	}

}
