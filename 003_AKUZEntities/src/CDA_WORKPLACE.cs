/*
 * Models a workplace record with a last-visit date, the organisation name, address and postal code
 * as plain strings, and references of type CDA_SECTION_PATINFO, EHR_RUS_J5PHS5F9RA and
 * ORG_ADDRESS. Properties reach each value through Fields by the string constants. GetInstance
 * creates or loads objects directly or through an Apartment. When validating, the ORG_ADDRESS
 * entity's required attributes are nested under the OrgAddress path, and a set address is
 * validated, with its errors merged into this record's result.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;

using VCLib.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_WORKPLACE : AKUZDataObject
	{
		#region Constants

		#region Vars

		/// <summary>
		/// a-names are read as field objects and p-names as references through Value. Address and
		/// PostalCode are plain strings, separate from the OrgAddress reference, which has its own
		/// entity and checks.
		/// </summary>
		public const String aCdaWorkplaceID = "CdaWorkplaceID";
		public const String aLastVisitDate = "LastVisitDate";
		public const String aOrgName = "OrgName";
		public const String aAddress = "Address";
		public const String aPostalCode = "PostalCode";
		public const String pCdaSectionPatinfo = "CdaSectionPatinfo";
		public const String pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
		public const String pOrgAddress = "OrgAddress";
		public const String ObjectDescription = "Место работы";
		public const String _Entity = "AKUZ.CDA_WORKPLACE";

		#endregion

		#region Internals

		/// <summary>
		/// StepString forms of the names; sipOrgAddress is the path under which the address
		/// requirements are nested.
		/// </summary>
		public static readonly StepString siaCdaWorkplaceID = new StepString(aCdaWorkplaceID);
		public static readonly StepString siaLastVisitDate = new StepString(aLastVisitDate);
		public static readonly StepString siaOrgName = new StepString(aOrgName);
		public static readonly StepString siaAddress = new StepString(aAddress);
		public static readonly StepString siaPostalCode = new StepString(aPostalCode);
		public static readonly StepString sipCdaSectionPatinfo = new StepString(pCdaSectionPatinfo);
		public static readonly StepString sipEhrRusJ5PHS5F9RA = new StepString(pEhrRusJ5PHS5F9RA);
		public static readonly StepString sipOrgAddress = new StepString(pOrgAddress);

		#endregion

		#endregion Constants

		/// <summary>
		/// The public constructor binds to the _Entity name. The protected ones serve subclasses,
		/// loading by description and key, and deserialization.
		/// </summary>
		public CDA_WORKPLACE() : base(_Entity) { }
		protected CDA_WORKPLACE(String DataName) : base(DataName) { }
		protected CDA_WORKPLACE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_WORKPLACE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// These factory hooks return this concrete type so objects built through the base keep
		/// this class.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_WORKPLACE(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_WORKPLACE(this.DataName); }

		#region Properties

		/// <summary>
		/// Attribute properties have no setter and return the field objects, so values are read and
		/// assigned through the field.
		/// </summary>
		public GuidField CdaWorkplaceID { get { return (GuidField)this.Fields[aCdaWorkplaceID]; } }
		public DateTimeField LastVisitDate { get { return (DateTimeField)this.Fields[aLastVisitDate]; } }
		public StringField OrgName { get { return (StringField)this.Fields[aOrgName]; } }
		public StringField Address { get { return (StringField)this.Fields[aAddress]; } }
		public StringField PostalCode { get { return (StringField)this.Fields[aPostalCode]; } }
		public CDA_SECTION_PATINFO CdaSectionPatinfo { get { return (CDA_SECTION_PATINFO)this.Fields[pCdaSectionPatinfo].Value; } set { this.Fields[pCdaSectionPatinfo].Value = value; } }
		public EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA { get { return (EHR_RUS_J5PHS5F9RA)this.Fields[pEhrRusJ5PHS5F9RA].Value; } set { this.Fields[pEhrRusJ5PHS5F9RA].Value = value; } }
		public ORG_ADDRESS OrgAddress { get { return (ORG_ADDRESS)this.Fields[pOrgAddress].Value; } set { this.Fields[pOrgAddress].Value = value; } }
		#endregion

		#region Static Methods

		/// <summary>
		/// With no apartment, the static base GetInstance is used; otherwise the apartment creates
		/// or loads the object.
		/// </summary>
		public static CDA_WORKPLACE GetInstance(Boolean isNew = true, Apartment apartment = null) { return (CDA_WORKPLACE)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		public static CDA_WORKPLACE GetInstance(Object primaryKey, Apartment apartment = null) { return (CDA_WORKPLACE)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }
		#endregion

		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// Only when validating, the full required set of the ORG_ADDRESS entity is nested
			// under the OrgAddress path, so those requirements apply relative to that reference.
			if (context is ValidationContext)
				res.GetCollection(sipOrgAddress).Add(BaseObject.GetRequiredAttributes(ORG_ADDRESS._Entity, context));
			return res;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// A null address is skipped and adds no error here. A set address is validated
			// separately, and its errors are merged into this result by Join, so an address whose
			// Validate reports two errors adds those two.
			if (OrgAddress != null)
				res.Join(OrgAddress.Validate(context));
			return res;
		}
	}
}
