/*
 * Defines the child vital-parameters section entity. It holds a physical-development conclusion
 * string and an ID field, a link to one child health state object, and a list of child
 * vital-parameter records, each reached through Fields by its string constant. Instances come from
 * the global factory or a given apartment via GetInstance. Validation registers the child entity's
 * required attributes under the list path and requires the list to be non-empty before validating
 * its records.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Витальные параметры
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VITALPARAM_CHILD : AKUZDataObject
	{
	  #region Константы полей

		/// <summary>
		/// Keys a plain string field; like the other a constants, it also seeds a StepString path
		/// at the end of the class.
		/// </summary>
		public const string aPhysicalDevelopmentConclusion = "PhysicalDevelopmentConclusion";

		public const string aCdaSectionVitalparamChildID = "CdaSectionVitalparamChildID";

		public const string pCdaChildHealthState = "CdaChildHealthState";

		public const string cCdaVitalparamsChilds = "CdaVitalparamsChilds";
		#endregion
		/// <summary>
		/// Наименование отображения
		/// </summary>
		public const string ObjectDescription = "Витальные параметры";
		
		#region Имена типов
		/// <summary>
		/// Entity name passed to the factories in GetInstance.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_CHILD";

		#endregion

	  #region Конструкторы
		/// <summary>
		/// Создает новый объект ВИТАЛЬНЫЕ ПАРАМЕТРЫ
		/// </summary>
		public CDA_SECTION_VITALPARAM_CHILD() : base ("AKUZ.CDA_SECTION_VITALPARAM_CHILD") { }


		protected CDA_SECTION_VITALPARAM_CHILD(string DataName) : base(DataName) { }

		protected CDA_SECTION_VITALPARAM_CHILD(IObjectDescription od, Apartment apartment, object pkValue) :	base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor required for the Serializable class; the base restores the
		/// state.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_CHILD(SerializationInfo info, StreamingContext context) : base(info, context) { }
					  
		/// <summary>
		/// Overridden so that objects the framework creates from a description, apartment and
		/// primary key are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
				return new CDA_SECTION_VITALPARAM_CHILD(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM_CHILD((DataName));
		}
	  #endregion

	  #region Свойства-поля
		/// <summary>
		///  Заключение физического развития
		/// </summary>
		public StringField PhysicalDevelopmentConclusion
		{
			get
			{
				return (StringField)(Fields[aPhysicalDevelopmentConclusion]);
			}
		}

		/// <summary>
		///  Поле для закрытия по ID
		/// </summary>
		public GuidField CdaSectionVitalparamChildID
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionVitalparamChildID]);
			}
		}

		/// <summary>
		///  Состояние здоровья ребенка
		/// </summary>
		public CDA_CHILD_HEALTH_STATE CdaChildHealthState
		{
			get
			{
				// Returns null when no health state is linked; the explicit cast throws if Value
				// holds another type.
				return (CDA_CHILD_HEALTH_STATE)(Fields[pCdaChildHealthState].Value);
			}
			set
			{
				Fields[pCdaChildHealthState].Value = (BaseObject)value;
			}
		}

		/// <summary>
		/// Витальные параметры
		/// </summary>
		public ChildList CdaVitalparamsChilds
		{
			get
			{
				return (ChildList)(Fields[cCdaVitalparamsChilds]);
			}
		}
		#endregion

	  #region Методы

		#region Методы получения экземпляра объекта

		/// <summary>
		/// Создает новый экземпляр объекта.
		/// </summary>
		/// <param name="isNew">Признак, что экземпляр является новым</param>
		/// <returns>Новый экземпляр объекта</returns>
		public static CDA_SECTION_VITALPARAM_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_CHILD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITALPARAM_CHILD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает экземпляр объекта.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_VITALPARAM_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key through the global factory, or through the given apartment when
			// one is supplied.
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_CHILD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITALPARAM_CHILD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region Методы установки обязательности полей для валидации

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Only validation contexts get the child entity's required attributes, nested under
			// the list path.
			if (context is ValidationContext)
			{
				pc.GetCollection(sicCdaVitalparamsChilds).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAMS_CHILD", context));
			}
			return pc;
		}
	  
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) 
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty list records "Обязательное поле" on the list path and skips child checks;
			// with one or more records, each is validated into the same errors collection.
			if (CdaVitalparamsChilds.Count == 0)
			{errors[this, sicCdaVitalparamsChilds] = "Обязательное поле";}
			else
			{Validate(context, sicCdaVitalparamsChilds, errors);}

			return errors;

		}
		#endregion


	  #endregion


	  #region Пути выражений для всех атрибутов документа

		/// <summary>
		/// Precomputed paths used as keys for validation errors and for required-attribute
		/// collections.
		/// </summary>
		public static readonly StepString siaPhysicalDevelopmentConclusion = new StepString(aPhysicalDevelopmentConclusion);
		public static readonly StepString siaCdaSectionVitalparamChildID = new StepString(aCdaSectionVitalparamChildID);
		public static readonly StepString sipCdaChildHealthState = new StepString(pCdaChildHealthState);
		public static readonly StepString sicCdaVitalparamsChilds = new StepString(cCdaVitalparamsChilds);
   	  #endregion


	}
}
