/*
 * Defines the laboratory indicator entity as a typed wrapper over the inherited Fields collection.
 * Each property casts the entry stored under one of the string keys declared at the top, and each
 * parent link reads and writes that entry's Value. Objects come from the static GetInstance
 * overloads, which use a given Apartment or else the inherited static factory, while the two
 * KernelGetObject overrides let the base class build this concrete type. During validation,
 * GetRequiredAttributes adds the requirements of the link entity type, and InternalValidate
 * demands at least one child link and has existing links validated.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace AKUZ.Entities
{

#region LABORATORY_INDICATOR
	[Serializable]
	///<summary>
	///Лабораторный показатель
	///</summary>
	public class LABORATORY_INDICATOR : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields for the plain attributes, read by the properties in the fields region.
		/// The StepString fields at the end of the class repeat the same texts, so a rename has to
		/// change both.
		/// </summary>
		public const string aLaboratoryIndicatorID = "LaboratoryIndicatorID";
		public const string aExecutionDateTime = "ExecutionDateTime";
		public const string aResearchMaterialRoot = "ResearchMaterialRoot";
		public const string aResearchMaterialExtension = "ResearchMaterialExtension";
		/// <summary>
		/// Keys of the parent-link entries, whose Value holds the referenced parent object rather
		/// than a scalar.
		/// </summary>
		public const string pLaboratoryIndicatorGroup = "LaboratoryIndicatorGroup";
		public const string pEhrRusGrp472 = "EhrRusGrp472";
		public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
		/// <summary>
		/// Key of the child-list entry. It shares its text with
		/// sicLaboratoryIndicatorTtn3rj4bcgLinks, which validation uses as the path for this list.
		/// </summary>
		public const string cLaboratoryIndicatorTtn3rj4bcgLinks = "LaboratoryIndicatorTtn3rj4bcgLinks";

		public const string ObjectDescription = "Лабораторный показатель";
		/// <summary>
		/// Entity name passed to both GetInstance overloads. The public constructor repeats the
		/// literal instead of using this constant, so the two must be kept equal by hand.
		/// </summary>
		public const string _Entity = "AKUZ.LABORATORY_INDICATOR";

		public LABORATORY_INDICATOR() : base("AKUZ.LABORATORY_INDICATOR") { }

		protected LABORATORY_INDICATOR(string DataName) : base(DataName) { }
		protected LABORATORY_INDICATOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor that goes with the Serializable attribute; it only forwards
		/// the stream data to the base.
		/// </summary>
		protected LABORATORY_INDICATOR(SerializationInfo info, StreamingContext context) : base(info, context) { }
				
		/// <summary>
		/// Factory hook for the base class, so that objects it builds from a description, an
		/// apartment and a key are instances of LABORATORY_INDICATOR.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new LABORATORY_INDICATOR(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Second factory hook. It builds a fresh object under this instance's DataName rather than
		/// the fixed entity name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new LABORATORY_INDICATOR(this.DataName);
		}
#region Поля
		
		
		/// <summary>
		///Лабораторный показатель
		/// </summary>
		public GuidField LaboratoryIndicatorID 
		{
			// The cast throws InvalidCastException if the entry under this key is not a GuidField;
			// the same holds for the other typed attribute properties.
			get {return (GuidField)this.Fields[LABORATORY_INDICATOR.aLaboratoryIndicatorID];}
		}
		
		
		/// <summary>
		///Дата и время выполнения
		/// </summary>
		public DateTimeField ExecutionDateTime 
		{
			get {return (DateTimeField)this.Fields[LABORATORY_INDICATOR.aExecutionDateTime];}
		}
		
		
		/// <summary>
		///Материал для исследования (корень идентификатора)
		/// </summary>
		public StringField ResearchMaterialRoot 
		{
			get {return (StringField)this.Fields[LABORATORY_INDICATOR.aResearchMaterialRoot];}
		}
		
		
		/// <summary>
		///Материал для исследования (расширение)
		/// </summary>
		public StringField ResearchMaterialExtension 
		{
			get {return (StringField)this.Fields[LABORATORY_INDICATOR.aResearchMaterialExtension];}
		}
#endregion Поля

#region Родительские связи
		/// <summary>
		///Связка: Лабораторный показатель - Группа лабораторных показателей (LaboratoryIndicator_LaboratoryIndicatorGroup)
		/// </summary>
		public LABORATORY_INDICATOR_GROUP LaboratoryIndicatorGroup
		{
			// The cast yields null when the Value is null, so an unlinked group reads as null. It
			// throws if Value holds another type.
			get{ return (LABORATORY_INDICATOR_GROUP)this.Fields[LABORATORY_INDICATOR.pLaboratoryIndicatorGroup].Value; }
			set{ this.Fields[LABORATORY_INDICATOR.pLaboratoryIndicatorGroup].Value = value; }
		}


		/// <summary>
		///Связка: Лабораторный показатель - EHR_RUS_GRP472 (LaboratoryIndicator_EhrRusGrp472)
		/// </summary>
		public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
		{
			get{ return (EHR.Entities.EHR_RUS_GRP472)this.Fields[LABORATORY_INDICATOR.pEhrRusGrp472].Value; }
			set{ this.Fields[LABORATORY_INDICATOR.pEhrRusGrp472].Value = value; }
		}


		/// <summary>
		///Связка: Лабораторный показатель - EHR_RUS_NBPEONSBP4 (LaboratoryIndicator_EhrRusNbpeonsbp4)
		/// </summary>
		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
			get{ return (EHR.Entities.EHR_RUS_NBPEONSBP4)this.Fields[LABORATORY_INDICATOR.pEhrRusNbpeonsbp4].Value; }
			set{ this.Fields[LABORATORY_INDICATOR.pEhrRusNbpeonsbp4].Value = value; }
		}
#endregion Родительские связи

#region Дочерние классы
		/// <summary>
		///Связка: Лабораторный показатель - LABORATORY_INDICATOR_TTN3RJ4BCG_LINK (LaboratoryIndicator_LaboratoryIndicatorTtn3rj4bcgLinks)
		/// </summary>
		public ChildList LaboratoryIndicatorTtn3rj4bcgLinks
		{
			// Returns the stored field entry itself cast to ChildList, so changes made through it
			// act on the entity's own list. InternalValidate reads its Count.
			get{ return ((ChildList)this.Fields[LABORATORY_INDICATOR.cLaboratoryIndicatorTtn3rj4bcgLinks]); }
		}
#endregion Дочерние классы

		///<summary>
		/// Метод GetInstance - Лабораторный показатель
		///</summary>
		public static LABORATORY_INDICATOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the call resolves to the inherited static GetInstance keyed by
			// _Entity; otherwise the apartment provides the object. isNew is passed through and
			// defaults to true.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR) LABORATORY_INDICATOR.GetInstance(LABORATORY_INDICATOR._Entity, isNew);
			}
			else
			{
				return (LABORATORY_INDICATOR) apartment.GetInstance(LABORATORY_INDICATOR._Entity, isNew);
			}
		}

		///<summary>
		/// Метод GetInstance - Лабораторный показатель
		///</summary>
		public static LABORATORY_INDICATOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Fetch by primary key, routed the same way. The result is cast, so an object of
			// another entity type throws rather than returning null.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR)LABORATORY_INDICATOR.GetInstance(LABORATORY_INDICATOR._Entity, primaryKey);
			}
			else
			{
				return (LABORATORY_INDICATOR)apartment.GetInstance(LABORATORY_INDICATOR._Entity, primaryKey);
			}
		}
		
		///<summary>
		/// Метод GetRequiredAttributes - Лабораторный показатель
		///</summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection reqAttrs = base.GetRequiredAttributes(context);
			// The child requirements are added only for validation contexts; any other
			// RequiredAttributeContext gets the base paths unchanged.
			if (context is PriteTra.ValidationContext)
			{
				
				// Nests the requirements of the link type under the child-list path. That type is
				// named by a string literal, so the compiler will not catch a rename of that
				// entity.
				reqAttrs.GetCollection(LABORATORY_INDICATOR.sicLaboratoryIndicatorTtn3rj4bcgLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_TTN3RJ4BCG_LINK", context));
			}
			return reqAttrs;
		}
		
		///<summary>
		/// Метод InternalValidate - Лабораторный показатель
		///</summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);
			
			// An empty list records the required-field error under the child path and skips child
			// validation. A non-empty list is handed to Validate by path, with findings going into
			// the same errs collection.
			if (this.LaboratoryIndicatorTtn3rj4bcgLinks.Count == 0)
				errs[this,LABORATORY_INDICATOR.sicLaboratoryIndicatorTtn3rj4bcgLinks] = "Обязательное поле";
			else
				this.Validate(context, LABORATORY_INDICATOR.sicLaboratoryIndicatorTtn3rj4bcgLinks, errs);

			return errs;
		}

		/// <summary>
		/// Path steps with the same texts as the key constants. They address this entity's
		/// attributes, links and child list in required-attribute paths and as keys of validation
		/// errors.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLaboratoryIndicatorID = new PriteTra.Expression.StepString("LaboratoryIndicatorID");
		public static readonly PriteTra.Expression.StepString siaExecutionDateTime = new PriteTra.Expression.StepString("ExecutionDateTime");
		public static readonly PriteTra.Expression.StepString siaResearchMaterialRoot = new PriteTra.Expression.StepString("ResearchMaterialRoot");
		public static readonly PriteTra.Expression.StepString siaResearchMaterialExtension = new PriteTra.Expression.StepString("ResearchMaterialExtension");
		public static readonly PriteTra.Expression.StepString sipLaboratoryIndicatorGroup = new PriteTra.Expression.StepString("LaboratoryIndicatorGroup");
		public static readonly PriteTra.Expression.StepString sipEhrRusGrp472 = new PriteTra.Expression.StepString("EhrRusGrp472");
		public static readonly PriteTra.Expression.StepString sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString("EhrRusNbpeonsbp4");
		public static readonly PriteTra.Expression.StepString sicLaboratoryIndicatorTtn3rj4bcgLinks = new PriteTra.Expression.StepString("LaboratoryIndicatorTtn3rj4bcgLinks");

	}
#endregion LABORATORY_INDICATOR

}//namespace
