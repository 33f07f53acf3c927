/*
 * Holds a person's personal details for the AKUZ model: a GUID key, surname, given name and
 * patronymic in two sets (the second set with a Lat suffix), a birth date and a PersonID kept as a
 * string. Three pointers refer to other entities: Sex to ENUMS, Citizenship to COUNTRY, and
 * BirthPlace to PATIENT_ADDRESS. Each typed property casts the entry that Fields holds under the
 * matching string constant. Instances come from GetInstance, which routes to BaseObject or to a
 * given Apartment by the _Entity name. FMS_PERSON_DATA_DOCUMENT pairs this record with a document.
 */
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using System;
using System.ComponentModel;
using VCLib.SDProcessing;
	
namespace AKUZ.Entities
{
			[Serializable()]
	public class FMS_PERSON_DATA : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// Passes a literal equal to _Entity; the two strings are kept in step by hand.
		/// </summary>
		public FMS_PERSON_DATA() : base("AKUZ.FMS_PERSON_DATA")
		{
		}

		protected FMS_PERSON_DATA(string DataName) : base(DataName)
		{
		}

		protected FMS_PERSON_DATA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Restoring constructor for serialization; all the work is passed to the base class.
		/// </summary>
		protected FMS_PERSON_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Factory hook override that returns this concrete type, carrying the description,
		/// apartment and key through.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_PERSON_DATA(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Copies only DataName into the new object; field values are not passed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_PERSON_DATA(DataName);
		}

		/// <summary>
		/// Without an apartment the static BaseObject.GetInstance is used, otherwise
		/// apartment.GetInstance. The cast lets a null through and throws InvalidCastException for
		/// an object of another type.
		/// </summary>
		public new static FMS_PERSON_DATA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_PERSON_DATA)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_PERSON_DATA)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same branches and cast as above, keyed by a primary key instead of isNew.
		/// </summary>
		public new static FMS_PERSON_DATA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_PERSON_DATA)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_PERSON_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Информация о человеке";
		/// <summary>
		/// Entity name passed to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_PERSON_DATA";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Attribute keys into Fields. Names and their Lat variants are separate attributes with
		/// separate keys, so writing one set leaves the other as it was.
		/// </summary>
		public const string aFmsPersonDataID = "FmsPersonDataID";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthDate = "BirthDate";
		public const string aLastNameLat = "LastNameLat";
		public const string aFirstNameLat = "FirstNameLat";
		public const string aFatherNameLat = "FatherNameLat";
		/// <summary>
		/// PersonID is declared as a string attribute, and its property returns a StringField
		/// rather than a GuidField.
		/// </summary>
		public const string aPersonID = "PersonID";
		#endregion

		#region Pointers

		/// <summary>
		/// Pointer keys whose Fields entries hold whole referenced objects in Value, not plain
		/// typed fields.
		/// </summary>
		public const string pSex = "Sex";
		public const string pCitizenship = "Citizenship";
		public const string pBirthPlace = "BirthPlace";
		#endregion

		#region Child tables

		#endregion

		#region Enums
		#endregion

		#region Conditions
		#endregion
		#endregion

		#region Fields

		public PriteTra.Common.Fields.GuidField FmsPersonDataID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFmsPersonDataID];
			}
		}

		public PriteTra.Common.Fields.StringField LastName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aLastName];
			}
		}

		public PriteTra.Common.Fields.StringField FirstName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aFirstName];
			}
		}

		public PriteTra.Common.Fields.StringField FatherName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aFatherName];
			}
		}

		/// <summary>
		/// Only the birth date is held as a DateTimeField; every other attribute here is a string,
		/// apart from the GUID key.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField BirthDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthDate];
			}
		}

		public PriteTra.Common.Fields.StringField LastNameLat
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aLastNameLat];
			}
		}

		public PriteTra.Common.Fields.StringField FirstNameLat
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aFirstNameLat];
			}
		}

		public PriteTra.Common.Fields.StringField FatherNameLat
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aFatherNameLat];
			}
		}

		public PriteTra.Common.Fields.StringField PersonID
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aPersonID];
			}
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Sex refers to an ENUMS object instead of storing a value directly; the getter casts
		/// Value, so null stays null.
		/// </summary>
		public ENUMS Sex
		{
			get
			{
				return (ENUMS)Fields[pSex].Value;
			}
			set
			{
				Fields[pSex].Value = value;
			}
		}

		/// <summary>
		/// Citizenship reads and writes a COUNTRY object through the pointer field's Value.
		/// </summary>
		public COUNTRY Citizenship
		{
			get
			{
				return (COUNTRY)Fields[pCitizenship].Value;
			}
			set
			{
				Fields[pCitizenship].Value = value;
			}
		}

		/// <summary>
		/// BirthPlace uses the same PATIENT_ADDRESS type that FMS_ORGANIZATION uses for Address.
		/// </summary>
		public PATIENT_ADDRESS BirthPlace
		{
			get
			{
				return (PATIENT_ADDRESS)Fields[pBirthPlace].Value;
			}
			set
			{
				Fields[pBirthPlace].Value = value;
			}
		}
		#endregion

		#region Child tables

		#endregion

		#region Steps

		#region Table fields

		/// <summary>
		/// Step names mirroring the attribute constants one for one, including the Lat variants and
		/// PersonID.
		/// </summary>
		public static readonly StepString siaFmsPersonDataID = new StepString("FmsPersonDataID");
		public static readonly StepString siaLastName = new StepString("LastName");
		public static readonly StepString siaFirstName = new StepString("FirstName");
		public static readonly StepString siaFatherName = new StepString("FatherName");
		public static readonly StepString siaBirthDate = new StepString("BirthDate");
		public static readonly StepString siaLastNameLat = new StepString("LastNameLat");
		public static readonly StepString siaFirstNameLat = new StepString("FirstNameLat");
		public static readonly StepString siaFatherNameLat = new StepString("FatherNameLat");
		public static readonly StepString siaPersonID = new StepString("PersonID");
		#endregion

		#region Pointers

		/// <summary>
		/// Step names for the three pointers, with the same text as pSex, pCitizenship and
		/// pBirthPlace.
		/// </summary>
		public static readonly StepString sipSex = new StepString("Sex");
		public static readonly StepString sipCitizenship = new StepString("Citizenship");
		public static readonly StepString sipBirthPlace = new StepString("BirthPlace");
		#endregion

		#region Child tables

		#endregion
		#endregion
	}
}
