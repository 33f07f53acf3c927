/*
 * Defines a second laboratory indicator entity. It carries the same four attributes as
 * LABORATORY_INDICATOR but has four parent links, one of them to a CDA transfusion info record,
 * and owns two child lists: performer links and equipment and consumables. Typed properties wrap
 * inherited Fields entries by string key, parent links go through each entry's Value, and
 * GetInstance and the KernelGetObject overrides produce this concrete type. GetRequiredAttributes
 * and InternalValidate together require a non-empty performer list, a non-empty equipment list and
 * a set EhrRusGrp472 parent, so the two methods must be changed together.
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

#region LABORATORY_INDICATOR_RESLAB
	[Serializable]
	///<summary>
	///Лабораторный показатель
	///</summary>
	public class LABORATORY_INDICATOR_RESLAB : AKUZDataObject
	{
		/// <summary>
		/// Attribute keys with the same texts as in LABORATORY_INDICATOR. They are declared
		/// separately here, so changing one class does not change the other.
		/// </summary>
		public const string aLaboratoryIndicatorReslabID = "LaboratoryIndicatorReslabID";
		public const string aExecutionDateTime = "ExecutionDateTime";
		public const string aResearchMaterialRoot = "ResearchMaterialRoot";
		public const string aResearchMaterialExtension = "ResearchMaterialExtension";
		/// <summary>
		/// Keys of the four parent-link entries. Of these, only EhrRusGrp472 is required by
		/// validation.
		/// </summary>
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
		public const string pEhrRusGrp472 = "EhrRusGrp472";
		public const string pCdaTransfusinfoReslab = "CdaTransfusinfoReslab";
		/// <summary>
		/// Keys of the two child lists. Both lists must be non-empty for validation to pass.
		/// </summary>
		public const string cLaboratoryIndicatorPostLinks = "LaboratoryIndicatorPostLinks";
		public const string cEquipmentAndConsumables = "EquipmentAndConsumables";

		/// <summary>
		/// Same text as LABORATORY_INDICATOR.ObjectDescription, so only _Entity tells the two types
		/// apart by name.
		/// </summary>
		public const string ObjectDescription = "Лабораторный показатель";
		/// <summary>
		/// Entity name used by GetInstance. The public constructor repeats the literal, so the two
		/// must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.LABORATORY_INDICATOR_RESLAB";

		public LABORATORY_INDICATOR_RESLAB() : base("AKUZ.LABORATORY_INDICATOR_RESLAB") { }

		protected LABORATORY_INDICATOR_RESLAB(string DataName) : base(DataName) { }
		protected LABORATORY_INDICATOR_RESLAB(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it only forwards the stream data to the base.
		/// </summary>
		protected LABORATORY_INDICATOR_RESLAB(SerializationInfo info, StreamingContext context) : base(info, context) { }
				
		/// <summary>
		/// Factory hooks for the base class. One builds this type from a description, an apartment
		/// and a key; the other builds it under this instance's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new LABORATORY_INDICATOR_RESLAB(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new LABORATORY_INDICATOR_RESLAB(this.DataName);
		}
#region Поля
		
		
		/// <summary>
		///Лабораторный показатель
		/// </summary>
		public GuidField LaboratoryIndicatorReslabID 
		{
			// The cast throws InvalidCastException if the stored entry is of another field type;
			// the same holds for the other attribute properties.
			get {return (GuidField)this.Fields[LABORATORY_INDICATOR_RESLAB.aLaboratoryIndicatorReslabID];}
		}
		
		
		/// <summary>
		///Дата и время выполнения
		/// </summary>
		public DateTimeField ExecutionDateTime 
		{
			get {return (DateTimeField)this.Fields[LABORATORY_INDICATOR_RESLAB.aExecutionDateTime];}
		}
		
		
		/// <summary>
		///Материал для исследования (корень идентификатора)
		/// </summary>
		public StringField ResearchMaterialRoot 
		{
			get {return (StringField)this.Fields[LABORATORY_INDICATOR_RESLAB.aResearchMaterialRoot];}
		}
		
		
		/// <summary>
		///Материал для исследования (расширение)
		/// </summary>
		public StringField ResearchMaterialExtension 
		{
			get {return (StringField)this.Fields[LABORATORY_INDICATOR_RESLAB.aResearchMaterialExtension];}
		}
#endregion Поля

#region Родительские связи
		/// <summary>
		///Связка: Лабораторный показатель - EHR_RUS_TTN3RJ4BCG (LaboratoryIndicatorReslab_EhrRusTtn3rj4bcg)
		/// </summary>
		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			// Parent links read the referenced object from the entry's Value. The cast yields null
			// when the link is unset and throws on another type.
			get{ return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[LABORATORY_INDICATOR_RESLAB.pEhrRusTtn3rj4bcg].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_RESLAB.pEhrRusTtn3rj4bcg].Value = value; }
		}


		/// <summary>
		///Связка: Лабораторный показатель - EHR_RUS_NBPEONSBP4 (LaboratoryIndicatorReslab_EhrRusNbpeonsbp4)
		/// </summary>
		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
			get{ return (EHR.Entities.EHR_RUS_NBPEONSBP4)this.Fields[LABORATORY_INDICATOR_RESLAB.pEhrRusNbpeonsbp4].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_RESLAB.pEhrRusNbpeonsbp4].Value = value; }
		}


		/// <summary>
		///Связка: Лабораторный показатель - EHR_RUS_GRP472 (LaboratoryIndicatorReslab_EhrRusGrp472)
		/// </summary>
		public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
		{
			get{ return (EHR.Entities.EHR_RUS_GRP472)this.Fields[LABORATORY_INDICATOR_RESLAB.pEhrRusGrp472].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_RESLAB.pEhrRusGrp472].Value = value; }
		}


		/// <summary>
		///Связка: Лабораторный показатель - Сечение медицинского документа в стандарте CDA. Информация о гемотрансфузии (LaboratoryIndicatorReslab_CdaTransfusinfoReslab)
		/// </summary>
		public CDA_TRANSFUSINFO_RESLAB CdaTransfusinfoReslab
		{
			// Link to the transfusion info record; validation does not require it.
			get{ return (CDA_TRANSFUSINFO_RESLAB)this.Fields[LABORATORY_INDICATOR_RESLAB.pCdaTransfusinfoReslab].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_RESLAB.pCdaTransfusinfoReslab].Value = value; }
		}
#endregion Родительские связи

#region Дочерние классы
		/// <summary>
		///Связка: Лабораторный показатель - Связка лабораторный показатель - исполнитель (LaboratoryIndicatorReslab_LaboratoryIndicatorPostLinks)
		/// </summary>
		public ChildList LaboratoryIndicatorPostLinks
		{
			// Returns the stored child list itself. InternalValidate reports an error when its
			// Count is zero.
			get{ return ((ChildList)this.Fields[LABORATORY_INDICATOR_RESLAB.cLaboratoryIndicatorPostLinks]); }
		}


		/// <summary>
		///Связка: Лабораторный показатель - Средство и материалы (EquipmentAndConsumables) (LaboratoryIndicatorReslab_EquipmentAndConsumables)
		/// </summary>
		public ChildList EquipmentAndConsumables
		{
			// Equipment list. GetRequiredAttributes nests the requirements of the type named
			// AKUZ.EQUIPMENT_AND_CONSUMABLE under its path.
			get{ return ((ChildList)this.Fields[LABORATORY_INDICATOR_RESLAB.cEquipmentAndConsumables]); }
		}
#endregion Дочерние классы

		///<summary>
		/// Метод GetInstance - Лабораторный показатель
		///</summary>
		public static LABORATORY_INDICATOR_RESLAB GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the inherited static factory is used with _Entity; with one,
			// the apartment provides the object. isNew defaults to true.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR_RESLAB) LABORATORY_INDICATOR_RESLAB.GetInstance(LABORATORY_INDICATOR_RESLAB._Entity, isNew);
			}
			else
			{
				return (LABORATORY_INDICATOR_RESLAB) apartment.GetInstance(LABORATORY_INDICATOR_RESLAB._Entity, isNew);
			}
		}

		///<summary>
		/// Метод GetInstance - Лабораторный показатель
		///</summary>
		public static LABORATORY_INDICATOR_RESLAB GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Fetch by primary key through the same two routes. The cast throws if the key yields
			// another entity type.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR_RESLAB)LABORATORY_INDICATOR_RESLAB.GetInstance(LABORATORY_INDICATOR_RESLAB._Entity, primaryKey);
			}
			else
			{
				return (LABORATORY_INDICATOR_RESLAB)apartment.GetInstance(LABORATORY_INDICATOR_RESLAB._Entity, primaryKey);
			}
		}
		
		///<summary>
		/// Метод GetRequiredAttributes - Лабораторный показатель
		///</summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection reqAttrs = base.GetRequiredAttributes(context);
			// These requirements are added only for validation contexts; any other context gets
			// the base paths unchanged.
			if (context is PriteTra.ValidationContext)
			{
				
				// Both child types are named by string literal. The post-link one equals
				// LABORATORY_INDICATOR_POST_LINK._Entity, so renaming that entity means editing
				// this text.
				reqAttrs.GetCollection(LABORATORY_INDICATOR_RESLAB.sicLaboratoryIndicatorPostLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_POST_LINK", context));
				reqAttrs.GetCollection(LABORATORY_INDICATOR_RESLAB.sicEquipmentAndConsumables).Add(BaseObject.GetRequiredAttributes("AKUZ.EQUIPMENT_AND_CONSUMABLE", context));
				// Marks the EhrRusGrp472 parent as required, which matches the null check in
				// InternalValidate. Adding or dropping one without the other makes the reported
				// requirements and the actual errors diverge.
				reqAttrs.Add(LABORATORY_INDICATOR_RESLAB.sipEhrRusGrp472);
			}
			return reqAttrs;
		}
		
		///<summary>
		/// Метод InternalValidate - Лабораторный показатель
		///</summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);
			
			// The three checks are independent, so every failure is collected in errs. An object
			// with no post links, no equipment and no EhrRusGrp472 gets three required-field
			// entries, one per path.
			if (this.LaboratoryIndicatorPostLinks.Count == 0)
				errs[this,LABORATORY_INDICATOR_RESLAB.sicLaboratoryIndicatorPostLinks] = "Обязательное поле";
			else
				this.Validate(context, LABORATORY_INDICATOR_RESLAB.sicLaboratoryIndicatorPostLinks, errs);

			// Same rule for the equipment list. An empty list is reported and not validated
			// further; a non-empty one is passed to Validate by its path.
			if (this.EquipmentAndConsumables.Count == 0)
				errs[this,LABORATORY_INDICATOR_RESLAB.sicEquipmentAndConsumables] = "Обязательное поле";
			else
				this.Validate(context, LABORATORY_INDICATOR_RESLAB.sicEquipmentAndConsumables, errs);
			
			// Only this parent is checked. EhrRusTtn3rj4bcg, EhrRusNbpeonsbp4 and
			// CdaTransfusinfoReslab may stay null without an error.
			if (this.EhrRusGrp472 == null)
				errs[this,LABORATORY_INDICATOR_RESLAB.sipEhrRusGrp472] = "Обязательное поле";

			return errs;
		}

		/// <summary>
		/// Path steps with the same texts as the key constants, used above as required-attribute
		/// paths and as keys of validation errors.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLaboratoryIndicatorReslabID = new PriteTra.Expression.StepString("LaboratoryIndicatorReslabID");
		public static readonly PriteTra.Expression.StepString siaExecutionDateTime = new PriteTra.Expression.StepString("ExecutionDateTime");
		public static readonly PriteTra.Expression.StepString siaResearchMaterialRoot = new PriteTra.Expression.StepString("ResearchMaterialRoot");
		public static readonly PriteTra.Expression.StepString siaResearchMaterialExtension = new PriteTra.Expression.StepString("ResearchMaterialExtension");
		public static readonly PriteTra.Expression.StepString sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString("EhrRusTtn3rj4bcg");
		public static readonly PriteTra.Expression.StepString sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString("EhrRusNbpeonsbp4");
		public static readonly PriteTra.Expression.StepString sipEhrRusGrp472 = new PriteTra.Expression.StepString("EhrRusGrp472");
		public static readonly PriteTra.Expression.StepString sipCdaTransfusinfoReslab = new PriteTra.Expression.StepString("CdaTransfusinfoReslab");
		public static readonly PriteTra.Expression.StepString sicLaboratoryIndicatorPostLinks = new PriteTra.Expression.StepString("LaboratoryIndicatorPostLinks");
		public static readonly PriteTra.Expression.StepString sicEquipmentAndConsumables = new PriteTra.Expression.StepString("EquipmentAndConsumables");

	}
#endregion LABORATORY_INDICATOR_RESLAB

}//namespace
