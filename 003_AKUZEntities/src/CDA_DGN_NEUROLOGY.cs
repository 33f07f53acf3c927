/*
 * Stores a diagnosis record for the neurology profile. It holds one flag, four text fields, four
 * single references and two ChildLists of link records, all kept in the inherited Fields
 * collection and reached through the string keys below. Initialize sets the flag to false, and
 * GetRequiredAttributes publishes the link entities' paths plus one path into the nosological
 * unit. InternalValidate applies a conditional rule. When the nosological unit leads through its
 * medicinal-prescriptions section to a non-null completed-prescriptions reference, both link lists
 * must contain entries. Instances come from the GetInstance overloads.
 */
#region Types Using
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using EHR.Entities;

#endregion using

namespace AKUZ.Entities
{
	#region Class CDA_DGN_NEUROLOGY
	[Serializable]
	public class CDA_DGN_NEUROLOGY : AKUZDataObject
	{
		#region Constants of field names
		public const string aCdaDgnNeurologyID = "CdaDgnNeurologyID";
		/// <summary>
		/// Key of the BoolField that Initialize sets to false. The property,
		/// siaIsSignsDetUponAwakening and Initialize all rely on this text.
		/// </summary>
		public const string aIsSignsDetUponAwakening = "IsSignsDetUponAwakening";
		public const string aClinicalPictureCharacteristics = "ClinicalPictureCharacteristics";
		public const string aONMKPeriod = "ONMKPeriod";
		public const string aONMKCauses = "ONMKCauses";
		public const string aPerformedTreatment = "PerformedTreatment";
		public const string pEhrRusFs7oh43l40 = "EhrRusFs7oh43l40";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const string pEhrRusStr365 = "EhrRusStr365";
		/// <summary>
		/// Key of the reference whose chain of navigation properties decides whether the link lists
		/// are required during validation.
		/// </summary>
		public const string pCdaDgnNosologicalUnit = "CdaDgnNosologicalUnit";
		/// <summary>
		/// Key of the ChildList of CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK records. Each such link points
		/// back to this record through its CdaDgnNeurology property.
		/// </summary>
		public const string cCdaDgnNeurologyDgu0h3gbk1Links = "CdaDgnNeurologyDgu0h3gbk1Links";
		/// <summary>
		/// Key of the second ChildList. Its entity name, AKUZ.CDA_DGN_NEUROLOGY_STR473_LINK,
		/// appears in GetRequiredAttributes.
		/// </summary>
		public const string cCdaDgnNeurologyStr473Links = "CdaDgnNeurologyStr473Links";
		public const string ObjectDescription = "Уточнение диагноза по профилю неврология";
		public const string _Entity = "AKUZ.CDA_DGN_NEUROLOGY";
		#endregion

		#region Constructors
			#region For internal use only
			/// <summary>
			/// Repeats the _Entity text as a literal, so a rename has to change both places.
			/// </summary>
			public CDA_DGN_NEUROLOGY() : base("AKUZ.CDA_DGN_NEUROLOGY")
				{}
			
			protected CDA_DGN_NEUROLOGY(string DataName) : base(DataName)
				{}

			protected CDA_DGN_NEUROLOGY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
				{}
			
			/// <summary>
			/// Passes deserialization data to the base, which holds every field value, including
			/// both child lists.
			/// </summary>
			protected CDA_DGN_NEUROLOGY(SerializationInfo info, StreamingContext context) : base(info, context) {}
			#endregion
		#endregion

		#region Methods of entity
		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			{ return new CDA_DGN_NEUROLOGY(od, apartment, pkValue); }

		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject() { return new CDA_DGN_NEUROLOGY(DataName); }
		#endregion

		#region Fields properties
		public GuidField CdaDgnNeurologyID { get { return (GuidField)Fields[aCdaDgnNeurologyID]; } }
		/// <summary>
		/// Field objects are returned rather than values, so callers use .Value, as Initialize does
		/// for this flag.
		/// </summary>
		public BoolField IsSignsDetUponAwakening { get { return (BoolField)Fields[aIsSignsDetUponAwakening]; } }
		public StringField ClinicalPictureCharacteristics { get { return (StringField)Fields[aClinicalPictureCharacteristics]; } }
		public StringField ONMKPeriod { get { return (StringField)Fields[aONMKPeriod]; } }
		public StringField ONMKCauses { get { return (StringField)Fields[aONMKCauses]; } }
		public StringField PerformedTreatment { get { return (StringField)Fields[aPerformedTreatment]; } }
		
		public EHR_RUS_FS7OH43L40 EhrRusFs7oh43l40
		{
			get { return (EHR_RUS_FS7OH43L40)Fields[pEhrRusFs7oh43l40].Value; }
			set { Fields[pEhrRusFs7oh43l40].Value = value; }
		}
		
		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}
		
		public EHR_RUS_STR365 EhrRusStr365
		{
			get { return (EHR_RUS_STR365)Fields[pEhrRusStr365].Value; }
			set { Fields[pEhrRusStr365].Value = value; }
		}
		
		/// <summary>
		/// Start of the chain that InternalValidate walks with ?. operators. A null value here
		/// makes the link lists optional.
		/// </summary>
		public CDA_DGN_NOSOLOGICAL_UNIT CdaDgnNosologicalUnit
		{
			get { return (CDA_DGN_NOSOLOGICAL_UNIT)Fields[pCdaDgnNosologicalUnit].Value; }
			set { Fields[pCdaDgnNosologicalUnit].Value = value; }
		}
		
