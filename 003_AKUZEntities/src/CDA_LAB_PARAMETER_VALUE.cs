/*
 * Defines the lab parameter value entity. Typed accessors read and write its named fields, and
 * factory overrides let the base object layer build instances of this class. When the base asks
 * for the FirstBeginTreatmentDate attribute, CalculateAttribute takes the child sample roads whose
 * material matches the protocol grupper's material, sorts them by BeginDate and uses the first
 * road's date. Validation works in two steps: GetRequiredAttributes adds the road collection path
 * under a ValidationContext, and InternalValidate validates the roads only when there is at least
 * one. Initialize sets ManualChangeRoads to false after the base initialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
	/// Полученное значение лабораторного параметра
	/// </summary>
	[Serializable]
	public class CDA_LAB_PARAMETER_VALUE : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Names prefixed a are plain attributes with typed field accessors, names prefixed p are
		/// references read and written through Fields[...].Value, and the c name is the child
		/// collection. Each string must match the key the Fields indexer looks the field up by.
		/// </summary>
		public const string aCdaLabParameterValueID = "CdaLabParameterValueID";
		public const string aBarCode = "BarCode";
		public const string aParameterValueS = "ParameterValueS";
		public const string aParameterValueN = "ParameterValueN";
		public const string aCreateDate = "CreateDate";
		public const string aManualChangeRoads = "ManualChangeRoads";
		public const string pNullFlavorReason = "NullFlavorReason";
		public const string pCdaDicLaboratoryLinker = "CdaDicLaboratoryLinker";
		public const string pResultSummary = "ResultSummary";
		public const string pCdaSectionLaboratoryResult = "CdaSectionLaboratoryResult";
		public const string pBloodGroup = "BloodGroup";
		public const string pPost = "Post";
		public const string cCdaSampleRoads = "CdaSampleRoads";
		/// <summary>
		/// This attribute has no accessor of its own. Its value comes only from CalculateAttribute
		/// below, which finds the field by comparing the field's name with this constant.
		/// </summary>
		public const string aFirstBeginTreatmentDate = "FirstBeginTreatmentDate";

		public const string ObjectDescription = "Полученное значение лабораторного параметра";
		/// <summary>
		/// _Entity is the name the GetInstance factories pass on, and the public constructor gives
		/// the base the same literal.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LAB_PARAMETER_VALUE";

		#endregion

		/// <summary>
		/// Object instance creation 
		/// </summary>
		public CDA_LAB_PARAMETER_VALUE()
			: base("AKUZ.CDA_LAB_PARAMETER_VALUE")
		{
		}

		/// <summary>
		/// The parameterless KernelGetObject uses this constructor, so the new object keeps this
		/// instance's DataName.
		/// </summary>
		protected CDA_LAB_PARAMETER_VALUE(string DataName)
			: base(DataName)
		{
		}

		/// <summary> 
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected CDA_LAB_PARAMETER_VALUE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		#region Serialization Constructor

		/// <summary>
		/// Создает экземпляр объекта для десериализации
		/// </summary>
		/// <param name="info">Данные для создания объекта.</param>
		/// <param name="context">Контекст сериализации.</param>		
		protected CDA_LAB_PARAMETER_VALUE(SerializationInfo info, StreamingContext context)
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
			// The base layer calls this factory hook to get an instance of this subclass, bound to
			// the given description, apartment and key, instead of the base type.
			return new CDA_LAB_PARAMETER_VALUE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LAB_PARAMETER_VALUE(DataName);
		}

		#region Fields

		public GuidField CdaLabParameterValueID
		{
			get { return (GuidField)Fields[aCdaLabParameterValueID]; }
		}

		public StringField BarCode
		{
			get { return (StringField)Fields[aBarCode]; }
		}

		public StringField ParameterValueS
		{
			get { return (StringField)Fields[aParameterValueS]; }
		}

		public DecimalField ParameterValueN
		{
			get { return (DecimalField)Fields[aParameterValueN]; }
		}

		public DateTimeField CreateDate
		{
			get { return (DateTimeField)Fields[aCreateDate]; }
		}

		public BoolField ManualChangeRoads
		{
			get { return (BoolField)Fields[aManualChangeRoads]; }
		}
		#endregion
		#region Properties

		/// <summary>
		/// Причина маски NullFlavor
		/// </summary>
		public EHR_RUS_RDSRI3E8K9 NullFlavorReason
		{
			// A null field value casts to null. A value of any other type throws
			// InvalidCastException, and the same holds for each reference getter below.
			get { return (EHR_RUS_RDSRI3E8K9)Fields[pNullFlavorReason].Value; }
			set { Fields[pNullFlavorReason].Value = value; }
		}

		/// <summary>
		/// Параметр
		/// </summary>
		public CDA_DIC_LABORATORY_LINKER CdaDicLaboratoryLinker
		{
			get { return (CDA_DIC_LABORATORY_LINKER)Fields[pCdaDicLaboratoryLinker].Value; }
			set { Fields[pCdaDicLaboratoryLinker].Value = value; }
		}

		/// <summary>
		/// Статус результата
		/// </summary>
		public EHR_RUS_2GLKFS0NQJ ResultSummary
		{
			get { return (EHR_RUS_2GLKFS0NQJ)Fields[pResultSummary].Value; }
			set { Fields[pResultSummary].Value = value; }
		}

		/// <summary>
		/// Результат выполнения анализа
		/// </summary>
		public CDA_SECTION_LABORATORY_RESULT CdaSectionLaboratoryResult
		{
			get { return (CDA_SECTION_LABORATORY_RESULT)Fields[pCdaSectionLaboratoryResult].Value; }
			set { Fields[pCdaSectionLaboratoryResult].Value = value; }
		}

		/// <summary>
		/// Код группы крови (ABO)
		/// </summary>
		public EHR_RUS_GRP472 BloodGroup
		{
			get { return (EHR_RUS_GRP472)Fields[pBloodGroup].Value; }
			set { Fields[pBloodGroup].Value = value; }
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Цепочки приготовления материала
		/// </summary>
		public ChildList CdaSampleRoads
		{
			// Returns the field itself cast to ChildList, not its Value. CalculateAttribute and
			// InternalValidate both iterate the roads in this list.
			get { return (ChildList)Fields[cCdaSampleRoads]; }
		}
		#endregion

		#region Instance of entity

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="isNew">Flag is object new</param>
		/// <returns>Object</returns>
		public new static CDA_LAB_PARAMETER_VALUE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the inherited static GetInstance is called with the entity
			// name; with one, the apartment supplies the object. In either case the cast throws if
			// the returned object is not of this type.
			if (apartment == null)
				return (CDA_LAB_PARAMETER_VALUE)GetInstance(CDA_LAB_PARAMETER_VALUE._Entity, isNew);

			return (CDA_LAB_PARAMETER_VALUE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="primaryKey">
		/// Primary key
		/// </param>
		/// <returns>Object</returns>
		public new static CDA_LAB_PARAMETER_VALUE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Uses the same dispatch as the overload above, but looks the object up by primary key
			// instead of passing the isNew flag.
			if (apartment == null)
				return (CDA_LAB_PARAMETER_VALUE)GetInstance(CDA_LAB_PARAMETER_VALUE._Entity, primaryKey);

			return (CDA_LAB_PARAMETER_VALUE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion 

		#region Навешиваем вычисляемые поля
		/// <summary>
		/// Навешиваем вычисляемые поля
		/// </summary>
		/// <returns></returns>
		protected override void Initialize()
		{
			// The base runs first, so the false assigned next replaces any value the base leaves
			// in ManualChangeRoads.
			base.Initialize();

			ManualChangeRoads.Value = false;
		}

		/// <summary>
		/// Вычисление поля
		/// </summary>
		/// <param name="of">Описание поля</param>
		/// <param name="step">Замещаемый объект</param>
		/// <returns></returns>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Every other attribute falls through to the base calculation.
			if (((IAttribute)of.Description).Name == aFirstBeginTreatmentDate)
			{
				List<CDA_SAMPLE_ROAD> lstSamples = new List<CDA_SAMPLE_ROAD>();
				// The material is read through each road's own CdaLabParameterValue link rather
				// than through this object. Every link from the road to the protocol's grupper
				// must therefore be set. Example: roads with materials blood, urine and blood,
				// checked against a grupper material of blood, keep the first and third roads.
				foreach(CDA_SAMPLE_ROAD sr in CdaSampleRoads)
				{
					if (sr.CdaDicLaboratorySample.SampleMaterial.Equals(sr.CdaLabParameterValue.CdaSectionLaboratoryResult.CdaLaboratoryProtocol.CdaDicLaboratoryGrupper.SampleMaterial))
						lstSamples.Add(sr);
				}
				// ArrayList.Adapter wraps lstSamples without copying it, so the sort reorders
				// lstSamples itself. The read at index 0 below depends on that.
				ArrayList.Adapter(lstSamples).Sort(new BaseObjectComparer(
					CDA_SAMPLE_ROAD.siaBeginDate, 
					// направление сравнения 
					true));
				// Takes the first road after sorting. With no matching road, the value is null.
				if (lstSamples.Count > 0)
					of.Value = lstSamples[0].BeginDate.Value;
				else
					of.Value = null;
			}
			else
				base.CalculateAttribute(of, step);
		}
		#endregion

		#region Получаем атрибуты, обязательные для валидации
		/// <summary>
		/// Получаем атрибуты, обязательные для валидации
		/// </summary>
		/// <param name="context">контекст атрибутов</param>
		/// <returns>Пути атрибутов, обязательных для валидации.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Only a ValidationContext requests the road collection path; other contexts get the
			// base paths unchanged. Unlike CDA_SECTION_LABORATORY_RESULT, this method adds nothing
			// under the collection.
			if (context is ValidationContext)
			{
				paths.GetCollection(sicCdaSampleRoads);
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
			// The base errors come first. Road validation appends to the same collection and is
			// skipped when there are no roads.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			//Проверяем цепочки приготовления материала
			if (CdaSampleRoads.Count > 0)
				Validate(context, sicCdaSampleRoads, errors);
			return errors;
		}
		#endregion

		#region Static Property

		/// <summary>
		/// These StepString keys mirror the name constants above. sicCdaSampleRoads names the
		/// collection for validation, and CDA_SAMPLE_ROAD.siaBeginDate plays the same role as the
		/// sort key in CalculateAttribute.
		/// </summary>
		public static readonly StepString siaCdaLabParameterValueID = new StepString("CdaLabParameterValueID");
		public static readonly StepString siaBarCode = new StepString("BarCode");
		public static readonly StepString siaParameterValueS = new StepString("ParameterValueS");
		public static readonly StepString siaParameterValueN = new StepString("ParameterValueN");
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		public static readonly StepString siaManualChangeRoads = new StepString("ManualChangeRoads");
		public static readonly StepString sipNullFlavorReason = new StepString("NullFlavorReason");
		public static readonly StepString sipCdaDicLaboratoryLinker = new StepString("CdaDicLaboratoryLinker");
		public static readonly StepString sipResultSummary = new StepString("ResultSummary");
		public static readonly StepString sipCdaSectionLaboratoryResult = new StepString("CdaSectionLaboratoryResult");
		public static readonly StepString sipBloodGroup = new StepString("BloodGroup");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sicCdaSampleRoads = new StepString("CdaSampleRoads");
		/// <summary>
		/// Path key for the calculated attribute that CalculateAttribute fills.
		/// </summary>
		public static readonly StepString siaFirstBeginTreatmentDate = new StepString("FirstBeginTreatmentDate");
		#endregion
	}

}
