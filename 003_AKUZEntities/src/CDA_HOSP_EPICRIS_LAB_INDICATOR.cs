/*
 * Defines the lab indicator entity of the hospital epicrisis model on the PriteTra object layer.
 * Every value lives in the inherited Fields collection under one of the string keys declared
 * first, and each property only casts that slot. An indicator points up to its group through
 * CdaHospEpicrisLabResIndGroup, refers to several EHR_RUS_* objects, and owns two child lists:
 * posts and equipment. Instances come from the static GetInstance overloads, which go through
 * BaseObject or an Apartment, and the KernelGetObject overrides return this concrete class. For a
 * validation context, GetRequiredAttributes and InternalValidate carry the base checks down into
 * both child lists.
 */
namespace AKUZ.Entities
{
	using System;
	using EHR.Entities;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;

/// <summary>
/// Лабораторный показатель в стационарном эпикризе (CDA)
/// </summary>
	[Serializable]
	public class CDA_HOSP_EPICRIS_LAB_INDICATOR : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Keys for plain attributes. Each is read only through a get-only property that returns
		/// the typed field object from Fields, not the value inside it, so any read or write goes
		/// through that object.
		/// </summary>
		public const string aCdaHospEpicrisLabIndicatorID = "CdaHospEpicrisLabIndicatorID";
		public const string aExecutionTime = "ExecutionTime";
		public const string aResult = "Result";
		public const string aQuantity = "Quantity";
		public const string aDescription = "Description";
		public const string aReferIntervalDesc = "ReferIntervalDesc";
		public const string aLowReferIntervalValue = "LowReferIntervalValue";
		public const string aHighReferIntervalValue = "HighReferIntervalValue";
		public const string aMaterialId = "MaterialId";
		/// <summary>
		/// Keys for references to other entities. Their properties read and write Fields[key].Value
		/// and cast it to the related type.
		/// </summary>
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
		public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pLowReferIntervalUnit = "LowReferIntervalUnit";
		public const string pHighReferIntervalUnit = "HighReferIntervalUnit";
		public const string pReferIntervalTypeCode = "ReferIntervalTypeCode";
		public const string pCdaHospEpicrisLabResIndGroup = "CdaHospEpicrisLabResIndGroup";
		public const string pResultUnit = "ResultUnit";
		/// <summary>
		/// Keys for the two owned child collections. They are exposed as ChildList and walked by
		/// GetRequiredAttributes and InternalValidate.
		/// </summary>
		public const string cCdaHospLabIndicPosts = "CdaHospLabIndicPosts";
		public const string cCdaHospLabIndicEquips = "CdaHospLabIndicEquips";
		public const string ObjectDescription = "Лабораторный показатель в стационарном эпикризе (CDA)";
		/// <summary>
		/// The public constructor passes this name to the base, and both GetInstance overloads use
		/// it. The group class fetches this entity's required attributes with the same literal, so
		/// the two must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HOSP_EPICRIS_LAB_INDICATOR";
		#endregion
		#region Constructors
		/// <summary>
		/// Binds a new object to _Entity directly, without BaseObject.GetInstance or an Apartment.
		/// </summary>
		public CDA_HOSP_EPICRIS_LAB_INDICATOR() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets subclasses and KernelGetObject() pass an entity name of their own to the base.
		/// </summary>
		protected CDA_HOSP_EPICRIS_LAB_INDICATOR(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// KernelGetObject(od, apartment, pkValue) calls this, so objects built from a description,
		/// an apartment and a key are of this class.
		/// </summary>
		protected CDA_HOSP_EPICRIS_LAB_INDICATOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor with the signature the .NET formatter uses for a
		/// [Serializable] type whose base takes SerializationInfo. The base restores the state from
		/// info.
		/// </summary>
		protected CDA_HOSP_EPICRIS_LAB_INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		: base (info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory so that objects built for a description, apartment and key
		/// come out as CDA_HOSP_EPICRIS_LAB_INDICATOR. This keeps the downcasts in GetInstance and
		/// in the group's child list valid.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_HOSP_EPICRIS_LAB_INDICATOR(od, apartment, pkValue);
		}

		/// <summary>
		/// Only DataName is handed to the new object, so it shares this object's entity name and
		/// nothing else passes through this call.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_EPICRIS_LAB_INDICATOR(DataName);
		}