		/// <summary>
		/// Both child lists are read-only properties. Callers add or remove links in place rather
		/// than assigning a new list.
		/// </summary>
		public ChildList CdaDgnNeurologyDgu0h3gbk1Links { get { return (ChildList)Fields[cCdaDgnNeurologyDgu0h3gbk1Links]; } }
		public ChildList CdaDgnNeurologyStr473Links { get { return (ChildList)Fields[cCdaDgnNeurologyStr473Links]; } }
 		#endregion

		#region Static constructor
		/// <summary>
		/// No Apartment means BaseObject supplies the object, otherwise the Apartment does.
		/// GetInstance(true) binds here, because bool matches exactly.
		/// </summary>
		public static new CDA_DGN_NEUROLOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_NEUROLOGY)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_DGN_NEUROLOGY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key. The object-typed parameter means a key typed as bool would bind to the
		/// other overload instead.
		/// </summary>
		public static CDA_DGN_NEUROLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_NEUROLOGY)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_DGN_NEUROLOGY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Static fields of step steps
		public static readonly StepString siaCdaDgnNeurologyID = new StepString("CdaDgnNeurologyID");
		public static readonly StepString siaIsSignsDetUponAwakening = new StepString("IsSignsDetUponAwakening");
		public static readonly StepString siaClinicalPictureCharacteristics = new StepString("ClinicalPictureCharacteristics");
		public static readonly StepString siaONMKPeriod = new StepString("ONMKPeriod");
		public static readonly StepString siaONMKCauses = new StepString("ONMKCauses");
		public static readonly StepString siaPerformedTreatment = new StepString("PerformedTreatment");
		public static readonly StepString sipEhrRusFs7oh43l40 = new StepString("EhrRusFs7oh43l40");
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
		public static readonly StepString sipEhrRusStr365 = new StepString("EhrRusStr365");
		/// <summary>
		/// Step for the nosological unit. GetRequiredAttributes uses it as the first segment of a
		/// three-step Path.
		/// </summary>
		public static readonly StepString sipCdaDgnNosologicalUnit = new StepString("CdaDgnNosologicalUnit");
		/// <summary>
		/// Step under which the first link entity's required paths are filed. It is also the key
		/// for that list's errors and the target of Validate.
		/// </summary>
		public static readonly StepString sicCdaDgnNeurologyDgu0h3gbk1Links = new StepString("CdaDgnNeurologyDgu0h3gbk1Links");
		public static readonly StepString sicCdaDgnNeurologyStr473Links = new StepString("CdaDgnNeurologyStr473Links");
		#endregion
		
		#region Fields initial
		/// <summary>
		/// Runs base.Initialize first, so the false default is set after whatever the base
		/// prepares. A new record therefore starts with the flag false rather than unset.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IsSignsDetUponAwakening.Value = false;
		}
		#endregion

		#region Required attributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);
			
			// Additions are made only under a ValidationContext. Any other context receives the
			// base paths unchanged.
			if (context is ValidationContext)
			{
				// Files each link entity's required attributes under its child-list step. The
				// literal names must match the _Entity constants of the link classes.
				list.GetCollection(sicCdaDgnNeurologyDgu0h3gbk1Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK", context));
				list.GetCollection(sicCdaDgnNeurologyStr473Links).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_NEUROLOGY_STR473_LINK", context));
				// Adds a three-step path from this record through CdaDgnNosologicalUnit and
				// CdaSectionDgnMedicinalPrescriptions to CdaCompletedPrescriptions. These are the
				// same properties the validation rule navigates.
				list.Add(new Path(sipCdaDgnNosologicalUnit, CDA_DGN_NOSOLOGICAL_UNIT.sipCdaSectionDgnMedicinalPrescriptions, CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sipCdaCompletedPrescriptions));
			}

			return list;
		}
		#endregion

		#region Validation
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and the rules below append to the same collection.
			ValidateErrorsCollection list = base.InternalValidate(context);

			// Обеспечиваем обязательность при наличии необходимых данных
			if (CdaDgnNosologicalUnit?.CdaSectionDgnMedicinalPrescriptions?.CdaCompletedPrescriptions != null)
			{
				// Reached only when the whole chain is non-null, since any null link ends the ?.
				// chain with null. An empty first link list is then recorded under this record and
				// that list's step, with the message "Обязательное поле".
				if (CdaDgnNeurologyDgu0h3gbk1Links.Count == 0) list[this, sicCdaDgnNeurologyDgu0h3gbk1Links] = "Обязательное поле";
			}

			// Обеспечиваем обязательность при наличии необходимых данных
			if (CdaDgnNosologicalUnit?.CdaSectionDgnMedicinalPrescriptions?.CdaCompletedPrescriptions != null)
			{
				// The same condition is checked again for the second list. For example, if
				// completed prescriptions are present, the first list is empty and the second has
				// 2 links, then only the first list gets the message.
				if (CdaDgnNeurologyStr473Links.Count == 0) list[this, sicCdaDgnNeurologyStr473Links] = "Обязательное поле";
			}

			// Per-link validation runs only for non-empty lists. An empty list therefore yields at
			// most the conditional message above, never child errors.
			if (CdaDgnNeurologyDgu0h3gbk1Links.Count > 0) Validate(context, sicCdaDgnNeurologyDgu0h3gbk1Links, list);
			if (CdaDgnNeurologyStr473Links.Count > 0) Validate(context, sicCdaDgnNeurologyStr473Links, list);
		
			return list;
		}
		#endregion

	}
	#endregion

}
