/*
 * Binds the entity registered as "AKUZ.DETACH_MO_RESULT" to typed C# accessors over the PriteTra
 * object kernel. Each property finds its field in the inherited Fields collection by a string
 * constant declared here, and the StepString fields wrap the same constants, so a name is changed
 * in one place. Objects come from the static GetInstance overloads, which go either through
 * BaseObject or through a given Apartment, and the kernel builds the concrete type through the two
 * KernelGetObject overrides. Scalar attributes are handed out as field objects, while the DOCUMENT
 * and PATIENT_ATTACHMENT links are read and written through each field's Value.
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
	/// <summary>
	/// Serializable together with the protected (SerializationInfo, StreamingContext) constructor
	/// further down, which passes the data to the base class in the standard .NET deserialization
	/// pattern.
	/// </summary>
	[Serializable]
	public class DETACH_MO_RESULT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields and the text of the StepString fields. Properties under the "a" name
		/// return the field object, and properties under the "l" and "p" names go through the
		/// field's Value as linked objects.
		/// </summary>
		public const string aDetachMoResultID = "DetachMoResultID";
		public const string lDocument = "Document";
		public const string pPatientAttachment = "PatientAttachment";
		#endregion

		#region Object description
		public const string ObjectDescription = "Предыдущая МО прикрепления";
		/// <summary>
		/// Passed to the base constructor and to every GetInstance call, so this string ties the
		/// class to its entity description.
		/// </summary>
		public const string _Entity = "AKUZ.DETACH_MO_RESULT";
		#endregion

		#region Constructors
		public DETACH_MO_RESULT() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes the data name from outside, and KernelGetObject() passes the current object's
		/// DataName here rather than _Entity.
		/// </summary>
		protected DETACH_MO_RESULT(string DataName) : base(DataName)
		{
		}

		protected DETACH_MO_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Restores the object from serialized data, and the base does all the reading because this
		/// class declares no instance fields of its own.
		/// </summary>
		protected DETACH_MO_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this class instead of a plain base object, so objects the base creates through
		/// this method keep the runtime type that the casts in GetInstance expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DETACH_MO_RESULT(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty object of this class that carries this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DETACH_MO_RESULT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField itself, not its value, so callers read or set the key through the
		/// field. The explicit cast throws InvalidCastException if the entry under this name is of
		/// another field type.
		/// </summary>
		public GuidField DetachMoResultID
		{
			get { return (GuidField)Fields[aDetachMoResultID]; }
		}

		public DOCUMENT Document
		{
			// Casts the field's Value, so an empty link comes back as null, and the setter stores
			// the given DOCUMENT into Value as it is.
			get { return (DOCUMENT)Fields[lDocument].Value; }
			set { Fields[lDocument].Value = value; }
		}

		public PATIENT_ATTACHMENT PatientAttachment
		{
			// Works the same way as the Document link, although the key carries the "p" prefix and
			// not "l".
			get { return (PATIENT_ATTACHMENT)Fields[pPatientAttachment].Value; }
			set { Fields[pPatientAttachment].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments binds here with isNew = true and apartment = null, and
		/// becomes BaseObject.GetInstance("AKUZ.DETACH_MO_RESULT", true). When an apartment is
		/// given, the same request goes to that apartment's GetInstance. The result is cast to this
		/// class.
		/// </summary>
		public static DETACH_MO_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DETACH_MO_RESULT)BaseObject.GetInstance(_Entity, isNew) : (DETACH_MO_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any key that is not a bool binds to this overload, a Guid for example. A bool boxed as
		/// object lands here too, and BaseObject or the apartment is picked just as in the overload
		/// above.
		/// </summary>
		public static DETACH_MO_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DETACH_MO_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (DETACH_MO_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static and built once per type from the same name constants the accessors use.
		/// </summary>
		public static readonly StepString siaDetachMoResultID = new StepString(aDetachMoResultID);
		public static readonly StepString silDocument = new StepString(lDocument);
		public static readonly StepString sipPatientAttachment = new StepString(pPatientAttachment);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// A second set of attributes written with fully qualified global:: type names. Each entry
		/// has the same three parts as above: a name constant, an accessor that returns the field
		/// object, and a StepString.
		/// </summary>
		public const string aFamilyName = "FamilyName";
		public global::PriteTra.Common.Fields.StringField FamilyName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFamilyName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFamilyName = new global::PriteTra.Expression.StepString(aFamilyName);

		public const string aFirstName = "FirstName";
		public global::PriteTra.Common.Fields.StringField FirstName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFirstName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFirstName = new global::PriteTra.Expression.StepString(aFirstName);

		public const string aPatronymic = "Patronymic";
		public global::PriteTra.Common.Fields.StringField Patronymic
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPatronymic]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatronymic = new global::PriteTra.Expression.StepString(aPatronymic);

		/// <summary>
		/// Gender and ApplicationSpec are ChoiceFields, marked by the "ch" prefix. The other
		/// attributes in this region are strings and dates, and PolicyType is also a plain string.
		/// </summary>
		public const string chGender = "Gender";
		public global::PriteTra.Common.Fields.ChoiceField Gender
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chGender]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichGender = new global::PriteTra.Expression.StepString(chGender);

		public const string aBirthDate = "BirthDate";
		public global::PriteTra.Common.Fields.DateTimeField BirthDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBirthDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBirthDate = new global::PriteTra.Expression.StepString(aBirthDate);

		public const string aSNILS = "SNILS";
		public global::PriteTra.Common.Fields.StringField SNILS
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSNILS]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSNILS = new global::PriteTra.Expression.StepString(aSNILS);

		public const string chApplicationSpec = "ApplicationSpec";
		public global::PriteTra.Common.Fields.ChoiceField ApplicationSpec
		{
			get { return (global::PriteTra.Common.Fields.ChoiceField)Fields[chApplicationSpec]; }
		}
		public static readonly global::PriteTra.Expression.StepString sichApplicationSpec = new global::PriteTra.Expression.StepString(chApplicationSpec);

		public const string aDetachMedicalOrgDate = "DetachMedicalOrgDate";
		public global::PriteTra.Common.Fields.DateTimeField DetachMedicalOrgDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDetachMedicalOrgDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDetachMedicalOrgDate = new global::PriteTra.Expression.StepString(aDetachMedicalOrgDate);

		/// <summary>
		/// RegionName and the later Region are two separate string attributes, each under its own
		/// key.
		/// </summary>
		public const string aRegionName = "RegionName";
		public global::PriteTra.Common.Fields.StringField RegionName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aRegionName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRegionName = new global::PriteTra.Expression.StepString(aRegionName);

		public const string aInsuranceOrganizationCode = "InsuranceOrganizationCode";
		public global::PriteTra.Common.Fields.StringField InsuranceOrganizationCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInsuranceOrganizationCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInsuranceOrganizationCode = new global::PriteTra.Expression.StepString(aInsuranceOrganizationCode);

		/// <summary>
		/// UnitedPolicyNumber and PolicyNumber are separate strings, and nothing here fills one
		/// from the other.
		/// </summary>
		public const string aUnitedPolicyNumber = "UnitedPolicyNumber";
		public global::PriteTra.Common.Fields.StringField UnitedPolicyNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aUnitedPolicyNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaUnitedPolicyNumber = new global::PriteTra.Expression.StepString(aUnitedPolicyNumber);

		public const string aPolicyNumber = "PolicyNumber";
		public global::PriteTra.Common.Fields.StringField PolicyNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPolicyNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPolicyNumber = new global::PriteTra.Expression.StepString(aPolicyNumber);

		/// <summary>
		/// StartDate and EndDate are independent DateTimeFields, and this class checks no order
		/// between them.
		/// </summary>
		public const string aStartDate = "StartDate";
		public global::PriteTra.Common.Fields.DateTimeField StartDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aStartDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStartDate = new global::PriteTra.Expression.StepString(aStartDate);

		public const string aEndDate = "EndDate";
		public global::PriteTra.Common.Fields.DateTimeField EndDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aEndDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndDate = new global::PriteTra.Expression.StepString(aEndDate);

		// The person's birth place and citizenship and the policy's region, insurer name and kind, as the answer to a
		// detachment (PatientAttachmentServiceHolder, DetachMedicalOrgResultType) sends them.
		public const string aBirthPlace = "BirthPlace";
		public global::PriteTra.Common.Fields.StringField BirthPlace
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aBirthPlace]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBirthPlace = new global::PriteTra.Expression.StepString(aBirthPlace);

		public const string aCitizenship = "Citizenship";
		public global::PriteTra.Common.Fields.StringField Citizenship
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCitizenship]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCitizenship = new global::PriteTra.Expression.StepString(aCitizenship);

		public const string aRegion = "Region";
		public global::PriteTra.Common.Fields.StringField Region
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aRegion]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRegion = new global::PriteTra.Expression.StepString(aRegion);

		public const string aInsuranceOrganizationName = "InsuranceOrganizationName";
		public global::PriteTra.Common.Fields.StringField InsuranceOrganizationName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInsuranceOrganizationName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInsuranceOrganizationName = new global::PriteTra.Expression.StepString(aInsuranceOrganizationName);

		public const string aPolicyType = "PolicyType";
		public global::PriteTra.Common.Fields.StringField PolicyType
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPolicyType]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPolicyType = new global::PriteTra.Expression.StepString(aPolicyType);
		#endregion
	}
}
