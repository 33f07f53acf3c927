using System;
using System.Data.SqlTypes;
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
	public class CDA_VITAL_PARAMETERS : AKUZDataObject
	{
		#region Методы: Доступа к данным

		/// <summary>
		/// Создает новый объект
		/// </summary>
		public CDA_VITAL_PARAMETERS() : 
			base(_Entity)
		{}

		/// <summary>
		/// Создает новый объект
		/// <param name="DataName">Мнемоника объекта.</param>
		/// </summary>
		protected CDA_VITAL_PARAMETERS(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Создает новый объет по заданному описанию, приложению и значению первичного ключа.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Приложение владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected CDA_VITAL_PARAMETERS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        

	    /// <summary>
		/// Конструктор для создания объекта во время десериализации
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_VITAL_PARAMETERS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			return new CDA_VITAL_PARAMETERS(od, apartment, pkValue);
        }

		/// <summary>Создает новый объект</summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current mnemonic, so copies made through a subclass retain its entity
			// name.
			return new CDA_VITAL_PARAMETERS(this.DataName);
		}
		#endregion

		#region Поля: Атрибуты
		/// <summary>
		/// Свойство - УИ Витальных параметров.
		/// </summary>
		public GuidField CdaVitalParametersID
		{
			get { return (GuidField)base.Fields[aCdaVitalParametersID]; }
		}
		#endregion

		#region Поля: Ассоциации
		/// <summary>
		/// Свойство - Раздел Витальных параметров.
		/// </summary>
		public CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
		{
			// Named CdaExaminationSpecialist, yet described as the vital-parameter section. It
			// reads null when unset and is not checked in validation.
			get { return (CDA_EXAMINATION_SPECIALIST)base.Fields[pCdaExaminationSpecialist].Value; }
			set { base.Fields[pCdaExaminationSpecialist].Value = value; }
		}

		/// <summary>
		/// Свойство - Группа витальных параметров.
		/// </summary>
		public ChildList CdaVitalParametersCodings
		{
			// Children are AKUZ.CDA_VITAL_PARAMETERS_CODING objects, as named in
			// GetRequiredAttributes.
			get { return (ChildList)base.Fields[cCdaVitalParametersCodings]; }
		}

		#endregion

		#region Методы: Общие
		/// <summary>
		/// Получает объект класса
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITAL_PARAMETERS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the default BaseObject lookup; otherwise the object belongs to
			// the given apartment.
			if (apartment == null)
				return (CDA_VITAL_PARAMETERS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMETERS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>Получает объект класса по первичному ключу</summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITAL_PARAMETERS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITAL_PARAMETERS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMETERS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		/// <summary>
		/// Получает требуемые атрибуты.
		/// </summary>
		/// <param name="context">Контекст для детализации перечня получаемых атрибутов</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Child attributes are added only for a validation context.
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			var validationContext = context as ValidationContext;
			if (validationContext != null)
			{
				// Each child's required attributes are nested under the collection, so nested
				// validation finds them loaded.
				requiredAttributes.GetCollection(sicCdaVitalParametersCodings).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAMETERS_CODING", context));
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

			// Same rule as CDA_VITALS with the branches swapped. A non-empty list has its children
			// validated; an empty one gets "Обязательное поле". Either way this runs after base
			// validation.
			if (this.CdaVitalParametersCodings.Count > 0)
				Validate(context, sicCdaVitalParametersCodings, validateErrors);
			else
				validateErrors[this, sicCdaVitalParametersCodings] = "Обязательное поле";

			return validateErrors;
		}
		
        #region Псевдонимы
		/// <summary>Имя атрибута CdaVitalParametersID.</summary>
		public const string aCdaVitalParametersID = "CdaVitalParametersID";
		/// <summary>Имя ассоциации CdaExaminationSpecialist.</summary>
		public const string pCdaExaminationSpecialist = "CdaExaminationSpecialist";
		/// <summary>Имя коллекции CdaVitalParametersCodings.</summary>
		public const string cCdaVitalParametersCodings = "CdaVitalParametersCodings";

		/// <summary>Описание объекта.</summary>
		public const string ObjectDescription = "Витальные параметры";
		

		/// <summary>Мнемоника объекта.</summary>
		public const string _Entity = @"AKUZ.CDA_VITAL_PARAMETERS";


		/// <summary>
		/// Path keys for the names above; the collection key is the one used for the empty-list
		/// error.
		/// </summary>
		public static readonly StepString siaCdaVitalParametersID = new StepString(aCdaVitalParametersID);
		
		public static readonly StepString sipCdaExaminationSpecialist = new StepString(pCdaExaminationSpecialist);
		
		public static readonly StepString sicCdaVitalParametersCodings = new StepString(cCdaVitalParametersCodings);
		#endregion
    }
}
