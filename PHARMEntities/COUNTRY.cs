/*
 * Stores a country record with a GUID key and Name and Code strings, each read from the inherited
 * Fields collection by its attribute-name constant. GetInstance and the KernelGetObject overrides
 * create or fetch instances under PHARM.COUNTRY.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class COUNTRY : VCLibDataObject
	{
		#region Attributes names
		public const string aCountryID = "CountryID";
		public const string aName = "Name";
		/// <summary>
		/// Code here names a StringField. DOSE_VIEW maps an attribute of the same name to an
		/// IntField, so the string alone does not fix the field type.
		/// </summary>
		public const string aCode = "Code";
		#endregion

		#region Object description
		public const string ObjectDescription = "Страна";
		public const string _Entity = "PHARM.COUNTRY";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public COUNTRY() : base(_Entity)
		{
		}

		protected COUNTRY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The base calls this constructor through KernelGetObject, with a description, an
		/// apartment and a primary key value.
		/// </summary>
		protected COUNTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected COUNTRY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COUNTRY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COUNTRY(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object rather than its value, so callers read or set the Guid through
		/// it.
		/// </summary>
		public GuidField CountryID
		{
			get { return (GuidField)Fields[aCountryID]; }
		}

		public StringField Name
		{
			// A wrong field kind behind this name makes the cast throw InvalidCastException
			// instead of returning null.
			get { return (StringField)Fields[aName]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment goes through BaseObject.GetInstance; any other apartment handles the
		/// call itself. Either way the result is cast to COUNTRY.
		/// </summary>
		public static COUNTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (COUNTRY)BaseObject.GetInstance(_Entity, isNew) : (COUNTRY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primaryKey overload needs its key argument, so GetInstance() with no arguments never
		/// reaches it.
		/// </summary>
		public static COUNTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (COUNTRY)BaseObject.GetInstance(_Entity, primaryKey) : (COUNTRY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps its attribute constant, so every step matches the attribute of the
		/// property with the same name.
		/// </summary>
		public static readonly StepString siaCountryID = new StepString(aCountryID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		#endregion
	}
}
