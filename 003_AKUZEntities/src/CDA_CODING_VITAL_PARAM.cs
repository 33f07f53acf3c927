using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	///  Кодирование витальных параметров
	/// </summary>
	[Serializable]
	public class CDA_CODING_VITAL_PARAM : AKUZDataObject
	{
		/// <summary>
		/// Own attribute names used as keys into Fields. Each must match the attribute name in the
		/// entity description.
		/// </summary>
		public const String aCdaCodingVitalParamID = "CdaCodingVitalParamID";
		public const String aStatusMeasure = "StatusMeasure";
		public const String aDateMeasure = "DateMeasure";

		public const String pCdaVitalParamsNewborn = "CdaVitalParamsNewborn";
		
		/// <summary>
		/// Child list name. It is also the path under which child required attributes and errors
		/// are grouped.
		/// </summary>
		public const String cCdaVitalParameterCodings = "CdaVitalParameterCodings";
		
        public static readonly StepString siaCdaCodingVitalParamID = new StepString(aCdaCodingVitalParamID);
        public static readonly StepString siaStatusMeasure = new StepString(aStatusMeasure);
        public static readonly StepString siaDateMeasure = new StepString(aDateMeasure);
        
        public static readonly StepString sipCdaVitalParamsNewborn = new StepString(pCdaVitalParamsNewborn);
        
        public static readonly StepString sicCdaVitalParameterCodings = new StepString(cCdaVitalParameterCodings);

		public const String ObjectDescription = "Кодирование витальных параметров";
		/// <summary>
		/// Must stay equal to the literal in the public constructor, because GetInstance looks the
		/// entity up by this value.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_CODING_VITAL_PARAM";

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		public CDA_CODING_VITAL_PARAM() : base("AKUZ.CDA_CODING_VITAL_PARAM")
		{
		}

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		protected CDA_CODING_VITAL_PARAM(String DataName) : base(DataName)
		{
		}

		
		/// <summary>
		///  Конструктор объекта из необходимых параметров
		/// </summary>
		protected CDA_CODING_VITAL_PARAM(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		
		/// <summary>
		/// Конструктор объекта для сериализации
		/// </summary>
		protected CDA_CODING_VITAL_PARAM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
			
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_CODING_VITAL_PARAM(od, apartment, pkValue);
		}

		
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passing DataName keeps the current entity name on the new instance.
			return new CDA_CODING_VITAL_PARAM(DataName);
		}

        
		#region Полы класса

		/// <summary>
		///  Кодирование витального параметра
		/// </summary>
		public GuidField CdaCodingVitalParamID
		{
			get { return ((GuidField)(Fields[aCdaCodingVitalParamID])); }
		}


		/// <summary>
		///  Состояние
		/// </summary>
		public BoolField StatusMeasure
		{
			get { return ((BoolField)(Fields[aStatusMeasure])); }
		}


		/// <summary>
		///  Дата выполнения измерения
		/// </summary>
		public DateTimeField DateMeasure
		{
			get { return ((DateTimeField)(Fields[aDateMeasure])); }
		}
		

		#endregion
		#region Полы родительских связей
		/// <summary>
		///  Кодирование витальных параметров
		/// </summary>
		public CDA_VITAL_PARAMS_NEWBORN CdaVitalParamsNewborn
		{
			// An explicit cast: a parent of another type throws InvalidCastException, and null
			// returns null.
			get { return (CDA_VITAL_PARAMS_NEWBORN)(Fields[pCdaVitalParamsNewborn].Value); }
			set { Fields[pCdaVitalParamsNewborn].Value = value; }
		}
		
		#endregion
		#region Коллекции класса

		/// <summary>
		/// Тип витального параметра
		/// </summary>
		public ChildList CdaVitalParameterCodings
		{
			get { return (ChildList)(Fields[cCdaVitalParameterCodings]); }
		}
	
		#endregion
		#region Получение корректного объекта
		
		
		/// <summary>
		///  Получение нового объекта
		/// </summary>
		public static CDA_CODING_VITAL_PARAM GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments resolves here and creates a new object. A given apartment
			// supplies the instance instead of BaseObject.
			if (apartment == null)
				return ((CDA_CODING_VITAL_PARAM)BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_CODING_VITAL_PARAM)apartment.GetInstance(_Entity, isNew));
		}

		
		/// <summary>
		///  Получение объекта по первичному ключу
		/// </summary>
		public static CDA_CODING_VITAL_PARAM GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_CODING_VITAL_PARAM)BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_CODING_VITAL_PARAM)apartment.GetInstance(_Entity, primaryKey));
		}
		
		#endregion
		#region Редактирование

		/// <summary>
		///  Заполнение контекста проверки прав, с учетом роли пользователя и используемых объектов (для изменения существующих атрибутов)
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var checkFields = base.GetRequiredAttributes(context);

			// Only the child list gets extra paths, and only during validation. The status, the
			// date and the parent link are not added as required.
			if (context is ValidationContext)
			{
				// The string must match the child entity's name, since the child's required
				// attributes are gathered by that name.
				checkFields.GetCollection(sicCdaVitalParameterCodings).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAMETER_CODING", context));
			}

			return (checkFields);
		}

		/// <summary>
		///  Внутренний метод проверки правильности заполнения полей объекта
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var res = base.InternalValidate(context);

			// An empty child list is skipped and raises no error. Only entries that are present
			// are validated, into the same collection as the base errors.
			if (this.CdaVitalParameterCodings.Count > 0)
				Validate(context, sicCdaVitalParameterCodings, res);

			return (res);
		}
		
		#endregion
	}
}
