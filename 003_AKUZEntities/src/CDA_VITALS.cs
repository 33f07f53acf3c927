using System;
using System.Data.SqlTypes;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Attributes;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	/// <summary>
	/// Представляет объект "Витальные параметры".
    /// </summary>
	[Serializable]
	public class CDA_VITALS : AKUZDataObject
	{
		#region Методы: Доступа к данным

		/// <summary>
		/// Создает новый объект
		/// </summary>
		public CDA_VITALS() : 
			base(_Entity)
		{}

		/// <summary>
		/// Создает новый объект
		/// <param name="DataName">Мнемоника объекта.</param>
		/// </summary>
		protected CDA_VITALS(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Создает новый объет по заданному описанию, приложению и значению первичного ключа.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Приложение владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected CDA_VITALS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        

	    /// <summary>
		/// Конструктор для создания объекта во время десериализации
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_VITALS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
        {
        }


		/// <summary>Создает новый объект по заданному описанию, приложению и значению первичного ключа</summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение владелец объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override, so objects created from a description are of this concrete type.
			return new CDA_VITALS(od, apartment, pkValue);
        }

		/// <summary>Создает новый объект</summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current mnemonic, so copies made through a subclass retain its entity
			// name.
			return new CDA_VITALS(this.DataName);
		}
		#endregion

		#region Поля: Атрибуты
		/// <summary>
		/// Свойство - УИ Витальные параметры.
		/// </summary>
		public GuidField CdaVitalsID
		{
			get { return (GuidField)base.Fields[aCdaVitalsID]; }
		}

		/// <summary>
		/// Свойство - Дата проведения измерения.
		/// </summary>
		public DateTimeField DateMeasure
		{
			// Date and time sit in separate fields. InternalValidate checks neither of them.
			get { return (DateTimeField)base.Fields[aDateMeasure]; }
		}

		/// <summary>
		/// Свойство - Время проведения измерения.
		/// </summary>
		public DateTimeField TimeMeasure
		{
			get { return (DateTimeField)base.Fields[aTimeMeasure]; }
		}

		/// <summary>
		/// Свойство - Комментарии.
		/// </summary>
		public StringField Comment
		{
			get { return (StringField)base.Fields[aComment]; }
		}
		#endregion

		#region Поля: Ассоциации
		/// <summary>
		/// Свойство - Раздел витальные параметры.
		/// </summary>
		public CDA_SECTION_VITAL CdaSectionVital
		{
			// The section link plays no part in validation here, unlike CDA_VITALPARAM_MEASURING,
			// where a null section switches its checks on.
			get { return (CDA_SECTION_VITAL)base.Fields[pCdaSectionVital].Value; }
			set { base.Fields[pCdaSectionVital].Value = value; }
		}

		/// <summary>
		/// Свойство - Группа витальных параметров.
		/// </summary>
		public ChildList CdaTalrafenParameters
		{
			// Children are AKUZ.CDA_TALRAFEN_PARAMETER objects, as named in GetRequiredAttributes.
			get { return (ChildList)base.Fields[cCdaTalrafenParameters]; }
		}

		#endregion

		#region Методы: Общие
		/// <summary>
		/// Получает объект класса
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the default BaseObject lookup; otherwise the object belongs to
			// the given apartment.
			if (apartment == null)
				return (CDA_VITALS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITALS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>Получает объект класса по первичному ключу</summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		/// <summary>
		/// Получает требуемые атрибуты.
		/// </summary>
		/// <param name="context">Контекст для детализации перечня получаемых атрибутов</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Child attributes are added only for a validation context; other contexts get the
			// base paths alone.
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			var validationContext = context as ValidationContext;
			if (validationContext != null)
			{
				// Required attributes of each child are nested under the collection, so the nested
				// validation finds the child's fields loaded.
				requiredAttributes.GetCollection(sicCdaTalrafenParameters).Add(GetRequiredAttributes("AKUZ.CDA_TALRAFEN_PARAMETER", context));
			}

			return requiredAttributes;
		}
		
		
		/// <summary>
		/// Внутренняя проверка объекта.
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Ошибки проверки</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

			// At least one child is required, whatever base validation found. Example: an empty
			// list gives "Обязательное поле" on the collection, and no child is validated.
			if (this.CdaTalrafenParameters.Count < 1)
				validateErrors[this, sicCdaTalrafenParameters] = "Обязательное поле";
			else
				Validate(context, sicCdaTalrafenParameters, validateErrors);

			return validateErrors;
		}
		
        #region Псевдонимы
		/// <summary>Имя атрибута CdaVitalsID.</summary>
		public const string aCdaVitalsID = "CdaVitalsID";
		/// <summary>Имя атрибута DateMeasure.</summary>
		public const string aDateMeasure = "DateMeasure";
		/// <summary>Имя атрибута TimeMeasure.</summary>
		public const string aTimeMeasure = "TimeMeasure";
		/// <summary>Имя атрибута Comment.</summary>
		public const string aComment = "Comment";
		/// <summary>Имя ассоциации CdaSectionVital.</summary>
		public const string pCdaSectionVital = "CdaSectionVital";
		/// <summary>Имя коллекции CdaTalrafenParameters.</summary>
		public const string cCdaTalrafenParameters = "CdaTalrafenParameters";

		/// <summary>Описание объекта.</summary>
		public const string ObjectDescription = "Витальные параметры";
		

		/// <summary>Мнемоника объекта.</summary>
		public const string _Entity = @"AKUZ.CDA_VITALS";


		/// <summary>
		/// Path keys built from the names above; the collection key is the one used for the child
		/// error.
		/// </summary>
		public static readonly StepString siaCdaVitalsID = new StepString(aCdaVitalsID);
		public static readonly StepString siaDateMeasure = new StepString(aDateMeasure);
		public static readonly StepString siaTimeMeasure = new StepString(aTimeMeasure);
		public static readonly StepString siaComment = new StepString(aComment);
		
		public static readonly StepString sipCdaSectionVital = new StepString(pCdaSectionVital);
		
		public static readonly StepString sicCdaTalrafenParameters = new StepString(cCdaTalrafenParameters);
		#endregion
    }
}
