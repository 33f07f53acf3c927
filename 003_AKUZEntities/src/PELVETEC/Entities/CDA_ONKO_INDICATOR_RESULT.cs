using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary> Лабораторный показатель
	/// </summary>
	/// <remarks> Лабораторный показатель.
	///  Референсный интервал – значения, полученные путем наблюдения за здоровым контингентом, отобранные так, что удовлетворяют заранее поставленным требованиям.
	///  Интерпретация результата (L – снижен, Н – повышен (можно заполнить, если границы референсного интервала не заполнены).
	/// </remarks>
	[Serializable]
	public class CDA_ONKO_INDICATOR_RESULT : AKUZDataObject
	{
		#region Constants

		///<summary>
		/// Local attribute CdaOnkoIndicatorResultID name.
		///</summary>
		public const string aCdaOnkoIndicatorResultID = "CdaOnkoIndicatorResultID";

		///<summary>
		/// Local attribute ResultDateTime name.
		///</summary>
		public const string aResultDateTime = "ResultDateTime";

		///<summary>
		/// Local attribute ResultValue name.
		///</summary>
		public const string aResultValue = "ResultValue";

		///<summary>
		/// Local attribute InterpretationCode name.
		///</summary>
		public const string aInterpretationCode = "InterpretationCode";

		///<summary>
		/// Local attribute ReferenceIntervalDescription name.
		///</summary>
		public const string aReferenceIntervalDescription = "ReferenceIntervalDescription";

		///<summary>
		/// Local attribute ReferenceIntervalLow name.
		///</summary>
		public const string aReferenceIntervalLow = "ReferenceIntervalLow";

		///<summary>
		/// Local attribute ReferenceIntervalHigh name.
		///</summary>
		public const string aReferenceIntervalHigh = "ReferenceIntervalHigh";

		///<summary>
		/// Local attribute ReferenceIntervalInterpretationCode name.
		///</summary>
		public const string aReferenceIntervalInterpretationCode = "ReferenceIntervalInterpretationCode";

		///<summary>
		/// Parent link CdaOnkoReslabIndicator property name.
		///</summary>
		public const string pCdaOnkoReslabIndicator = "CdaOnkoReslabIndicator";

		///<summary>
		/// Parent link EhrRusTtn3rj4bcg property name.
		///</summary>
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";

		///<summary>
		/// Parent link EhrRusS0JLHGTLBJ property name.
		///</summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

		///<summary>
		/// Parent link EhrRusGrp472 property name.
		///</summary>
		public const string pEhrRusGrp472 = "EhrRusGrp472";

		///<summary>
		/// Child link CdaOnkoIndicatorResultMaterials property name.
		///</summary>
		public const string cCdaOnkoIndicatorResultMaterials = "CdaOnkoIndicatorResultMaterials";

		///<summary>
		/// Child link CdaOnkoIndicatorResultEquipments property name.
		///</summary>
		public const string cCdaOnkoIndicatorResultEquipments = "CdaOnkoIndicatorResultEquipments";

		///<summary>
		/// Child link CdaOnkoIndicatorResultPostLinks property name.
		///</summary>
		public const string cCdaOnkoIndicatorResultPostLinks = "CdaOnkoIndicatorResultPostLinks";
		#endregion

		#region Class members

		///<summary>
		/// ObjectDescription  property.
		///</summary>
		public const string ObjectDescription = "Лабораторный показатель";

		///<summary>
		/// Entity object name.
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_INDICATOR_RESULT";
		#endregion

		/// <summary>
		///  Public default constructor.
		/// </summary>
		public CDA_ONKO_INDICATOR_RESULT()
			: base(_Entity)
		{
		}
		/// <summary>
		///  Protected base constructor. Added for ability to inherit.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_ONKO_INDICATOR_RESULT(string DataName)
			: base(DataName)
		{
		}
		/// <summary> Constructs a new <see cref="CDA_ONKO_INDICATOR_RESULT"/> instance.
		/// </summary>
		/// <param name="od">
		/// A <see cref="IObjectDescription"/> instance containing object
		/// metadata such as attributes, parent links, child links, etc.
		/// </param>
		/// <param name="apartment">
		/// A <see cref="Apartment"/> instance that contains an object.
		/// </param>
		/// <param name="pkValue">
		/// An value that containing the identity key of the object.
		/// </param>
		protected CDA_ONKO_INDICATOR_RESULT(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		///  Deserialization constructor, called when the <see cref="CDA_ONKO_INDICATOR_RESULT"/>
		///  is deserializing, shouldn't be called from code.
		/// </summary>
		/// <param name="info">
		///  Serialization information.
		/// </param>
		/// <param name="context">
		///  Streaming context.
		/// </param>
		protected CDA_ONKO_INDICATOR_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Static members

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <param name="od"> Description of the created object.</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook: must build this concrete type so objects loaded from metadata come
			// back as indicator results. A subclass has to override both hooks to get its own
			// type.
			return new CDA_ONKO_INDICATOR_RESULT(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <returns>New object.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses the current DataName, not _Entity, so a copy keeps the entity name this
			// instance was constructed with.
			return new CDA_ONKO_INDICATOR_RESULT(DataName);
		}
		#endregion

		#region Accessors and methods

		/// <summary>
		/// CdaOnkoIndicatorResultID
		/// </summary>
		/// <returns></returns>
		public GuidField CdaOnkoIndicatorResultID
		{
			// DebuggerStepThrough makes the debugger skip these accessors. Each cast requires the
			// metadata to declare the matching field type; otherwise InvalidCastException is
			// thrown on access.
			[DebuggerStepThrough]
			get{ return (GuidField)Fields[aCdaOnkoIndicatorResultID];}
		}

		/// <summary>
		/// Дата и время получения результата измерения
		/// </summary>
		/// <returns></returns>
		public DateTimeField ResultDateTime
		{
			[DebuggerStepThrough]
			get{ return (DateTimeField)Fields[aResultDateTime];}
		}

		/// <summary>
		/// Значение измерения
		/// </summary>
		/// <returns></returns>
		public StringField ResultValue
		{
			// The measured value is text, so it can hold non-numeric results, but arithmetic or
			// comparison needs parsing first.
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aResultValue];}
		}

		/// <summary>
		/// Код интерпретации (0 – норма, -1 – ниже нормы)
		/// </summary>
		/// <returns></returns>
		public StringField InterpretationCode
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aInterpretationCode];}
		}

		/// <summary>
		/// Описание диапазона (например, M,F)
		/// </summary>
		/// <returns></returns>
		public StringField ReferenceIntervalDescription
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aReferenceIntervalDescription];}
		}

		/// <summary>
		/// Нижняя граница диапазона
		/// </summary>
		/// <returns></returns>
		public StringField ReferenceIntervalLow
		{
			// Both bounds are strings, so ordering them directly is textual: ordinal comparison
			// puts "10" before "9". Parse both bounds and the result value before comparing.
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aReferenceIntervalLow];}
		}

		/// <summary>
		/// Верхняя граница диапазона
		/// </summary>
		/// <returns></returns>
		public StringField ReferenceIntervalHigh
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aReferenceIntervalHigh];}
		}

		/// <summary>
		/// Код интерпретации диапазона (например, L)
		/// </summary>
		/// <returns></returns>
		public StringField ReferenceIntervalInterpretationCode
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aReferenceIntervalInterpretationCode]; }
		}

		/// <summary>
		/// CdaOnkoReslabIndicator
		/// </summary>
		/// <returns></returns>
		public CDA_ONKO_RESLAB_INDICATOR CdaOnkoReslabIndicator
		{
			// Parent link held only in the field's Value. A null Value gives null; a Value of
			// another type throws InvalidCastException.
			[DebuggerStepThrough]
			get{ return (CDA_ONKO_RESLAB_INDICATOR)Fields[pCdaOnkoReslabIndicator].Value; }
			// Setting writes into the same field; the class keeps no separate reference to the
			// parent.
			[DebuggerStepThrough]
			set{ Fields[pCdaOnkoReslabIndicator].Value = value;}
		}

		/// <summary>
		/// Тип исслодования раздела лабораторных исследований
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRusTtn3rj4bcg].Value = value;}
		}

		/// <summary>
		/// Сроки выполнения исследования
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRusS0JLHGTLBJ].Value = value;}
		}

		/// <summary>
		/// Минимально проводимые исследования
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_GRP472)Fields[pEhrRusGrp472].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRusGrp472].Value = value;}
		}

		/// <summary>
		/// CdaOnkoIndicatorResultMaterials
		/// </summary>
		/// <returns></returns>
		public ChildList CdaOnkoIndicatorResultMaterials
		{
			// Returns the field object itself, so changes made through this property alter the
			// result's own child list, which InternalValidate then inspects.
			[DebuggerStepThrough]
			get{ return (ChildList)Fields[cCdaOnkoIndicatorResultMaterials]; }
		}

		/// <summary>
		/// CdaOnkoIndicatorResultEquipments
		/// </summary>
		/// <returns></returns>
		public ChildList CdaOnkoIndicatorResultEquipments
		{
			[DebuggerStepThrough]
			get{ return (ChildList)Fields[cCdaOnkoIndicatorResultEquipments]; }
		}

		/// <summary>
		/// CdaOnkoIndicatorResultPostLinks
		/// </summary>
		/// <returns></returns>
		public ChildList CdaOnkoIndicatorResultPostLinks
		{
			[DebuggerStepThrough]
			get{ return (ChildList)Fields[cCdaOnkoIndicatorResultPostLinks]; }
		}

		/// <summary>
		/// Create new instance of the <see cref="CDA_ONKO_INDICATOR_RESULT"/> entity filled with default values.
		/// </summary>
		/// <returns>
		///  <see cref="CDA_ONKO_INDICATOR_RESULT"/> instance.
		/// </returns>
		public static new CDA_ONKO_INDICATOR_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the inherited static lookup is used; otherwise the apartment
			// resolves the name. The cast assumes _Entity maps to this type. Declared new so
			// callers get the typed result.
			return (CDA_ONKO_INDICATOR_RESULT)(apartment == null ?
				GetInstance(CDA_ONKO_INDICATOR_RESULT._Entity, isNew) : apartment.GetInstance(CDA_ONKO_INDICATOR_RESULT._Entity, isNew));
		}

		/// <summary>
		/// Creates a new instance of type CDA_ONKO_INDICATOR_RESULT identified by primaryKey.
		/// </summary>
		/// <param name="primaryKey">Primary key value.
		/// </param>
		/// <returns>
		///  <see cref="CDA_ONKO_INDICATOR_RESULT"/> instance.
		/// </returns>
		public static new CDA_ONKO_INDICATOR_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the isNew overload, but it loads by primary key.
			return (CDA_ONKO_INDICATOR_RESULT)(apartment == null ?
				GetInstance(CDA_ONKO_INDICATOR_RESULT._Entity, primaryKey) : apartment.GetInstance(CDA_ONKO_INDICATOR_RESULT._Entity, primaryKey));
		}

		/// <summary>
		/// Adds the required attributes of the three child entities to the base set. Each is nested
		/// under its own child-link path, so child fields are reported relative to this result.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection required = base.GetRequiredAttributes(context);
			
			// Only validation contexts receive the child sets; every other context gets the base
			// set as is.
			if (context is ValidationContext)
			{
				// Перезапись обязательности атрибутов CdaOnkoIndicatorResultEquipments.
				required.GetCollection(sicCdaOnkoIndicatorResultEquipments).Add(GetRequiredAttributes(CDA_ONKO_INDICATOR_RESULT_EQUIPMENT._Entity, context));
				// Перезапись обязательности атрибутов CdaOnkoIndicatorResultMaterials.
				required.GetCollection(sicCdaOnkoIndicatorResultMaterials).Add(GetRequiredAttributes(CDA_ONKO_INDICATOR_RESULT_MATERIAL._Entity, context));
				// Перезапись обязательности атрибутов CdaOnkoIndicatorResultPostLinks.
				required.GetCollection(sicCdaOnkoIndicatorResultPostLinks).Add(GetRequiredAttributes(CDA_ONKO_INDICATOR_RESULT_POST_LINK._Entity, context));
			}

			return required;
		}

		/// <summary> Check object state and objects in it children.
		/// </summary>
		/// <param name="context">
		///   Estimator context.
		/// </param>
		/// <returns>
		///   <see cref="ValidateErrorsCollection"/> instance containing all the errors for the object or null if no errors detected.
		/// </returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The base checks run first, and all child findings are merged into this one
			// collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Validate CDA_ONKO_INDICATOR_RESULT_EQUIPMENT
			if (CdaOnkoIndicatorResultEquipments.Count == 0)
			{
				// An empty equipment list records "Обязательное поле" against this object at the
				// child-link path. Since there are no items, nothing is validated below.
				errors[this, sicCdaOnkoIndicatorResultEquipments] = "Обязательное поле";
			}
			else
			{
				// Each equipment item is validated with the caller's context, and its errors are
				// joined to this result's.
				foreach (CDA_ONKO_INDICATOR_RESULT_EQUIPMENT cdaOnkoIndicatorResultEquipment in CdaOnkoIndicatorResultEquipments)
				{
					errors.Join(cdaOnkoIndicatorResultEquipment.Validate(context));
				}
			}

			// Validate CDA_ONKO_INDICATOR_RESULT_MATERIAL
			if (CdaOnkoIndicatorResultMaterials.Count == 0)
			{
				// Materials follow the same rule: empty means a required-field error, otherwise
				// every item is validated.
				errors[this, sicCdaOnkoIndicatorResultMaterials] = "Обязательное поле";
			}
			else
			{
				foreach (CDA_ONKO_INDICATOR_RESULT_MATERIAL cdaOnkoIndicatorResultMaterial in CdaOnkoIndicatorResultMaterials)
				{
					errors.Join(cdaOnkoIndicatorResultMaterial.Validate(context));
				}
			}

			// Validate CDA_ONKO_INDICATOR_RESULT_POST_LINK
			if (CdaOnkoIndicatorResultPostLinks.Count == 0)
			{
				// Staff links follow the same rule; at least one is required.
				errors[this, sicCdaOnkoIndicatorResultPostLinks] = "Обязательное поле";
			}
			else
			{
				foreach (CDA_ONKO_INDICATOR_RESULT_POST_LINK cdaOnkoIndicatorResultPostLink in CdaOnkoIndicatorResultPostLinks)
				{
					errors.Join(cdaOnkoIndicatorResultPostLink.Validate(context));
				}
			}

			// All three lists are checked even when an earlier one fails, so every missing list is
			// reported in a single pass.
			return errors;
		}		

		#endregion

		#region Object system expressional strings
		/// <summary>
		///  Object system expressional string for local attribute CdaOnkoIndicatorResultID.
		///</summary>
		public static readonly StepString siaCdaOnkoIndicatorResultID = new StepString(aCdaOnkoIndicatorResultID);

		/// <summary>
		///  Object system expressional string for local attribute ResultDateTime.
		///</summary>
		public static readonly StepString siaResultDateTime = new StepString(aResultDateTime);

		/// <summary>
		///  Object system expressional string for local attribute ResultValue.
		///</summary>
		public static readonly StepString siaResultValue = new StepString(aResultValue);

		/// <summary>
		///  Object system expressional string for local attribute InterpretationCode.
		///</summary>
		public static readonly StepString siaInterpretationCode = new StepString(aInterpretationCode);

		/// <summary>
		///  Object system expressional string for local attribute ReferenceIntervalDescription.
		///</summary>
		public static readonly StepString siaReferenceIntervalDescription = new StepString(aReferenceIntervalDescription);

		/// <summary>
		///  Object system expressional string for local attribute ReferenceIntervalLow.
		///</summary>
		public static readonly StepString siaReferenceIntervalLow = new StepString(aReferenceIntervalLow);

		/// <summary>
		///  Object system expressional string for local attribute ReferenceIntervalHigh.
		///</summary>
		public static readonly StepString siaReferenceIntervalHigh = new StepString(aReferenceIntervalHigh);

		/// <summary>
		///  Object system expressional string for local attribute ReferenceIntervalInterpretationCode.
		///</summary>
		public static readonly StepString siaReferenceIntervalInterpretationCode = new StepString(aReferenceIntervalInterpretationCode);

		/// <summary>
		///  Object system expressional string for local parent link CdaOnkoReslabIndicator.
		///</summary>
		public static readonly StepString sipCdaOnkoReslabIndicator = new StepString(pCdaOnkoReslabIndicator);

		/// <summary>
		///  Object system expressional string for local parent link EhrRusTtn3rj4bcg.
		///</summary>
		public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);

		/// <summary>
		///  Object system expressional string for local parent link EhrRusS0JLHGTLBJ.
		///</summary>
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);

		/// <summary>
		///  Object system expressional string for local parent link EhrRusGrp472.
		///</summary>
		public static readonly StepString sipEhrRusGrp472 = new StepString(pEhrRusGrp472);

		/// <summary>
		///  Object system expressional string for local child link CdaOnkoIndicatorResultMaterials.
		///</summary>
		public static readonly StepString sicCdaOnkoIndicatorResultMaterials = new StepString(cCdaOnkoIndicatorResultMaterials);

		/// <summary>
		///  Object system expressional string for local child link CdaOnkoIndicatorResultEquipments.
		///</summary>
		public static readonly StepString sicCdaOnkoIndicatorResultEquipments = new StepString(cCdaOnkoIndicatorResultEquipments);

		/// <summary>
		///  Object system expressional string for local child link CdaOnkoIndicatorResultPostLinks.
		///</summary>
		public static readonly StepString sicCdaOnkoIndicatorResultPostLinks = new StepString(cCdaOnkoIndicatorResultPostLinks);
		#endregion
	}
} // namespace PELVETEC.Entities 
