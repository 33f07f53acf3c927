using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

// Шкала Апгар
namespace AKUZ.Entities
{
	// Класс объекта "Шкала Апгар"
	[Serializable]
	public class CDA_APGAR_SCORE_CODING : AKUZDataObject
	{
		#region Constants
		/// <summary> Шкала Апгар. Идентификатор </summary>
		public const string aCdaApgarScoreCodingID = "CdaApgarScoreCodingID";
		/// <summary> Дата проведения </summary>
		public const string aDateMeasure = "DateMeasure";
		/// <summary> Время проведения </summary>
		public const string aTimeMeasure = "TimeMeasure";
		/// <summary> Итоговая оценка </summary>
		public const string aTotalScore = "TotalScore";

		// Ссылки
		/// <summary> Объективное состояние новорожденного согласно шкале Апгар </summary>
		public const string pCdaObjAssessmentNewborn = "CdaObjAssessmentNewborn";

		/// <summary> Описание объекта </summary>
		public const string ObjectDescription = "Шкала Апгар";
		/// <summary> Имя объекта в базе данных </summary>
		public new const string _Entity = "AKUZ.CDA_APGAR_SCORE_CODING";
		#endregion Constants

		#region Constructors
		#region Конструкторы для создания объекта
		/// <summary> Создает экземпляр объекта
		/// </summary>
		public CDA_APGAR_SCORE_CODING() : base(_Entity) {}

		/// <summary> Создает экземпляр объекта, обращаясь для описания объекта к Kernel
		/// </summary>
		/// <remarks> Вызывается из GetInstance(string DataName) 
		/// </remarks>
		protected CDA_APGAR_SCORE_CODING(string DataName) : base(DataName) {}
		#endregion Конструкторы для создания объекта

		#region Конструкторы для сериализации
		/// <summary> Создает экземпляр объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <remarks> Вызывается из KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		/// </remarks>
		protected CDA_APGAR_SCORE_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary> Создает экземпляр объекта при десериализации объекта
		/// </summary>
		protected CDA_APGAR_SCORE_CODING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion Конструкторы для сериализации
		#endregion Constructors

		#region Protected Methods
		/// <summary> Создает порожденный класс для данного объекта, используя заданное описание объекта
		/// </summary>
		/// <param name="od">        Описание объекта </param>
		/// <param name="apartment"> Квартира, в которой создается объект </param>
		/// <param name="pkValue">   Значения полей первичного ключа, разделенные запятыми </param>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		/// <remarks> Вызывается из BaseObject.GetObjects(OQLCommandEnumeratorKernel с_кернелом)
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must build this exact class. The static GetInstance methods cast results to
			// CDA_APGAR_SCORE_CODING, and any other type fails that cast with
			// InvalidCastException.
			return new CDA_APGAR_SCORE_CODING(od, apartment, pkValue);
		}

