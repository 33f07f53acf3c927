/*
 * Defines the data object for the entity AKUZ.CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST. Its typed
 * properties read and write entries of the inherited Fields collection by the string constants,
 * and the static GetInstance overloads create or fetch instances by entity name, either directly
 * or through an Apartment. In a validation context GetRequiredAttributes adds the attributes of
 * AKUZ.CDA_CODING_VITAL_PARAMS_WEIGHT under the child list step. InternalValidate then validates
 * that child list only when it has rows, so an empty list raises no error here.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, together with the SerializationInfo constructor below, so .NET serialization
	/// can rebuild instances of this class.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST : AKUZDataObject
	{
#region Constansts

		/// <summary>
		/// Each key below names one entry in Fields, and a StepString further down spells the same
		/// text again. Renaming one without the other makes property access and validation paths
		/// point at different attributes.
		/// </summary>
		public const string aCdaSectionVitalParamsNewbornFirstID = "CdaSectionVitalParamsNewbornFirstID";
		public const string pCdaSectionNewbornFirst = "CdaSectionNewbornFirst";
		public const string cCdaCodingVitalParamsWeights = "CdaCodingVitalParamsWeights";
		public const string ObjectDescription = "Витальные параметры";
		/// <summary>
		/// The entity name passed to the base constructor and to every GetInstance lookup in this
		/// class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST";

		#endregion

		public CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST( string DataName ) : base(DataName)
		{
		}

		protected CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this exact class rather than the base type, so code that calls
		/// KernelGetObject virtually gets this subtype.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST( DataName );
		}

		#region Поля объекта

		public GuidField CdaSectionVitalParamsNewbornFirstID
		{
			get { return (GuidField) Fields[aCdaSectionVitalParamsNewbornFirstID]; }
		}

		public CDA_SECTION_NEWBORN_FIRST CdaSectionNewbornFirst
		{
			// Casts the stored value. A null link comes back as null, while a value of any other
			// type throws InvalidCastException.
			get { return (CDA_SECTION_NEWBORN_FIRST)Fields[pCdaSectionNewbornFirst].Value; }
			set { Fields[pCdaSectionNewbornFirst].Value =  value; }
		}

		public ChildList CdaCodingVitalParamsWeights
		{
			// Returns the field object itself, not its Value, so callers work on the list
			// directly, as InternalValidate does with Count.
			get { return (ChildList) Fields[cCdaCodingVitalParamsWeights]; }
		}

		#endregion

		#region Свойства объекта

		/// <summary>
		/// Возвращает экземпляр объекта Витальные параметры
		/// </summary>
		/// <param name="isNew">Пустой объект или с данными</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns>
		public new static CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the inherited static GetInstance for _Entity is used, otherwise
			// the apartment's own. A call with no arguments binds to this overload and asks for a
			// new object.
			return apartment == null
				? (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST) GetInstance(_Entity, isNew)
				: (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр объекта Витальные параметры
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns> 
		public new static CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null
				? (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		/// <summary>
		/// Path steps with the same texts as the attribute constants, used for required-attribute
		/// paths and as validation error keys.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalParamsNewbornFirstID = new StepString("CdaSectionVitalParamsNewbornFirstID");
		public static readonly StepString sipCdaSectionNewbornFirst = new StepString("CdaSectionNewbornFirst");
		public static readonly StepString sicCdaCodingVitalParamsWeights = new StepString("CdaCodingVitalParamsWeights");

		/// <summary>
		/// Устанавливает набор необходимых атрибутов для последующих операций с данным объектом
		/// </summary>
		/// <param name="context">Контекст, для которого определяется набор атрибутов</param>
		/// <returns>Набор атрибутов</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection oPaths = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Only a validation context puts the child entity's required attributes under the
				// list step, so its rows carry what validation reads.
				oPaths.GetCollection(sicCdaCodingVitalParamsWeights).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_VITAL_PARAMS_WEIGHT", context));
			}
			return oPaths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first. Child rows are validated only when at least one exists. For
			// example, zero weight rows add nothing, and three rows are passed to Validate under
			// the list step.
			ValidateErrorsCollection oCollection = base.InternalValidate(context);
			// дочерняя таблица
			if (CdaCodingVitalParamsWeights.Count > 0)
				Validate(context, sicCdaCodingVitalParamsWeights, oCollection);

			return oCollection;
		}
	}
}
