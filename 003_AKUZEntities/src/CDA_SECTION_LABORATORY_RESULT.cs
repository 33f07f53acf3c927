using System;
using System.Runtime.Serialization;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Результат выполнения анализа
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LABORATORY_RESULT : AKUZDataObject
	{
		#region Constants

		public const string aSummary = "Summary";
		public const string aCdaSectionLaboratoryResultID = "CdaSectionLaboratoryResultID";
		public const string pNullFlavorReason = "NullFlavorReason";
		/// <summary>
		/// CDA_LAB_PARAMETER_VALUE reads this protocol's CdaDicLaboratoryGrupper.SampleMaterial to
		/// choose sample roads. It must be set before FirstBeginTreatmentDate is computed for the
		/// values under this result.
		/// </summary>
		public const string pCdaLaboratoryProtocol = "CdaLaboratoryProtocol";
		/// <summary>
		/// The child collection of received parameter values. It is validated together with this
		/// result.
		/// </summary>
		public const string cCdaLabParameterValues = "CdaLabParameterValues";
		public const string ObjectDescription = "Результат выполнения анализа";
		public const string _Entity = "AKUZ.CDA_SECTION_LABORATORY_RESULT";

		#endregion

		/// <summary>
		/// Object instance creation 
		/// </summary>
		public CDA_SECTION_LABORATORY_RESULT()
			: base("AKUZ.CDA_SECTION_LABORATORY_RESULT")
		{
		}

		protected CDA_SECTION_LABORATORY_RESULT(string DataName)
			: base(DataName)
		{
		}

		/// <summary> 
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected CDA_SECTION_LABORATORY_RESULT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		#region Serialization Constructor

		/// <summary>
		/// Создает экземпляр объекта для десериализации
		/// </summary>
		/// <param name="info">Данные для создания объекта.</param>
		/// <param name="context">Контекст сериализации.</param>		
		protected CDA_SECTION_LABORATORY_RESULT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance overloads cast to this class, so this must build this type or a
			// subclass.
			return new CDA_SECTION_LABORATORY_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LABORATORY_RESULT(DataName);
		}

		#region Fields

		public StringField Summary
		{
			get { return (StringField)Fields[aSummary]; }
		}

		public GuidField CdaSectionLaboratoryResultID
		{
			get { return (GuidField)Fields[aCdaSectionLaboratoryResultID]; }
		}
		#endregion
		#region Properties

		/// <summary>
		/// Причина маски NullFlavor
		/// </summary>
		public EHR_RUS_RDSRI3E8K9 NullFlavorReason
		{ 
			get { return (EHR_RUS_RDSRI3E8K9)Fields[pNullFlavorReason].Value; }  
			set { Fields[pNullFlavorReason].Value = value; }
		} 

		/// <summary>
		/// Протокол использования лаборатории
		/// </summary>
		public CDA_LABORATORY_PROTOCOL CdaLaboratoryProtocol
		{ 
			get { return (CDA_LABORATORY_PROTOCOL)Fields[pCdaLaboratoryProtocol].Value; }  
			set { Fields[pCdaLaboratoryProtocol].Value = value; }
		} 
		#endregion

		#region Коллекции
		/// <summary>
		/// Полученные значения лабораторных параметров
		/// </summary>
		public ChildList CdaLabParameterValues
		{
			get
			{
				return (ChildList)Fields[cCdaLabParameterValues];
			}
		}
		#endregion

		#region Instance of entity

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="isNew">Flag is object new</param>
		/// <param name="apartment">Object apartment</param>
		/// <returns>Object</returns>
		public new static CDA_SECTION_LABORATORY_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LABORATORY_RESULT)GetInstance(CDA_SECTION_LABORATORY_RESULT._Entity, isNew);

			return (CDA_SECTION_LABORATORY_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="primaryKey">
		/// Primary key
		/// </param>
		/// <param name = "apartment">Object apartment</param>
		/// <returns>Object</returns>
		public new static CDA_SECTION_LABORATORY_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LABORATORY_RESULT)GetInstance(CDA_SECTION_LABORATORY_RESULT._Entity, primaryKey);

			return (CDA_SECTION_LABORATORY_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion 

		#region GetRequiredAttributes
		/// <summary>
		/// Получаем атрибуты, обязательные для валидации
		/// </summary>
		/// <param name="context">контекст атрибутов</param>
		/// <returns>Пути атрибутов, обязательных для валидации.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Under the collection path, adds the attributes that the CDA_LAB_PARAMETER_VALUE
				// entity requires in the same context. Validating a result thus also pulls in what
				// each parameter value needs.
				paths.GetCollection(sicCdaLabParameterValues).Add(CDA_LAB_PARAMETER_VALUE.GetRequiredAttributes(CDA_LAB_PARAMETER_VALUE._Entity,
								context));
			}
			return paths;
		}
		#endregion

		#region internal validation
		/// <summary>
		/// Осуществляет внутреннюю валидацию
		/// </summary>
		/// <param name="context">контекст валидации</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first. Parameter values are validated into the same collection only
			// when the list is non-empty. Each value then validates its own sample roads.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			//проверяем полученные значения лабораторных параметров
			if (CdaLabParameterValues.Count > 0)
				Validate(context, sicCdaLabParameterValues, errors);
			return errors;
		}
		#endregion

		#region Static Property

		public static readonly StepString siaSummary = new StepString("Summary");
		public static readonly StepString siaCdaSectionLaboratoryResultID = new StepString("CdaSectionLaboratoryResultID");
		public static readonly StepString sipNullFlavorReason = new StepString("NullFlavorReason");
		public static readonly StepString sipCdaLaboratoryProtocol = new StepString("CdaLaboratoryProtocol");
		/// <summary>
		/// Each path must match the matching name constant above, since GetRequiredAttributes and
		/// InternalValidate address the collection through sicCdaLabParameterValues.
		/// </summary>
		public static readonly StepString sicCdaLabParameterValues = new StepString("CdaLabParameterValues");
		#endregion

	}
}
