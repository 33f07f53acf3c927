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

	/// <summary> Описание гормонотерапии
	/// </summary>
	/// <remarks> Гормонотерапия
	/// </remarks>
	[Serializable]
	public class CDA_ONKO_HORMONE_THERAPY_DESCRIPTION : AKUZDataObject
	{
		#region Constants

		///<summary>
		/// Local attribute CdaOnkoHormoneTherapyDescriptionID name.
		///</summary>
		public const string aCdaOnkoHormoneTherapyDescriptionID = "CdaOnkoHormoneTherapyDescriptionID";

		///<summary>
		/// Local attribute MedicalOrganisationID name.
		///</summary>
		public const string aMedicalOrganisationID = "MedicalOrganisationID";

		///<summary>
		/// Local attribute TherapyBeginDateTime name.
		///</summary>
		public const string aTherapyBeginDateTime = "TherapyBeginDateTime";

		///<summary>
		/// Local attribute TherapyEndDateTime name.
		///</summary>
		public const string aTherapyEndDateTime = "TherapyEndDateTime";

		///<summary>
		/// Local attribute HormoneCourceDuration name.
		///</summary>
		public const string aHormoneCourceDuration = "HormoneCourceDuration";

		///<summary>
		/// Parent link CdaOnkoSumHormoneTherapy property name.
		///</summary>
		public const string pCdaOnkoSumHormoneTherapy = "CdaOnkoSumHormoneTherapy";

		///<summary>
		/// Parent link EhrRusNk0365 property name.
		///</summary>
		public const string pEhrRusNk0365 = "EhrRusNk0365";

		///<summary>
		/// Parent link EhrRusTrt365 property name.
		///</summary>
		public const string pEhrRusTrt365 = "EhrRusTrt365";

		///<summary>
		/// Parent link EhrRusC42001 property name.
		///</summary>
		public const string pEhrRusC42001 = "EhrRusC42001";

		///<summary>
		/// Child link CdaOnkoHormoneTherapyDrugLinks property name.
		///</summary>
		public const string cCdaOnkoHormoneTherapyDrugLinks = "CdaOnkoHormoneTherapyDrugLinks";

		///<summary>
		/// Child link CdaOnkoHormoneTherapyComplicationLinks property name.
		///</summary>
		public const string cCdaOnkoHormoneTherapyComplicationLinks = "CdaOnkoHormoneTherapyComplicationLinks";
		#endregion

		#region Class members

		///<summary>
		/// ObjectDescription  property.
		///</summary>
		public const string ObjectDescription = "Описание гормонотерапии";

		///<summary>
		/// Entity object name.
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_HORMONE_THERAPY_DESCRIPTION";
		#endregion

		/// <summary>
		///  Public default constructor.
		/// </summary>
		public CDA_ONKO_HORMONE_THERAPY_DESCRIPTION()
			: base(_Entity)
		{
		}
		/// <summary>
		///  Protected base constructor. Added for ability to inherit.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_ONKO_HORMONE_THERAPY_DESCRIPTION(string DataName)
			: base(DataName)
		{
		}
		/// <summary> Constructs a new <see cref="CDA_ONKO_HORMONE_THERAPY_DESCRIPTION"/> instance.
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
		protected CDA_ONKO_HORMONE_THERAPY_DESCRIPTION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		///  Deserialization constructor, called when the <see cref="CDA_ONKO_HORMONE_THERAPY_DESCRIPTION"/>
		///  is deserializing, shouldn't be called from code.
		/// </summary>
		/// <param name="info">
		///  Serialization information.
		/// </param>
		/// <param name="context">
		///  Streaming context.
		/// </param>
		protected CDA_ONKO_HORMONE_THERAPY_DESCRIPTION(SerializationInfo info, StreamingContext context) : base(info, context)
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
			// Factory hook the framework calls to build an object from metadata, apartment and
			// key. It must construct this concrete type so loaded objects come back as
			// CDA_ONKO_HORMONE_THERAPY_DESCRIPTION. A subclass has to override both hooks, or its
			// copies come back as this type.
			return new CDA_ONKO_HORMONE_THERAPY_DESCRIPTION(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object of the given name and initialize it.
		/// </summary>
		/// <returns>New object.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than _Entity, so an instance created through the
			// name constructor is reproduced under that same entity name.
			return new CDA_ONKO_HORMONE_THERAPY_DESCRIPTION(DataName);
		}
		#endregion

		#region Accessors and methods

		/// <summary>
		/// CdaOnkoHormoneTherapyDescriptionID
		/// </summary>
		/// <returns></returns>
		public GuidField CdaOnkoHormoneTherapyDescriptionID
		{
			// DebuggerStepThrough makes the debugger step over these one-line accessors. The cast
			// requires the metadata to declare this attribute as a GuidField; any other field type
			// throws InvalidCastException on first access.
			[DebuggerStepThrough]
			get{ return (GuidField)Fields[aCdaOnkoHormoneTherapyDescriptionID];}
		}

		/// <summary>
		/// Код органазации
		/// </summary>
		/// <returns></returns>
		public StringField MedicalOrganisationID
		{
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aMedicalOrganisationID];}
		}

		/// <summary>
		/// Дата начала проведения гормонотерапии
		/// </summary>
		/// <returns></returns>
		public DateTimeField TherapyBeginDateTime
		{
			[DebuggerStepThrough]
			get{ return (DateTimeField)Fields[aTherapyBeginDateTime];}
		}

		/// <summary>
		/// Дата конца проведения гормонотерапии
		/// </summary>
		/// <returns></returns>
		public DateTimeField TherapyEndDateTime
		{
			[DebuggerStepThrough]
			get{ return (DateTimeField)Fields[aTherapyEndDateTime];}
		}

		/// <summary>
		/// Длительность курса гормонотерапии
		/// </summary>
		/// <returns></returns>
		/// <remarks> формат в соответствии с ISO 8601</remarks>
		public StringField HormoneCourceDuration
		{
			// Held as text, not as a span type. An ISO 8601 duration such as "P21D" means 21 days,
			// so any code that calculates with it has to parse it first.
			[DebuggerStepThrough]
			get{ return (StringField)Fields[aHormoneCourceDuration];}
		}

		/// <summary>
		/// CdaOnkoSumHormoneTherapy
		/// </summary>
		/// <returns></returns>
		public CDA_ONKO_SUM_HORMONE_THERAPY CdaOnkoSumHormoneTherapy
		{
			// The parent is kept only in the field's Value. A null Value gives null, and a Value
			// of another entity type throws InvalidCastException.
			[DebuggerStepThrough]
			get{ return (CDA_ONKO_SUM_HORMONE_THERAPY)Fields[pCdaOnkoSumHormoneTherapy].Value; }
			// Assignment goes through the same field, so no other member of this class holds the
			// parent.
			[DebuggerStepThrough]
			set{ Fields[pCdaOnkoSumHormoneTherapy].Value = value;}
		}

		/// <summary>
		/// Комбинированная гормонотерапия
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_NK0365 EhrRusNk0365
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_NK0365)Fields[pEhrRusNk0365].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRusNk0365].Value = value;}
		}

		/// <summary>
		/// Метод введения препарата гормонотерапии
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_TRT365 EhrRusTrt365
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_TRT365)Fields[pEhrRusTrt365].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRusTrt365].Value = value;}
		}

		/// <summary>
		/// Код препарата
		/// </summary>
		/// <returns></returns>
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			[DebuggerStepThrough]
			get{ return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			[DebuggerStepThrough]
			set{ Fields[pEhrRusC42001].Value = value;}
		}

		/// <summary>
		/// CdaOnkoHormoneTherapyDrugLinks
		/// </summary>
		/// <returns></returns>
		public ChildList CdaOnkoHormoneTherapyDrugLinks
		{
			// Returns the field object itself, so adding or removing items through this property
			// changes this description's own child set.
			[DebuggerStepThrough]
			get{ return (ChildList)Fields[cCdaOnkoHormoneTherapyDrugLinks]; }
		}

		/// <summary>
		/// CdaOnkoHormoneTherapyComplicationLinks
		/// </summary>
		/// <returns></returns>
		public ChildList CdaOnkoHormoneTherapyComplicationLinks
		{
			[DebuggerStepThrough]
			get{ return (ChildList)Fields[cCdaOnkoHormoneTherapyComplicationLinks]; }
		}

		/// <summary>
		/// Create new instance of the <see cref="CDA_ONKO_HORMONE_THERAPY_DESCRIPTION"/> entity filled with default values.
		/// </summary>
		/// <returns>
		///  <see cref="CDA_ONKO_HORMONE_THERAPY_DESCRIPTION"/> instance.
		/// </returns>
		public static new CDA_ONKO_HORMONE_THERAPY_DESCRIPTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the inherited static GetInstance is used; with one, the
			// apartment resolves the entity name. In both cases the cast assumes the object
			// registered under _Entity is this type. The method is declared new so callers get the
			// typed result instead of BaseObject.
			return (CDA_ONKO_HORMONE_THERAPY_DESCRIPTION)(apartment == null ?
				GetInstance(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION._Entity, isNew) : apartment.GetInstance(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION._Entity, isNew));
		}

		/// <summary>
		/// Creates a new instance of type CDA_ONKO_HORMONE_THERAPY_DESCRIPTION identified by primaryKey.
		/// </summary>
		/// <param name="primaryKey">Primary key value.
		/// </param>
		/// <returns>
		///  <see cref="CDA_ONKO_HORMONE_THERAPY_DESCRIPTION"/> instance.
		/// </returns>
		public static new CDA_ONKO_HORMONE_THERAPY_DESCRIPTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Routes the same way as the isNew overload, but loads by primary key instead of
			// creating an object.
			return (CDA_ONKO_HORMONE_THERAPY_DESCRIPTION)(apartment == null ?
				GetInstance(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION._Entity, primaryKey) : apartment.GetInstance(CDA_ONKO_HORMONE_THERAPY_DESCRIPTION._Entity, primaryKey));
		}

		/// <summary>
		/// Adds the required attributes of both child entities to the base set. Each is nested
		/// under its child-link path, so a child's required fields are reported relative to this
		/// description.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection required = base.GetRequiredAttributes(context);

			// Only validation contexts receive the child sets; every other context gets the base
			// set unchanged.
			if (context is ValidationContext)
			{
				// Перезапись обязательности атрибутов CdaOnkoHormoneTherapyComplicationLinks.
				required.GetCollection(sicCdaOnkoHormoneTherapyComplicationLinks).Add(GetRequiredAttributes(CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK._Entity, context));
				// Перезапись обязательности атрибутов CdaOnkoHormoneTherapyDrugLinks.
				required.GetCollection(sicCdaOnkoHormoneTherapyDrugLinks).Add(GetRequiredAttributes(CDA_ONKO_HORMONE_THERAPY_DRUG_LINK._Entity, context));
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
			// The base checks run first, and each child's errors are then merged into this same
			// collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Validate CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK
			foreach (CDA_ONKO_HORMONE_THERAPY_COMPLICATION_LINK cdaOnkoHormoneTherapyComplicationLink in CdaOnkoHormoneTherapyComplicationLinks)
			{
				// Each complication link is validated with the caller's context. An empty list
				// adds no error here, whereas the indicator result requires at least one item in
				// each of its child lists.
				errors.Join(cdaOnkoHormoneTherapyComplicationLink.Validate(context));
			}

			// Validate CDA_ONKO_HORMONE_THERAPY_DRUG_LINK
			foreach (CDA_ONKO_HORMONE_THERAPY_DRUG_LINK cdaOnkoHormoneTherapyDrugLink in CdaOnkoHormoneTherapyDrugLinks)
			{
				// Drug links are checked after the complication links, so their errors are joined
				// in that order.
				errors.Join(cdaOnkoHormoneTherapyDrugLink.Validate(context));
			}

			return errors;
		}		

		#endregion

		#region Object system expressional strings
		/// <summary>
		///  Object system expressional string for local attribute CdaOnkoHormoneTherapyDescriptionID.
		///</summary>
		public static readonly StepString siaCdaOnkoHormoneTherapyDescriptionID = new StepString(aCdaOnkoHormoneTherapyDescriptionID);

		/// <summary>
		///  Object system expressional string for local attribute MedicalOrganisationID.
		///</summary>
		public static readonly StepString siaMedicalOrganisationID = new StepString(aMedicalOrganisationID);

		/// <summary>
		///  Object system expressional string for local attribute TherapyBeginDateTime.
		///</summary>
		public static readonly StepString siaTherapyBeginDateTime = new StepString(aTherapyBeginDateTime);

		/// <summary>
		///  Object system expressional string for local attribute TherapyEndDateTime.
		///</summary>
		public static readonly StepString siaTherapyEndDateTime = new StepString(aTherapyEndDateTime);

		/// <summary>
		///  Object system expressional string for local attribute HormoneCourceDuration.
		///</summary>
		public static readonly StepString siaHormoneCourceDuration = new StepString(aHormoneCourceDuration);

		/// <summary>
		///  Object system expressional string for local parent link CdaOnkoSumHormoneTherapy.
		///</summary>
		public static readonly StepString sipCdaOnkoSumHormoneTherapy = new StepString(pCdaOnkoSumHormoneTherapy);

		/// <summary>
		///  Object system expressional string for local parent link EhrRusNk0365.
		///</summary>
		public static readonly StepString sipEhrRusNk0365 = new StepString(pEhrRusNk0365);

		/// <summary>
		///  Object system expressional string for local parent link EhrRusTrt365.
		///</summary>
		public static readonly StepString sipEhrRusTrt365 = new StepString(pEhrRusTrt365);

		/// <summary>
		///  Object system expressional string for local parent link EhrRusC42001.
		///</summary>
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);

		/// <summary>
		///  Object system expressional string for local child link CdaOnkoHormoneTherapyDrugLinks.
		///</summary>
		public static readonly StepString sicCdaOnkoHormoneTherapyDrugLinks = new StepString(cCdaOnkoHormoneTherapyDrugLinks);

		/// <summary>
		///  Object system expressional string for local child link CdaOnkoHormoneTherapyComplicationLinks.
		///</summary>
		public static readonly StepString sicCdaOnkoHormoneTherapyComplicationLinks = new StepString(cCdaOnkoHormoneTherapyComplicationLinks);
		#endregion
	}
} // namespace PELVETEC.Entities 