		#endregion
		#region Public properties
		/// <summary>Идентификатор</summary>
		public GuidField CdaHospEpicrisLabIndicatorID
		{
			// The cast throws InvalidCastException if the slot under this key holds a field of
			// another type. The other attribute getters work the same way.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaHospEpicrisLabIndicatorID];}
		}
		/// <summary>Время выполнения (YYYY[MM[DD[HH[MM[SS]]]]])</summary>
		public DateTimeField ExecutionTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aExecutionTime];}
		}
		/// <summary>Результат</summary>
		public StringField Result
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aResult];}
		}
		/// <summary>Числовой результат</summary>
		public DecimalField Quantity
		{
			// Numeric counterpart of the Result string. The two are separate slots, and nothing in
			// this class ties one to the other.
			get { return (PriteTra.Common.Fields.DecimalField)Fields[aQuantity];}
		}
		/// <summary>Наименование показателя</summary>
		public StringField Description
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aDescription];}
		}
		/// <summary>Описание граничных значений референтного диапазона</summary>
		public StringField ReferIntervalDesc
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aReferIntervalDesc];}
		}
		/// <summary>Нижнее лимитирующее значение (Нормальный диапазон – нижнее значение)</summary>
		public DecimalField LowReferIntervalValue
		{
			// The low and high bounds are stored independently, each with its own unit in
			// LowReferIntervalUnit and HighReferIntervalUnit.
			get { return (PriteTra.Common.Fields.DecimalField)Fields[aLowReferIntervalValue];}
		}
		/// <summary>Верхнее лимитирующее значение (Нормальный диапазон – верхнее значение)</summary>
		public DecimalField HighReferIntervalValue
		{
			get { return (PriteTra.Common.Fields.DecimalField)Fields[aHighReferIntervalValue];}
		}
		/// <summary>Код биоматериала</summary>
		public StringField MaterialId
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aMaterialId];}
		}
		/// <summary>Секция</summary>
		public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			// The getter casts Value to the referenced type. The setter writes the given object
			// into the slot with no check in this class.
			get { return (EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
			set { Fields[pEhrRusTtn3rj4bcg].Value = value; }
		}
		/// <summary>Код лабораторного показателя</summary>
		public EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
		{
			get { return (EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value; }
			set { Fields[pEhrRus2glkfs0nqj].Value = value; }
		}
		/// <summary>Тип нормального диапазона – по пробам</summary>
		public EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
			get { return (EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value; }
			set { Fields[pEhrRusNbpeonsbp4].Value = value; }
		}
		/// <summary>Единицы измерения результата исследования</summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		/// <summary>Единица измерения нижнего границы нормального диапазона</summary>
		public EHR_RUS_S0JLHGTLBJ LowReferIntervalUnit
		{
			// The low, high and result units share the EHR_RUS_S0JLHGTLBJ type with
			// EhrRusS0JLHGTLBJ, but each has its own key. Setting one of them leaves the others
			// unchanged.
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pLowReferIntervalUnit].Value; }
			set { Fields[pLowReferIntervalUnit].Value = value; }
		}
		/// <summary>Единица измерения верхнего границы нормального диапазона</summary>
		public EHR_RUS_S0JLHGTLBJ HighReferIntervalUnit
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pHighReferIntervalUnit].Value; }
			set { Fields[pHighReferIntervalUnit].Value = value; }
		}
		/// <summary>Код типа референтного диапазона</summary>
		public EHR_RUS_2GLKFS0NQJ ReferIntervalTypeCode
		{
			// Same type as EhrRus2glkfs0nqj but stored under a separate key, so the two references
			// are independent.
			get { return (EHR_RUS_2GLKFS0NQJ)Fields[pReferIntervalTypeCode].Value; }
			set { Fields[pReferIntervalTypeCode].Value = value; }
		}
		/// <summary>Группа лабораторных показателей</summary>
		public CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP CdaHospEpicrisLabResIndGroup
		{
			// Back reference to the owning group; that group lists this indicator in its
			// CdaHospEpicrisLabIndicators. CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP is a class, so a
			// null Value yields null.
			get { return (CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP)Fields[pCdaHospEpicrisLabResIndGroup].Value; }
			set { Fields[pCdaHospEpicrisLabResIndGroup].Value = value; }
		}
		/// <summary>Код единицы измерения результата</summary>
		public EHR_RUS_S0JLHGTLBJ ResultUnit
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pResultUnit].Value; }
			set { Fields[pResultUnit].Value = value; }
		}

		/// <summary>Должность лица, подготовившего лабораторный показатель</summary>
		public ChildList CdaHospLabIndicPosts
		{
			// Child list of post records. InternalValidate checks it only when Count is above
			// zero.
			get { return (ChildList)Fields[cCdaHospLabIndicPosts]; }
		}
		/// <summary>Информация об использованном оборудовании и расходных материалах</summary>
		public ChildList CdaHospLabIndicEquips
		{
			// Holds CDA_HOSP_LAB_INDIC_EQUIP records, each of which points back here through its
			// CdaHospEpicrisLabIndicator reference.
			get { return (ChildList)Fields[cCdaHospLabIndicEquips]; }
		}
		#endregion
		#region Public methods
		/// <summary>
		/// Without an apartment this uses the static BaseObject.GetInstance; otherwise it uses the
		/// apartment's own. A bool argument always binds here rather than to the object overload,
		/// since bool is an exact match. GetInstance() with no arguments also lands here, with
		/// isNew true.
		/// </summary>
		public static CDA_HOSP_EPICRIS_LAB_INDICATOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_EPICRIS_LAB_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_HOSP_EPICRIS_LAB_INDICATOR)apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Fetches by primary key through the same two paths. The cast throws InvalidCastException
		/// if the returned object is not of this class.
		/// </summary>
		public static CDA_HOSP_EPICRIS_LAB_INDICATOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_EPICRIS_LAB_INDICATOR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_HOSP_EPICRIS_LAB_INDICATOR)apartment.GetInstance(_Entity, primaryKey));
		}

		/// <summary>
		/// Extends the base path set only for validation. Each child entity's required attributes
		/// are added under the step of its list; for example, the equipment entity's paths go under
		/// CdaHospLabIndicEquips.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base result is the starting set, and the child paths are added into that same
			// collection.
			PriteTra.Expression.PathsCollection retValue = base.GetRequiredAttributes(context);
			// This is a type test, so subclasses of ValidationContext also get the child paths.
			// Any other context gets the base result unchanged.
			if (context is PriteTra.ValidationContext)
			{
				retValue.GetCollection(sicCdaHospLabIndicPosts).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_HOSP_LAB_INDIC_POST", context));
				// This literal equals CDA_HOSP_LAB_INDIC_EQUIP._Entity. Changing one without the
				// other points the lookup at a different entity name.
				retValue.GetCollection(sicCdaHospLabIndicEquips).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_HOSP_LAB_INDIC_EQUIP", context));
			}
			return retValue;
		}

		/// <summary>
		/// Base validation runs first, then each non-empty child list adds its errors to the same
		/// collection. An indicator with one post and no equipment checks only the post list.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection retValue = base.InternalValidate(context);
			// Empty lists are skipped, so the errors of an indicator with no children come from
			// the base alone.
			if (this.CdaHospLabIndicPosts.Count > 0)
			{
				// The step sicCdaHospLabIndicPosts has the same text as cCdaHospLabIndicPosts, the
				// key of the list counted just above.
				Validate(context, sicCdaHospLabIndicPosts, retValue);
			}
			if (this.CdaHospLabIndicEquips.Count > 0)
			{
				// Equipment errors come after any post errors in retValue, because the checks run
				// in this order.
				Validate(context, sicCdaHospLabIndicEquips, retValue);
			}
			return retValue;
		}
		#endregion
		#region Step
		/// <summary>Идентификатор</summary>
		public static readonly PriteTra.Expression.StepString
			siaCdaHospEpicrisLabIndicatorID = new PriteTra.Expression.StepString("CdaHospEpicrisLabIndicatorID");
		/// <summary>Время выполнения (YYYY[MM[DD[HH[MM[SS]]]]])</summary>
		public static readonly PriteTra.Expression.StepString
			siaExecutionTime = new PriteTra.Expression.StepString("ExecutionTime");
		/// <summary>Результат</summary>
		public static readonly PriteTra.Expression.StepString
			siaResult = new PriteTra.Expression.StepString("Result");
		/// <summary>Числовой результат</summary>
		public static readonly PriteTra.Expression.StepString
			siaQuantity = new PriteTra.Expression.StepString("Quantity");
		/// <summary>Наименование показателя</summary>
		public static readonly PriteTra.Expression.StepString
			siaDescription = new PriteTra.Expression.StepString("Description");
		/// <summary>Описание граничных значений референтного диапазона</summary>
		public static readonly PriteTra.Expression.StepString
			siaReferIntervalDesc = new PriteTra.Expression.StepString("ReferIntervalDesc");
		/// <summary>Нижнее лимитирующее значение (Нормальный диапазон – нижнее значение)</summary>
		public static readonly PriteTra.Expression.StepString
			siaLowReferIntervalValue = new PriteTra.Expression.StepString("LowReferIntervalValue");
		/// <summary>Верхнее лимитирующее значение (Нормальный диапазон – верхнее значение)</summary>
		public static readonly PriteTra.Expression.StepString
			siaHighReferIntervalValue = new PriteTra.Expression.StepString("HighReferIntervalValue");
		/// <summary>Код биоматериала</summary>
		public static readonly PriteTra.Expression.StepString
			siaMaterialId = new PriteTra.Expression.StepString("MaterialId");
		/// <summary>Секция</summary>
		public static readonly PriteTra.Expression.StepString
			sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString("EhrRusTtn3rj4bcg");
		/// <summary>Код лабораторного показателя</summary>
		public static readonly PriteTra.Expression.StepString
			sipEhrRus2glkfs0nqj = new PriteTra.Expression.StepString("EhrRus2glkfs0nqj");
		/// <summary>Тип нормального диапазона – по пробам</summary>
		public static readonly PriteTra.Expression.StepString
			sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString("EhrRusNbpeonsbp4");
		/// <summary>Единицы измерения результата исследования</summary>
		public static readonly PriteTra.Expression.StepString
			sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
		/// <summary>Единица измерения нижнего границы нормального диапазона</summary>
		public static readonly PriteTra.Expression.StepString
			sipLowReferIntervalUnit = new PriteTra.Expression.StepString("LowReferIntervalUnit");
		/// <summary>Единица измерения верхнего границы нормального диапазона</summary>
		public static readonly PriteTra.Expression.StepString
			sipHighReferIntervalUnit = new PriteTra.Expression.StepString("HighReferIntervalUnit");
		/// <summary>Код типа референтного диапазона</summary>
		public static readonly PriteTra.Expression.StepString
			sipReferIntervalTypeCode = new PriteTra.Expression.StepString("ReferIntervalTypeCode");
		/// <summary>Группа лабораторных показателей</summary>
		public static readonly PriteTra.Expression.StepString
			sipCdaHospEpicrisLabResIndGroup = new PriteTra.Expression.StepString("CdaHospEpicrisLabResIndGroup");
		/// <summary>Код единицы измерения результата</summary>
		public static readonly PriteTra.Expression.StepString
			sipResultUnit = new PriteTra.Expression.StepString("ResultUnit");
		/// <summary>Должность лица, подготовившего лабораторный показатель</summary>
		public static readonly PriteTra.Expression.StepString
			sicCdaHospLabIndicPosts = new PriteTra.Expression.StepString("CdaHospLabIndicPosts");
		/// <summary>Информация об использованном оборудовании и расходных материалах</summary>
		public static readonly PriteTra.Expression.StepString
			sicCdaHospLabIndicEquips = new PriteTra.Expression.StepString("CdaHospLabIndicEquips");
		#endregion
	}
}
