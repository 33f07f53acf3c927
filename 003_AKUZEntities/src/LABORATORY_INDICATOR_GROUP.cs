/*
 * Defines the laboratory indicator group entity, which owns a child list of laboratory indicators
 * and has one parent link to a transfusion CDA section. Properties wrap entries of the inherited
 * Fields collection by string key. The GetInstance overloads and KernelGetObject overrides create
 * objects the same way as in LABORATORY_INDICATOR. Validation requires at least three indicators.
 * GetRequiredAttributes pulls in the indicator type's requirements for validation contexts, and
 * InternalValidate both validates present indicators and enforces the count.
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

#region LABORATORY_INDICATOR_GROUP
	[Serializable]
	///<summary>
	///Группа лабораторных показателей
	///</summary>
	public class LABORATORY_INDICATOR_GROUP : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields for the attributes, the parent link and the child list. The StepString
		/// fields at the end of the class repeat these texts and must change with them.
		/// </summary>
		public const string aLaboratoryIndicatorGroupID = "LaboratoryIndicatorGroupID";
		public const string aArbitraryGroupResearch = "ArbitraryGroupResearch";
		public const string pCdaSectionTransfusion = "CdaSectionTransfusion";
		public const string cLaboratoryIndicators = "LaboratoryIndicators";

		public const string ObjectDescription = "Группа лабораторных показателей";
		/// <summary>
		/// Entity name used by GetInstance. The public constructor repeats the literal, so the two
		/// must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.LABORATORY_INDICATOR_GROUP";

		public LABORATORY_INDICATOR_GROUP() : base("AKUZ.LABORATORY_INDICATOR_GROUP") { }

		protected LABORATORY_INDICATOR_GROUP(string DataName) : base(DataName) { }
		protected LABORATORY_INDICATOR_GROUP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it only forwards the stream data to the base.
		/// </summary>
		protected LABORATORY_INDICATOR_GROUP(SerializationInfo info, StreamingContext context) : base(info, context) { }
				
		/// <summary>
		/// Factory hooks for the base class. One builds this type from a description, an apartment
		/// and a key; the other builds it under this instance's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new LABORATORY_INDICATOR_GROUP(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new LABORATORY_INDICATOR_GROUP(this.DataName);
		}
#region Поля
		
		
		/// <summary>
		///Группа лабораторных показателей
		/// </summary>
		public GuidField LaboratoryIndicatorGroupID 
		{
			// The cast throws InvalidCastException if the stored entry is of another field type.
			get {return (GuidField)this.Fields[LABORATORY_INDICATOR_GROUP.aLaboratoryIndicatorGroupID];}
		}
		
		
		/// <summary>
		///Наименование произвольной группы исследований
		/// </summary>
		public StringField ArbitraryGroupResearch 
		{
			get {return (StringField)this.Fields[LABORATORY_INDICATOR_GROUP.aArbitraryGroupResearch];}
		}
#endregion Поля

#region Родительские связи
		/// <summary>
		///Связка: Группа лабораторных показателей - Сечение медицинского документа в стандарте CDA. Информация о гемотрансфузии (LaboratoryIndicatorGroup_CdaSectionTransfusion)
		/// </summary>
		public CDA_SECTION_TRANSFUSION CdaSectionTransfusion
		{
			// Reads the parent section from the entry's Value. The cast gives null when no section
			// is linked.
			get{ return (CDA_SECTION_TRANSFUSION)this.Fields[LABORATORY_INDICATOR_GROUP.pCdaSectionTransfusion].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_GROUP.pCdaSectionTransfusion].Value = value; }
		}
#endregion Родительские связи

#region Дочерние классы
		/// <summary>
		///Связка: Группа лабораторных показателей - Лабораторный показатель (LaboratoryIndicatorGroup_LaboratoryIndicators)
		/// </summary>
		public ChildList LaboratoryIndicators
		{
			// Returns the stored child list itself, so additions through it count toward the
			// three-item rule checked in InternalValidate.
			get{ return ((ChildList)this.Fields[LABORATORY_INDICATOR_GROUP.cLaboratoryIndicators]); }
		}
#endregion Дочерние классы

		///<summary>
		/// Метод GetInstance - Группа лабораторных показателей
		///</summary>
		public static LABORATORY_INDICATOR_GROUP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the inherited static factory is used with _Entity; with one,
			// the apartment creates or supplies the object. isNew defaults to true.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR_GROUP) LABORATORY_INDICATOR_GROUP.GetInstance(LABORATORY_INDICATOR_GROUP._Entity, isNew);
			}
			else
			{
				return (LABORATORY_INDICATOR_GROUP) apartment.GetInstance(LABORATORY_INDICATOR_GROUP._Entity, isNew);
			}
		}

		///<summary>
		/// Метод GetInstance - Группа лабораторных показателей
		///</summary>
		public static LABORATORY_INDICATOR_GROUP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks an object up by primary key through the same two routes. The cast throws if
			// the key yields another entity type.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR_GROUP)LABORATORY_INDICATOR_GROUP.GetInstance(LABORATORY_INDICATOR_GROUP._Entity, primaryKey);
			}
			else
			{
				return (LABORATORY_INDICATOR_GROUP)apartment.GetInstance(LABORATORY_INDICATOR_GROUP._Entity, primaryKey);
			}
		}
		
		///<summary>
		/// Метод GetRequiredAttributes - Группа лабораторных показателей
		///</summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection reqAttrs = base.GetRequiredAttributes(context);
			// The indicator requirements are nested only when the context is a ValidationContext;
			// other contexts get the base paths as they are.
			if (context is PriteTra.ValidationContext)
			{
				
				// The type name here is the same text as LABORATORY_INDICATOR._Entity, so the
				// indicators' own requirements are checked as part of the group. Renaming that
				// entity needs this literal changed too.
				reqAttrs.GetCollection(LABORATORY_INDICATOR_GROUP.sicLaboratoryIndicators).Add(BaseObject.GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR", context));
			}
			return reqAttrs;
		}
		
		///<summary>
		/// Метод InternalValidate - Группа лабораторных показателей
		///</summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);
			
			// Existing indicators are validated first. With an empty list this step is skipped and
			// only the count rule below applies.
			if (this.LaboratoryIndicators.Count > 0)
				this.Validate(context, LABORATORY_INDICATOR_GROUP.sicLaboratoryIndicators, errs);
			// This check runs regardless of the one above. With 0 indicators, only this error is
			// set. With 2, both indicators are validated and the error is still set. With 3 or
			// more, only child validation contributes.
			if (this.LaboratoryIndicators.Count < 3)
				errs[this,LABORATORY_INDICATOR_GROUP.sicLaboratoryIndicators] = "Группа лабораторных показателей обязан содержать три и более элемента";

			return errs;
		}

		/// <summary>
		/// Path steps with the same texts as the key constants, used for the required-attribute
		/// paths and error keys above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLaboratoryIndicatorGroupID = new PriteTra.Expression.StepString("LaboratoryIndicatorGroupID");
		public static readonly PriteTra.Expression.StepString siaArbitraryGroupResearch = new PriteTra.Expression.StepString("ArbitraryGroupResearch");
		public static readonly PriteTra.Expression.StepString sipCdaSectionTransfusion = new PriteTra.Expression.StepString("CdaSectionTransfusion");
		public static readonly PriteTra.Expression.StepString sicLaboratoryIndicators = new PriteTra.Expression.StepString("LaboratoryIndicators");

	}
#endregion LABORATORY_INDICATOR_GROUP

}//namespace
