/*
 * Defines a data object whose typed properties are thin views over named entries of the inherited
 * Fields collection. Each name constant serves both as the key for its property's lookup and as
 * the text of a matching StepString. Value attributes return the field object itself, so callers
 * read and write through it. Reference attributes unwrap Fields[name].Value and cast it to the
 * referenced entity. The object holds a plan type, a child list of months, twelve single month
 * references, a year and some calculation fields, and instances come from the static GetInstance
 * helpers, either globally or inside a given apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class RESOURCE_VISIT_PLAN : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant must match the attribute name the framework knows, since the properties
		/// below find their fields by this exact string. The prefix letter follows what the
		/// property returns: a for a field object, p for a referenced object, c for a child list.
		/// </summary>
		public const string aResourceVisitPlanID = "ResourceVisitPlanID";
		public const string cResourcePlanMonths = "ResourcePlanMonths";
		public const string pPlanType = "PlanType";
		/// <summary>
		/// The twelve month names are listed alphabetically, not in calendar order, so the order of
		/// these constants and properties says nothing about month order.
		/// </summary>
		public const string pResourcePlanApril = "ResourcePlanApril";
		public const string pResourcePlanAugust = "ResourcePlanAugust";
		public const string pResourcePlanDecember = "ResourcePlanDecember";
		public const string pResourcePlanFebruary = "ResourcePlanFebruary";
		public const string pResourcePlanJanuary = "ResourcePlanJanuary";
		public const string pResourcePlanJuly = "ResourcePlanJuly";
		public const string pResourcePlanJune = "ResourcePlanJune";
		public const string pResourcePlanMarch = "ResourcePlanMarch";
		public const string pResourcePlanMay = "ResourcePlanMay";
		public const string pResourcePlanNovember = "ResourcePlanNovember";
		public const string pResourcePlanOctober = "ResourcePlanOctober";
		public const string pResourcePlanSeptember = "ResourcePlanSeptember";
		public const string aDateCalcutaleFact = "DateCalcutaleFact";
		public const string aLexemCalcFact = "LexemCalcFact";
		public const string aFactV = "FactV";
		public const string pResource = "Resource";
		#endregion

		#region Object description
		/// <summary>
		/// Display description of the entity, here equal to the class name. _Entity adds the AKUZ
		/// prefix and is the key passed to the base constructor and to every GetInstance call.
		/// </summary>
		public const string ObjectDescription = "RESOURCE_VISIT_PLAN";
		public const string _Entity = "AKUZ.RESOURCE_VISIT_PLAN";
		#endregion

		#region Constructors
		/// <summary>
		/// An object built with this constructor is tied to the AKUZ.RESOURCE_VISIT_PLAN entity
		/// through _Entity.
		/// </summary>
		public RESOURCE_VISIT_PLAN() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes the entity name from the caller, so an object can be built under a data name other
		/// than _Entity; KernelGetObject() relies on it to keep the current DataName.
		/// </summary>
		protected RESOURCE_VISIT_PLAN(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to bind a new instance to a description,
		/// an apartment and a primary-key value, all handed straight to the base.
		/// </summary>
		protected RESOURCE_VISIT_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor in the usual .NET shape: it only forwards the serialized
		/// data to the base, so this type adds no state of its own outside Fields.
		/// </summary>
		protected RESOURCE_VISIT_PLAN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook of the base that returns this exact type. The casts in GetInstance throw
		/// InvalidCastException if the object the framework builds is of another type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESOURCE_VISIT_PLAN(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless variant of the hook; it passes DataName rather than _Entity, so a data
		/// name set through the protected constructor carries over to the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new RESOURCE_VISIT_PLAN(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object, not its value, so read or set the value through the field. The
		/// lookup by name runs on every access, and the cast throws InvalidCastException if this
		/// name maps to another field kind.
		/// </summary>
		public GuidField ResourceVisitPlanID
		{
			get { return (GuidField)Fields[aResourceVisitPlanID]; }
		}

		/// <summary>
		/// Child collection of month entries, separate from the twelve single month references
		/// below; nothing in this class keeps the list and those references in step.
		/// </summary>
		public ChildList ResourcePlanMonths
		{
			get { return (ChildList)Fields[cResourcePlanMonths]; }
		}

		/// <summary>
		/// Reference attributes are held as Fields[name].Value and cast on read; setting assigns
		/// the object to the same Value.
		/// </summary>
		public RESOURCE_VISIT_PLAN_TYPE PlanType
		{
			get { return (RESOURCE_VISIT_PLAN_TYPE)Fields[pPlanType].Value; }
			set { Fields[pPlanType].Value = value; }
		}

		/// <summary>
		/// First of twelve month properties with the same shape, each reading and writing its own
		/// named slot. The month is chosen only by the attribute name; for example,
		/// ResourcePlanApril uses the ResourcePlanApril key.
		/// </summary>
		public RESOURCE_PLAN_MONTH ResourcePlanApril
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanApril].Value; }
			set { Fields[pResourcePlanApril].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanAugust
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanAugust].Value; }
			set { Fields[pResourcePlanAugust].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanDecember
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanDecember].Value; }
			set { Fields[pResourcePlanDecember].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanFebruary
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanFebruary].Value; }
			set { Fields[pResourcePlanFebruary].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanJanuary
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanJanuary].Value; }
			set { Fields[pResourcePlanJanuary].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanJuly
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanJuly].Value; }
			set { Fields[pResourcePlanJuly].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanJune
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanJune].Value; }
			set { Fields[pResourcePlanJune].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanMarch
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanMarch].Value; }
			set { Fields[pResourcePlanMarch].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanMay
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanMay].Value; }
			set { Fields[pResourcePlanMay].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanNovember
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanNovember].Value; }
			set { Fields[pResourcePlanNovember].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanOctober
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanOctober].Value; }
			set { Fields[pResourcePlanOctober].Value = value; }
		}

		public RESOURCE_PLAN_MONTH ResourcePlanSeptember
		{
			get { return (RESOURCE_PLAN_MONTH)Fields[pResourcePlanSeptember].Value; }
			set { Fields[pResourcePlanSeptember].Value = value; }
		}

		/// <summary>
		/// DateCalcutaleFact, LexemCalcFact and FactV are returned as DateTimeField, StringField
		/// and IntField, and their names are looked up exactly as spelled.
		/// </summary>
		public DateTimeField DateCalcutaleFact
		{
			get { return (DateTimeField)Fields[aDateCalcutaleFact]; }
		}

		public StringField LexemCalcFact
		{
			get { return (StringField)Fields[aLexemCalcFact]; }
		}

		public IntField FactV
		{
			get { return (IntField)Fields[aFactV]; }
		}
		/// <summary>
		/// The owner of RESOURCE.ResourceVisitPlans, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public RESOURCE Resource
		{
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment; isNew defaults to true. GetInstance(false) binds here, because a bool
		/// argument matches bool better than object.
		/// </summary>
		public static RESOURCE_VISIT_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (RESOURCE_VISIT_PLAN)BaseObject.GetInstance(_Entity, isNew) : (RESOURCE_VISIT_PLAN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, globally or through the apartment. Overloads are chosen at compile
		/// time by static type, so a key typed as object always lands here, even when it holds a
		/// boxed bool.
		/// </summary>
		public static RESOURCE_VISIT_PLAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (RESOURCE_VISIT_PLAN)BaseObject.GetInstance(_Entity, primaryKey) : (RESOURCE_VISIT_PLAN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static step values built from the same name constants, usable as ILexem steps of a Path,
		/// as CreateCancelToInspection builds one. Renaming a constant changes both the property
		/// lookup and the step.
		/// </summary>
		public static readonly StepString siaResourceVisitPlanID = new StepString(aResourceVisitPlanID);
		public static readonly StepString sicResourcePlanMonths = new StepString(cResourcePlanMonths);
		public static readonly StepString sipPlanType = new StepString(pPlanType);
		public static readonly StepString sipResourcePlanApril = new StepString(pResourcePlanApril);
		public static readonly StepString sipResourcePlanAugust = new StepString(pResourcePlanAugust);
		public static readonly StepString sipResourcePlanDecember = new StepString(pResourcePlanDecember);
		public static readonly StepString sipResourcePlanFebruary = new StepString(pResourcePlanFebruary);
		public static readonly StepString sipResourcePlanJanuary = new StepString(pResourcePlanJanuary);
		public static readonly StepString sipResourcePlanJuly = new StepString(pResourcePlanJuly);
		public static readonly StepString sipResourcePlanJune = new StepString(pResourcePlanJune);
		public static readonly StepString sipResourcePlanMarch = new StepString(pResourcePlanMarch);
		public static readonly StepString sipResourcePlanMay = new StepString(pResourcePlanMay);
		public static readonly StepString sipResourcePlanNovember = new StepString(pResourcePlanNovember);
		public static readonly StepString sipResourcePlanOctober = new StepString(pResourcePlanOctober);
		public static readonly StepString sipResourcePlanSeptember = new StepString(pResourcePlanSeptember);
		public static readonly StepString siaDateCalcutaleFact = new StepString(aDateCalcutaleFact);
		public static readonly StepString siaLexemCalcFact = new StepString(aLexemCalcFact);
		public static readonly StepString siaFactV = new StepString(aFactV);
		public static readonly StepString sipResource = new StepString(pResource);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The year attribute keeps its name constant, field accessor and step together in one
		/// region, written with fully qualified global:: names; its IntField is read the same way
		/// as the fields above.
		/// </summary>
		public const string aYear = "Year";
		public global::PriteTra.Common.Fields.IntField Year
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aYear]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaYear = new global::PriteTra.Expression.StepString(aYear);
		#endregion
	}
}