		/// <summary> Создает порожденный класс для данного объекта, используя Kernel для инициализации 
		/// атрибутов объекта, в частности полей 	
		/// </summary>
		/// <returns> Новый экземпляр порожденного объекта
		/// </returns>
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName rather than _Entity, so the new instance keeps the data name of
			// the instance it was made from.
			return new CDA_APGAR_SCORE_CODING(this.DataName);
		}
		#endregion Protected Methods

		#region Public Properties

		#region Текущего класса
		// Атрибуты
		/// <summary> Атрибут "Шкала Апгар. Идентификатор" </summary>
		public GuidField CdaApgarScoreCodingID 		{ get { return (GuidField) Fields[aCdaApgarScoreCodingID]; } }
		/// <summary> Атрибут "Дата проведения" </summary>
		public DateTimeField DateMeasure 	{ get { return (DateTimeField) Fields[aDateMeasure]; } }
		/// <summary> Атрибут "Время проведения" </summary>
		public DateTimeField TimeMeasure 	{ get { return (DateTimeField) Fields[aTimeMeasure]; } }
		/// <summary> Атрибут "Итоговая оценка" </summary>
		public IntField TotalScore 	{ get { return (IntField) Fields[aTotalScore]; } }

		// Ссылки
		/// <summary> Ссылка "Объективное состояние новорожденного согласно шкале Апгар" </summary>
		public CDA_OBJ_ASSESSMENT_NEWBORN CdaObjAssessmentNewborn 		{
			// This class applies no range check to TotalScore and keeps DateMeasure and
			// TimeMeasure as two separate DateTimeFields. Any limit on the score, or any joining
			// of the date with the time, is not done here.
			get { return (CDA_OBJ_ASSESSMENT_NEWBORN) Fields[pCdaObjAssessmentNewborn].Value; }
			// The key constant pCdaObjAssessmentNewborn also builds sipCdaObjAssessmentNewborn, so
			// editing the string changes field access and path expressions together. The class
			// adds no required path or nested validation for this link.
			set { Fields[pCdaObjAssessmentNewborn].Value = value; }
		}
		#endregion Текущего класса

		#endregion Public Properties

		#region Public Methods
		/// <summary> Создает или получает объект с типом "Шкала Апгар" без первичного ключа
		/// </summary>
		/// <param name="isNew">     Создать новый экземпляр объекта then true,
		///							 else взять этот экземпляр из пула объектов, если он там
		///							 существует, иначе - создать новый
		/// </param>
		/// <param name="apartment"> Квартира, из которой нужно взять ссылку на объект,
		///							 если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Шкала Апгар"
		/// </returns>
		public static CDA_APGAR_SCORE_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance. A call with no arguments binds to
			// this overload with isNew true, so it asks for a new instance. Passing false allows a
			// pooled instance to be returned when one exists.
			if (apartment == null) return (CDA_APGAR_SCORE_CODING) BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_APGAR_SCORE_CODING) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Создает или получает объект с типом "Шкала Апгар" с первичным ключом primaryKey
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа получаемого объекта </param>
		/// <param name="apartment">  Квартира, из которой нужно взять ссылку на объект,
		///							  если не задана, то используется главная квартира
		/// </param>
		/// <returns> Объект с типом "Шкала Апгар" с заданным первичным ключом
		/// </returns>
		public static CDA_APGAR_SCORE_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here, not to the bool overload, because null has no
			// conversion to bool. A bool key needs a cast to object to reach this overload.
			if (apartment == null) return (CDA_APGAR_SCORE_CODING) BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_APGAR_SCORE_CODING) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepsIdentification
		#region относящиеся к этому объекту
		/// <summary> Шаг, относящийся к атрибуту "Шкала Апгар. Идентификатор" </summary>
		public static readonly PriteTra.Expression.StepString siaCdaApgarScoreCodingID = new PriteTra.Expression.StepString(aCdaApgarScoreCodingID);
		/// <summary> Шаг, относящийся к атрибуту "Дата проведения" </summary>
		public static readonly PriteTra.Expression.StepString siaDateMeasure = new PriteTra.Expression.StepString(aDateMeasure);
		/// <summary> Шаг, относящийся к атрибуту "Время проведения" </summary>
		public static readonly PriteTra.Expression.StepString siaTimeMeasure = new PriteTra.Expression.StepString(aTimeMeasure);
		/// <summary> Шаг, относящийся к атрибуту "Итоговая оценка" </summary>
		public static readonly PriteTra.Expression.StepString siaTotalScore = new PriteTra.Expression.StepString(aTotalScore);

		/// <summary> Шаг, относящийся к ссылке "Объективное состояние новорожденного согласно шкале Апгар" </summary>
		public static readonly PriteTra.Expression.StepString sipCdaObjAssessmentNewborn = new PriteTra.Expression.StepString(pCdaObjAssessmentNewborn);
		#endregion относящиеся к этому объекту
		#endregion StepsIdentification
	}
}
