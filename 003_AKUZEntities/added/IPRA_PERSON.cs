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
	public class IPRA_PERSON : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraPersonID = "IpraPersonID";
		public const string cPhones = "Phones";
		public const string chCitizenship = "Citizenship";
		public const string chIsMale = "IsMale";
		public const string chPlaceKind_Legal_Address = "PlaceKind_Legal_Address";
		public const string chPlaceKind_Real_Address = "PlaceKind_Real_Address";
		public const string chPlaceType_Legal_Address = "PlaceType_Legal_Address";
		public const string chPlaceType_Real_Address = "PlaceType_Real_Address";
		public const string chType_Legal_Address = "Type_Legal_Address";
		public const string chType_Real_Address = "Type_Real_Address";
		public const string pSNILS = "SNILS";
		#endregion

		#region Object description
		public const string ObjectDescription = "IPRA_PERSON";
		public const string _Entity = "AKUZ.IPRA_PERSON";
		#endregion

		#region Constructors
		public IPRA_PERSON() : base(_Entity)
		{
		}

		protected IPRA_PERSON(string DataName) : base(DataName)
		{
		}

		protected IPRA_PERSON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected IPRA_PERSON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_PERSON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_PERSON(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraPersonID
		{
			get { return (GuidField)Fields[aIpraPersonID]; }
		}

		public ChildList Phones
		{
			get { return (ChildList)Fields[cPhones]; }
		}

		public ChoiceField Citizenship
		{
			get { return (ChoiceField)Fields[chCitizenship]; }
		}

		public ChoiceField IsMale
		{
			get { return (ChoiceField)Fields[chIsMale]; }
		}

		public ChoiceField PlaceKind_Legal_Address
		{
			get { return (ChoiceField)Fields[chPlaceKind_Legal_Address]; }
		}

		public ChoiceField PlaceKind_Real_Address
		{
			get { return (ChoiceField)Fields[chPlaceKind_Real_Address]; }
		}

		public ChoiceField PlaceType_Legal_Address
		{
			get { return (ChoiceField)Fields[chPlaceType_Legal_Address]; }
		}

		public ChoiceField PlaceType_Real_Address
		{
			get { return (ChoiceField)Fields[chPlaceType_Real_Address]; }
		}

		public ChoiceField Type_Legal_Address
		{
			get { return (ChoiceField)Fields[chType_Legal_Address]; }
		}

		public ChoiceField Type_Real_Address
		{
			get { return (ChoiceField)Fields[chType_Real_Address]; }
		}

		public SNILS SNILS
		{
			get { return (SNILS)Fields[pSNILS].Value; }
			set { Fields[pSNILS].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static IPRA_PERSON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PERSON)BaseObject.GetInstance(_Entity, isNew) : (IPRA_PERSON)apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_PERSON GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_PERSON)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_PERSON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaIpraPersonID = new StepString(aIpraPersonID);
		public static readonly StepString sicPhones = new StepString(cPhones);
		public static readonly StepString sichCitizenship = new StepString(chCitizenship);
		public static readonly StepString sichIsMale = new StepString(chIsMale);
		public static readonly StepString sichPlaceKind_Legal_Address = new StepString(chPlaceKind_Legal_Address);
		public static readonly StepString sichPlaceKind_Real_Address = new StepString(chPlaceKind_Real_Address);
		public static readonly StepString sichPlaceType_Legal_Address = new StepString(chPlaceType_Legal_Address);
		public static readonly StepString sichPlaceType_Real_Address = new StepString(chPlaceType_Real_Address);
		public static readonly StepString sichType_Legal_Address = new StepString(chType_Legal_Address);
		public static readonly StepString sichType_Real_Address = new StepString(chType_Real_Address);
		public static readonly StepString sipSNILS = new StepString(pSNILS);
		#endregion

		#region Attributes the client forms use
		public const string aBirthDate = "BirthDate";
		public global::PriteTra.Common.Fields.DateTimeField BirthDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBirthDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBirthDate = new global::PriteTra.Expression.StepString(aBirthDate);

		public const string aLastName = "LastName";
		public global::PriteTra.Common.Fields.StringField LastName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aLastName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLastName = new global::PriteTra.Expression.StepString(aLastName);

		public const string aFirstName = "FirstName";
		public global::PriteTra.Common.Fields.StringField FirstName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFirstName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFirstName = new global::PriteTra.Expression.StepString(aFirstName);

		public const string aSecondName = "SecondName";
		public global::PriteTra.Common.Fields.StringField SecondName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSecondName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSecondName = new global::PriteTra.Expression.StepString(aSecondName);

		public const string aHasNoLivingAddress = "HasNoLivingAddress";
		public global::PriteTra.Common.Fields.BoolField HasNoLivingAddress
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aHasNoLivingAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHasNoLivingAddress = new global::PriteTra.Expression.StepString(aHasNoLivingAddress);

		public const string aEmail = "Email";
		public global::PriteTra.Common.Fields.StringField Email
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmail]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmail = new global::PriteTra.Expression.StepString(aEmail);

		public const string aDocSeries = "DocSeries";
		public global::PriteTra.Common.Fields.StringField DocSeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocSeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocSeries = new global::PriteTra.Expression.StepString(aDocSeries);

		public const string aDocNumber = "DocNumber";
		public global::PriteTra.Common.Fields.StringField DocNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocNumber = new global::PriteTra.Expression.StepString(aDocNumber);

		public const string aDocIssueDate = "DocIssueDate";
		public global::PriteTra.Common.Fields.DateTimeField DocIssueDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDocIssueDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocIssueDate = new global::PriteTra.Expression.StepString(aDocIssueDate);

		public const string aQualification = "Qualification";
		public global::PriteTra.Common.Fields.StringField Qualification
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aQualification]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaQualification = new global::PriteTra.Expression.StepString(aQualification);

		public const string aPlaceOfBirth = "PlaceOfBirth";
		public global::PriteTra.Common.Fields.StringField PlaceOfBirth
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPlaceOfBirth]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlaceOfBirth = new global::PriteTra.Expression.StepString(aPlaceOfBirth);
		#endregion
	}
}
