/*
 * Describes a street record. Its identifier, ZIPCode, StreetType, Name, Code and Okato strings are
 * typed fields, alongside references to its DISTRICT, its CITY and the USERS object that created
 * it, and an ActualStatus choice. Each property looks up the base Fields collection by the
 * matching constant, and reference properties go through the field's Value, so assigning one
 * replaces the linked object. Objects come from the GetInstance overloads, either from BaseObject
 * or through an Apartment, and the StepString statics mirror each name for expressions.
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
	public class STREET : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix of each constant follows the field kind used below: a for values returned as
		/// typed fields, p for references read through Value, and ch for the ChoiceField. The
		/// string itself is the key into Fields and the argument of the matching StepString, so the
		/// property and its StepString always use the same name.
		/// </summary>
		public const string aStreetID = "StreetID";
		public const string aZIPCode = "ZIPCode";
		public const string aStreetType = "StreetType";
		public const string aName = "Name";
		public const string pDistrict = "District";
		public const string pCreatorUser = "CreatorUser";
		public const string chActualStatus = "ActualStatus";
		public const string pCity = "City";
		public const string aCode = "Code";
		public const string aOkato = "Okato";
		#endregion

		#region Object description
		public const string ObjectDescription = "STREET";
		public const string _Entity = "AKUZ.STREET";
		#endregion

		#region Constructors
		public STREET() : base(_Entity)
		{
		}

		protected STREET(string DataName) : base(DataName)
		{
		}

		protected STREET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STREET(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STREET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STREET(DataName);
		}
		#endregion

		#region Fields
		public GuidField StreetID
		{
			get { return (GuidField)Fields[aStreetID]; }
		}

		public StringField ZIPCode
		{
			get { return (StringField)Fields[aZIPCode]; }
		}

		public StringField StreetType
		{
			get { return (StringField)Fields[aStreetType]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public DISTRICT District
		{
			get { return (DISTRICT)Fields[pDistrict].Value; }
			set { Fields[pDistrict].Value = value; }
		}

		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}

		/// <summary>
		/// ActualStatus is returned as the ChoiceField object itself, not as a decoded value; this
		/// class defines no named codes for it.
		/// </summary>
		public ChoiceField ActualStatus
		{
			get { return (ChoiceField)Fields[chActualStatus]; }
		}

		public CITY City
		{
			get { return (CITY)Fields[pCity].Value; }
			set { Fields[pCity].Value = value; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField Okato
		{
			get { return (StringField)Fields[aOkato]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the object comes from BaseObject; with one, it comes from that
		/// Apartment, using the same entity name and isNew flag.
		/// </summary>
		public static STREET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STREET)BaseObject.GetInstance(_Entity, isNew) : (STREET)apartment.GetInstance(_Entity, isNew);
		}

		public static STREET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STREET)BaseObject.GetInstance(_Entity, primaryKey) : (STREET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaStreetID = new StepString(aStreetID);
		public static readonly StepString siaZIPCode = new StepString(aZIPCode);
		public static readonly StepString siaStreetType = new StepString(aStreetType);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sipDistrict = new StepString(pDistrict);
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		public static readonly StepString sichActualStatus = new StepString(chActualStatus);
		public static readonly StepString sipCity = new StepString(pCity);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaOkato = new StepString(aOkato);
		#endregion
	}
}
