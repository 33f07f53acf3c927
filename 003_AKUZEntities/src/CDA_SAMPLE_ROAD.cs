using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Цепочка приготовления конечного материала
	/// </summary>
	[Serializable]
	public class CDA_SAMPLE_ROAD : AKUZDataObject
	{
		#region Constants

		public const string aCdaSampleRoadID = "CdaSampleRoadID";
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string aBarCode = "BarCode";
		public const string aRoadMapName = "RoadMapName";
		public const string pCdaDicLaboratorySample = "CdaDicLaboratorySample";
		/// <summary>
		/// Links to another CDA_SAMPLE_ROAD.
		/// </summary>
		public const string pCdaSampleRoad = "CdaSampleRoad";
		public const string pCdaLabParameterValue = "CdaLabParameterValue";
		public const string pPost = "Post";
		/// <summary>
		/// A child collection of roads. RoadMapName follows only its first element.
		/// </summary>
		public const string cUpperSample = "UpperSample";

		public const string ObjectDescription = "Цепочка приготовления конечного материала";
		public const string _Entity = "AKUZ.CDA_SAMPLE_ROAD";

		#endregion

		#region Serialization Constructor
		/// <summary>
		/// Создает экземпляр объекта для десериализации
		/// </summary>
		/// <param name="info">Данные для создания объекта.</param>
		/// <param name="context">Контекст сериализации.</param>		
		protected CDA_SAMPLE_ROAD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// Object instance creation 
		/// </summary>
		public CDA_SAMPLE_ROAD()
			: base("AKUZ.CDA_SAMPLE_ROAD")
		{
		}

		/// <summary>
		/// Объект для создания экземпляра
		/// </summary>
		protected CDA_SAMPLE_ROAD(string DataName)
			: base(DataName)
		{
		}

		/// <summary> 
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected CDA_SAMPLE_ROAD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SAMPLE_ROAD(od, apartment, pkValue);
		}

		#region overrides
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SAMPLE_ROAD(DataName);
		}
		#endregion

		#region Fields

		public GuidField CdaSampleRoadID
		{
			get { return (GuidField)Fields[aCdaSampleRoadID]; }
		}

		public DateTimeField BeginDate
		{
			get { return (DateTimeField)Fields[aBeginDate]; }
		}

		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}

		public StringField BarCode
		{
			get { return (StringField)Fields[aBarCode]; }
		}

		public StringField RoadMapName
		{
			get { return (StringField)Fields[aRoadMapName]; }
		}
		#endregion
		#region Properties

		/// <summary>
		/// Тип материала
		/// </summary>
		public CDA_DIC_LABORATORY_SAMPLE CdaDicLaboratorySample
		{ 
			get { return (CDA_DIC_LABORATORY_SAMPLE)Fields[pCdaDicLaboratorySample].Value; }  
			set { Fields[pCdaDicLaboratorySample].Value = value; }
		} 

		/// <summary>
		/// Место возникновения материала
		/// </summary>
		public CDA_SAMPLE_ROAD CdaSampleRoad
		{ 
			get { return (CDA_SAMPLE_ROAD)Fields[pCdaSampleRoad].Value; }  
			set { Fields[pCdaSampleRoad].Value = value; }
		} 

		/// <summary>
		/// Параметр
		/// </summary>
		public CDA_LAB_PARAMETER_VALUE CdaLabParameterValue
		{ 
			get { return (CDA_LAB_PARAMETER_VALUE)Fields[pCdaLabParameterValue].Value; }  
			set { Fields[pCdaLabParameterValue].Value = value; }
		} 

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{ 
			get { return (POST)Fields[pPost].Value; }  
			set { Fields[pPost].Value = value; }
		} 
		#endregion

		#region Коллекции
		/// <summary>
		/// Цепочки приготовления материала
		/// </summary>
		public ChildList UpperSample
		{
			get
			{
				return (ChildList)Fields[cUpperSample];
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
		public new static CDA_SAMPLE_ROAD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SAMPLE_ROAD)GetInstance(CDA_SAMPLE_ROAD._Entity, isNew);

			return (CDA_SAMPLE_ROAD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="primaryKey">
		/// Primary key
		/// </param>
		/// <param name = "apartment">Object apartment</param>
		/// <returns>Object</returns>
		public new static CDA_SAMPLE_ROAD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SAMPLE_ROAD)GetInstance(CDA_SAMPLE_ROAD._Entity, primaryKey);

			return (CDA_SAMPLE_ROAD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion 

		#region	Вычисляемые поля

		/// <summary>
		/// Вычисление поля
		/// </summary>
		/// <param name="of">Описание поля</param>
		/// <param name="step">Замещаемый объект</param>
		/// <returns></returns>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only RoadMapName is computed here. Example: own material "A", upper "B", its upper
			// "C" gives "A<-B<-C".
			if (((IAttribute)of.Description).Name == aRoadMapName)
			{
				// начинаем образовывать название цепочки
				string roadMapName = CdaDicLaboratorySample.SampleMaterial.NameEHR.Value;
				// The first upper step comes from the dictionary sample's UpperSamples. Every
				// further step comes from each road's own UpperSample. At each level only element
				// [0] is followed, and any others are ignored.
				if (CdaDicLaboratorySample.UpperSamples.Count > 0)
					GetRName(ref roadMapName, (CDA_SAMPLE_ROAD)CdaDicLaboratorySample.UpperSamples[0]);
				of.Value = roadMapName;
			}
			else
				base.CalculateAttribute(of, step);
		}
		/// <summary>
		/// Appends one material per level by recursion. There is no visited set, so the chain must
		/// end. A road that leads back to itself recurses until the stack runs out.
		/// </summary>
		private void GetRName(ref string sroad, CDA_SAMPLE_ROAD road)
		{
			// The road must have a sample with a material and a NameEHR. A null there throws
			// NullReferenceException.
			sroad += "<-" + road.CdaDicLaboratorySample.SampleMaterial.NameEHR.Value;
			if (road.UpperSample.Count > 0)
				GetRName(ref sroad, (CDA_SAMPLE_ROAD)road.UpperSample[0]);
		}

		/// <summary>
		/// Initializes the calculated fields
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// New roads start with both dates taken from LocalConfiguration.GetDateTime().
			// BeginDate is the key FirstBeginTreatmentDate sorts on in CDA_LAB_PARAMETER_VALUE.
			BeginDate.Value = LocalConfiguration.GetDateTime();
			EndDate.Value = LocalConfiguration.GetDateTime();
		}
		#endregion

		#region
		/// <summary>
		/// Получаем атрибуты, обязательные для валидации
		/// </summary>
		/// <param name="context">контекст атрибутов</param>
		/// <returns>Пути атрибутов, обязательных для валидации.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Only a validation context gets the UpperSample path.
			if (context is ValidationContext)
			{
				paths.GetCollection(sicUpperSample);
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
			// Upper roads are validated into the same error collection only when there are any.
			// Each upper road validates its own upper roads the same way, so the whole chain is
			// checked.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			//проверяем верхние материалы
			if (UpperSample.Count > 0)
				Validate(context, sicUpperSample, errors);
			return errors;
		}
		#endregion
		#region Описание статических полей

		/// <summary>
		/// Each path must match the matching name constant above.
		/// </summary>
		public static readonly StepString siaCdaSampleRoadID = new StepString("CdaSampleRoadID");
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public static readonly StepString siaEndDate = new StepString("EndDate");
		public static readonly StepString siaBarCode = new StepString("BarCode");
		public static readonly StepString siaRoadMapName = new StepString("RoadMapName");
		public static readonly StepString sipCdaDicLaboratorySample = new StepString("CdaDicLaboratorySample");
		public static readonly StepString sipCdaSampleRoad = new StepString("CdaSampleRoad");
		public static readonly StepString sipCdaLabParameterValue = new StepString("CdaLabParameterValue");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sicUpperSample = new StepString("UpperSample");
		#endregion
	}
}
