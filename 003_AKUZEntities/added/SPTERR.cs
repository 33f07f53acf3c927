/*
 * Defines SPTERR, a territory entity whose data lives in the base object's Fields. Each attribute
 * is named once as a constant, read through a property that casts the matching entry of Fields,
 * and wrapped in a static StepString built from the same constant. New or stored instances come
 * from the two GetInstance helpers, which go either to the global BaseObject lookup or to a given
 * Apartment. The KernelGetObject overrides hand back SPTERR objects rather than plain base
 * objects.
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
	public class SPTERR : AKUZDataObject
	{
		#region Attributes names
		public const string aOkato = "Okato";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aSpterrID = "SpterrID";
		#endregion

		#region Object description
		public const string ObjectDescription = "SPTERR: Район УВД (для RajonUVD)";
		public const string _Entity = "AKUZ.SPTERR";
		#endregion

		#region Constructors
		public SPTERR() : base(_Entity)
		{
		}

		protected SPTERR(string DataName) : base(DataName)
		{
		}

		protected SPTERR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor: the class declares no instance fields of its own, so
		/// passing info and context to the base restores everything.
		/// </summary>
		protected SPTERR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a SPTERR built from the same description, apartment and key. The casts in
		/// GetInstance throw InvalidCastException if the object they receive is not a SPTERR.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPTERR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPTERR(DataName);
		}
		#endregion

		#region Fields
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
		public GuidField SpterrID
		{
			get { return (GuidField)Fields[aSpterrID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this creates a new instance outside any apartment. A call such as
		/// GetInstance(someGuid) binds to the primaryKey overload instead, because only a bool
		/// argument fits this one.
		/// </summary>
		public static SPTERR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPTERR)BaseObject.GetInstance(_Entity, isNew) : (SPTERR)apartment.GetInstance(_Entity, isNew);
		}

		public static SPTERR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPTERR)BaseObject.GetInstance(_Entity, primaryKey) : (SPTERR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step is built from the attribute constant above it, so renaming a constant moves
		/// the field lookup and the step together.
		/// </summary>
		public static readonly StepString siaSpterrID = new StepString(aSpterrID);
		public static readonly StepString siaOkato = new StepString(aOkato);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	}
}
