/*
 * Defines the PERSON entity as typed accessors over the base Fields collection. These cover a Guid
 * ID, three name parts, a birthday, a document series, number and issue date, and a Sex choice
 * whose codes sit in the nested _Sex class. It has no references or child lists of its own;
 * PERSON_LINK, and through it PERSON_LPU and PERSON_SCHOOL, hold references to it. The protected
 * constructors and KernelGetObject overrides let the base build more PERSON objects, and
 * GetInstance returns one from BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PERSON : AKUZDataObject
	{
		#region Constraсts
		/// <summary>
		/// These are keys for the Fields indexer; each property casts whatever is stored under its
		/// key.
		/// </summary>
		public const string aPersonID = "PersonID";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aMiddleName = "MiddleName";
		public const string aBirthday = "Birthday";
		public const string aDocSeries = "DocSeries";
		public const string aDocNumber = "DocNumber";
		public const string aDocIssueDate = "DocIssueDate";
		/// <summary>
		/// This key is read as a ChoiceField, while all the others are plain scalar field objects.
		/// </summary>
		public const string chSex = "Sex";
		public const string ObjectDescription = "Персона";
		public const string _Entity = "AKUZ.PERSON";

		#endregion

		#region Field Steps
		/// <summary>
		/// These are StepString forms of the same field names, and they must keep the same text as
		/// the constants.
		/// </summary>
		public static readonly StepString siaPersonID = new StepString("PersonID");
		public static readonly StepString siaLastName = new StepString("LastName");
		public static readonly StepString siaFirstName = new StepString("FirstName");
		public static readonly StepString siaMiddleName = new StepString("MiddleName");
		public static readonly StepString siaBirthday = new StepString("Birthday");
		public static readonly StepString siaDocSeries = new StepString("DocSeries");
		public static readonly StepString siaDocNumber = new StepString("DocNumber");
		public static readonly StepString siaDocIssueDate = new StepString("DocIssueDate");
		public static readonly StepString sichSex = new StepString("Sex");
		#endregion

		#region Choices
		/// <summary>
		/// Sex codes are 1 and 2 with no 0. No Initialize override exists in this class, so nothing
		/// sets a default code.
		/// </summary>
		public static class _Sex
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		/// <summary>
		/// Binds a directly constructed object to AKUZ.PERSON through _Entity.
		/// </summary>
		public PERSON() : base(_Entity)
		{}

		#region kernel members

		protected PERSON(string DataName) : base(DataName) {}

		protected PERSON(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		/// <summary>
		/// Deserialization constructor that hands everything to the base.
		/// </summary>
		protected PERSON(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			return new PERSON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new PERSON receives only this object's data name, not its values.
			return new PERSON(this.DataName);
		}

		#endregion

		#region Fields

		#region PersonID(System.Guid)

		public GuidField PersonID
		{
			get{ return (GuidField)Fields[aPersonID];
			}
		}
		#endregion

		#region LastName(System.String)

		public StringField LastName
		{
			get{ return (StringField)Fields[aLastName];
			}
		}
		#endregion

		#region FirstName(System.String)

		public StringField FirstName
		{
			get{ return (StringField)Fields[aFirstName];
			}
		}
		#endregion

		#region MiddleName(System.String)

		public StringField MiddleName
		{
			get{ return (StringField)Fields[aMiddleName];
			}
		}
		#endregion

		#region Birthday(System.DateTime)

		/// <summary>
		/// Birthday and DocIssueDate are DateTimeField, so they hold typed dates rather than text.
		/// </summary>
		public DateTimeField Birthday
		{
			get{ return (DateTimeField)Fields[aBirthday];
			}
		}
		#endregion

		#region DocSeries(System.String)

		/// <summary>
		/// Document series and number are StringField, so leading zeros or letters in them are kept
		/// as entered.
		/// </summary>
		public StringField DocSeries
		{
			get{ return (StringField)Fields[aDocSeries];
			}
		}
		#endregion

		#region DocNumber(System.String)

		public StringField DocNumber
		{
			get{ return (StringField)Fields[aDocNumber];
			}
		}
		#endregion

		#region DocIssueDate(System.DateTime)

		public DateTimeField DocIssueDate
		{
			get{ return (DateTimeField)Fields[aDocIssueDate];
			}
		}
		#endregion

		#region Sex(System.String)

		public ChoiceField Sex
		{
			get{ return (ChoiceField)Fields[chSex];
			}
		}

		#endregion


		#endregion

		#region GetInstance operators
		/// <summary>
		/// Without an Apartment it uses BaseObject's static factory, otherwise that Apartment's;
		/// either result is cast to PERSON.
		/// </summary>
		public static new PERSON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PERSON)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload above rather than here, so a bool key must
		/// be passed as object.
		/// </summary>
		public static new PERSON GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PERSON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Initialize

		#endregion
	}
}
