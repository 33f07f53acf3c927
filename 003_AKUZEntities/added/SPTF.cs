/*
 * Defines SPTF, whose description names an organizational-legal form. It has the same four
 * attributes as SPTERR: Okato and Name as text, Code as an integer and SptfID as a GUID key.
 * Property casts, StepStrings and the GetInstance pair follow the same pattern, with every name
 * bound to "AKUZ.SPTF".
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
	public class SPTF : AKUZDataObject
	{
		#region Attributes names
		public const string aOkato = "Okato";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aSptfID = "SptfID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Организационно-правовая форма [pSptf 'Sptf']";
		public const string _Entity = "AKUZ.SPTF";
		#endregion

		#region Constructors
		public SPTF() : base(_Entity)
		{
		}

		protected SPTF(string DataName) : base(DataName)
		{
		}

		protected SPTF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPTF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPTF(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this object's own DataName rather than _Entity, so the copy carries whatever name
		/// the current object was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SPTF(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Each property casts the stored field to a fixed type. If the entity description ever
		/// gives Okato another field type, reading the property throws InvalidCastException.
		/// </summary>
		public StringField Okato
		{
			get { return (StringField)Fields[aOkato]; }
		}
		// Code: the territory code written into the hospital register (HOSPITAL_BREE.TERR, HOSPITAL_BTF.RTERR, IntFields);
		// Code and Name: the client's search paths (PatientAddInfoForm).
		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}
		public GuidField SptfID
		{
			get { return (GuidField)Fields[aSptfID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The bool overload creates or fetches an instance by entity name. The object overload
		/// looks one up by key, either globally or inside the given apartment.
		/// </summary>
		public static SPTF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPTF)BaseObject.GetInstance(_Entity, isNew) : (SPTF)apartment.GetInstance(_Entity, isNew);
		}

		public static SPTF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPTF)BaseObject.GetInstance(_Entity, primaryKey) : (SPTF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSptfID = new StepString(aSptfID);
		public static readonly StepString siaOkato = new StepString(aOkato);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	}
}
