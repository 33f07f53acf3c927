/*
 * Defines a stored record inside an onco anamnesis section, holding a Guid key, a begin and end
 * DateTimeField, and references to one CDA_ONKO_SECTION_SOCANAM and one
 * EHR.Entities.EHR_RUS_QJKK2UVPCU object. Each property reads or writes the inherited Fields
 * collection by one of the string constants. The StepString statics wrap those same names so other
 * code can address the fields as path steps. Callers get instances through the static GetInstance
 * overloads, and the framework builds this concrete type through the KernelGetObject overrides.
 */
namespace AKUZ.Entities {
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	[Serializable]
	public class CDA_ONKO_SOCANAM_BENEFIT : AKUZDataObject {
		#region Constants
		public new const string ObjectDescription = "Льготные категории в секции анамнеза онко";
		/// <summary>
		/// This constant is declared with new rather than overridden, so code that reads
		/// AKUZDataObject._Entity still sees the base value. It must equal the literal that the
		/// public constructor passes, or new objects and GetInstance lookups will disagree on the
		/// entity.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_ONKO_SOCANAM_BENEFIT";
		/// <summary>
		/// Names with the a prefix back typed fields that are returned directly, while names with
		/// the p prefix back object references that are read and written through the field's Value.
		/// </summary>
		public const string aCdaOnkoSocanamBenefitID = "CdaOnkoSocanamBenefitID";
		public const string aBeginDateTime = "BeginDateTime";
		public const string aEndDateTime = "EndDateTime";
		public const string pCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
		public const string pEhrRusQjkk2uvpcu = "EhrRusQjkk2uvpcu";
		#endregion

		#region Constructors
		public CDA_ONKO_SOCANAM_BENEFIT() : base("AKUZ.CDA_ONKO_SOCANAM_BENEFIT") {}
		protected CDA_ONKO_SOCANAM_BENEFIT(string DataName) : base(DataName) {}
		protected CDA_ONKO_SOCANAM_BENEFIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_ONKO_SOCANAM_BENEFIT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region BaseObject implementation
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_SOCANAM_BENEFIT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_SOCANAM_BENEFIT(DataName);
		}
		#endregion

		#region Members
		public GuidField CdaOnkoSocanamBenefitID 	{ get { return (GuidField)Fields[aCdaOnkoSocanamBenefitID]; } }
		public DateTimeField BeginDateTime 	{ get { return (DateTimeField)Fields[aBeginDateTime]; } }
		public DateTimeField EndDateTime 	{ get { return (DateTimeField)Fields[aEndDateTime]; } }
		/// <summary>
		/// The getter returns null when the field's Value is null, and a Value of any other type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam 	{ get { return (CDA_ONKO_SECTION_SOCANAM)(Fields[pCdaOnkoSectionSocanam].Value); } set { Fields[pCdaOnkoSectionSocanam].Value = value; } }
		public EHR.Entities.EHR_RUS_QJKK2UVPCU EhrRusQjkk2uvpcu 	{ get { return (EHR.Entities.EHR_RUS_QJKK2UVPCU)(Fields[pEhrRusQjkk2uvpcu].Value); } set { Fields[pEhrRusQjkk2uvpcu].Value = value; } }
		#endregion

		#region GetInstance
		/// <summary>
		/// A null apartment sends the lookup to the static BaseObject.GetInstance, and otherwise
		/// the given apartment resolves it. Calling GetInstance() with no arguments binds to this
		/// overload with isNew set to true.
		/// </summary>
		public static CDA_ONKO_SOCANAM_BENEFIT GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_BENEFIT)BaseObject.GetInstance(_Entity, isNew);
			return  (CDA_ONKO_SOCANAM_BENEFIT)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_ONKO_SOCANAM_BENEFIT GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) 
				return (CDA_ONKO_SOCANAM_BENEFIT)BaseObject.GetInstance(_Entity, primaryKey);
			return  (CDA_ONKO_SOCANAM_BENEFIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		public static readonly StepString siaCdaOnkoSocanamBenefitID = new StepString(aCdaOnkoSocanamBenefitID);
		public static readonly StepString siaBeginDateTime = new StepString(aBeginDateTime);
		public static readonly StepString siaEndDateTime = new StepString(aEndDateTime);
		public static readonly StepString sipCdaOnkoSectionSocanam = new StepString(pCdaOnkoSectionSocanam);
		public static readonly StepString sipEhrRusQjkk2uvpcu = new StepString(pEhrRusQjkk2uvpcu);
		#endregion

	} // end of CDA_ONKO_SOCANAM_BENEFIT
} // end of AKUZ.Entities
