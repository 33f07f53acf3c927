using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// Entity wrapper that links a pre-anaesthesia exam to allergy records. The two allergy
	/// references are separate fields. Nothing here requires either one or ties them together.
	/// </summary>
	[Serializable]
	public class PRE_ANESTHESIOLOG_ALLERGIC_LINK: AKUZDataObject
	{
		#region Метаданные
		
		/// <summary>Имя поля "PreAnesthesiologAllergicLinkID"</summary>/// <summary>Связка с аллергией. Мета данные. </summary>
		public const string aPreAnesthesiologAllergicLinkID = "PreAnesthesiologAllergicLinkID";
		/// <summary>Имя поля "EhrRusRs675"</summary>/// <summary>Аллергии, непереносимость. Мета данные. </summary>
		public const string pEhrRusRs675 = "EhrRusRs675";
		/// <summary>Имя поля "EhrRusKpp726"</summary>/// <summary>Аллергии. Мета данные. </summary>
		public const string pEhrRusKpp726 = "EhrRusKpp726";
		/// <summary>Имя поля "AnestesiologPreExamination"</summary>/// <summary>Предварительный осмотр анестезиологом. Мета данные. </summary>
		public const string pAnestesiologPreExamination = "AnestesiologPreExamination";
		/// <summary>Описание объекта (для интерфейса пользователя)</summary>
		public const string ObjectDescription = "Связка с аллергией";
		/// <summary>Идентификатор типа объекта</summary>
		public const string _Entity = "AKUZ.PRE_ANESTHESIOLOG_ALLERGIC_LINK";
		#endregion
		/// <summary>Конструктор объекта</summary>
		public  PRE_ANESTHESIOLOG_ALLERGIC_LINK():base("AKUZ.PRE_ANESTHESIOLOG_ALLERGIC_LINK")
		{
		}
		/// <summary>
		/// KernelGetObject() uses this to create a copy under the current DataName instead of the
		/// default type name.
		/// </summary>
		protected PRE_ANESTHESIOLOG_ALLERGIC_LINK(string DataName): base(DataName) { }
		
		/// <summary>Конструктор для приложения интеграции(с указанными квартирой и PK)</summary>
		protected PRE_ANESTHESIOLOG_ALLERGIC_LINK(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		/// <summary>Конструктор для создания через сериализацию</summary>
		protected PRE_ANESTHESIOLOG_ALLERGIC_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning the concrete type lets the casts in GetInstance succeed for objects built
			// by the base.
			return new PRE_ANESTHESIOLOG_ALLERGIC_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PRE_ANESTHESIOLOG_ALLERGIC_LINK(DataName);
		}
		#region Описание полей сущности
		/// <summary>Поле для доступа к данным "Связка с аллергией"</summary>
		/// <summary>Связка с аллергией</summary>
		public GuidField PreAnesthesiologAllergicLinkID
		{
			get { return (GuidField)Fields[aPreAnesthesiologAllergicLinkID]; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Аллергии, непереносимость"</summary>
		/// <summary>Аллергии, непереносимость</summary>
		public EHR.Entities.EHR_RUS_RS675 EhrRusRs675
		{
			// This is a direct cast. An unset reference gives null, and an object of another type
			// throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_RS675)Fields[pEhrRusRs675].Value; }
			set {  Fields[pEhrRusRs675].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Аллергии"</summary>
		/// <summary>Аллергии</summary>
		public EHR.Entities.EHR_RUS_KPP726 EhrRusKpp726
		{
			get { return (EHR.Entities.EHR_RUS_KPP726)Fields[pEhrRusKpp726].Value; }
			set {  Fields[pEhrRusKpp726].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Предварительный осмотр анестезиологом"</summary>
		/// <summary>Предварительный осмотр анестезиологом</summary>
		public ANESTESIOLOG_PRE_EXAMINATION AnestesiologPreExamination
		{
			// The implants link uses the identical field name for its own exam reference.
			get { return (ANESTESIOLOG_PRE_EXAMINATION)Fields[pAnestesiologPreExamination].Value; }
			set {  Fields[pAnestesiologPreExamination].Value = value; }
		}

		/// <summary>Функция получения/создания объекта сущноcти</summary>
		/// <param name="isNew">Флаг creation object (false - только GetObject even if not found, true - GetObject if found else Request)</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRE_ANESTHESIOLOG_ALLERGIC_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments selects this overload with isNew = true, because bool beats
			// object in overload resolution. A null apartment uses the inherited static lookup.
			return (apartment != null ? (PRE_ANESTHESIOLOG_ALLERGIC_LINK)apartment.GetInstance(_Entity, isNew) : (PRE_ANESTHESIOLOG_ALLERGIC_LINK)GetInstance(_Entity, isNew));
		}
		
		/// <summary>Функция получения объекта сущноcти</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static PRE_ANESTHESIOLOG_ALLERGIC_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument goes to the other overload, never here. A wrong object type throws
			// InvalidCastException.
			return (apartment != null ? (PRE_ANESTHESIOLOG_ALLERGIC_LINK)apartment.GetInstance(_Entity, primaryKey) : (PRE_ANESTHESIOLOG_ALLERGIC_LINK)GetInstance(_Entity, primaryKey));
		}
		#endregion Описание полей сущности
		
		#region Имена полей для выражений
		/// <summary>
		/// These literals repeat the constants above, so a rename must touch both.
		/// </summary>
		public static readonly StepString siaPreAnesthesiologAllergicLinkID = new StepString("PreAnesthesiologAllergicLinkID");
		public static readonly StepString sipEhrRusRs675 = new StepString("EhrRusRs675");
		public static readonly StepString sipEhrRusKpp726 = new StepString("EhrRusKpp726");
		public static readonly StepString sipAnestesiologPreExamination = new StepString("AnestesiologPreExamination");
		#endregion Имена полей для выражений
		
	}

}
