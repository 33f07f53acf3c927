/*
 * Maps the PHARM.PHARM_GROUP entity: a key, a name, a description and an integer code. Each is
 * read through a typed field object taken from the inherited Fields collection by its name
 * constant. The static GetInstance pair fetches a new or stored instance, from an Apartment when
 * one is given and through BaseObject otherwise.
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
	public class PHARM_GROUP : VCLibDataObject
	{
		#region Attributes names
		public const string aPharmGroupID = "PharmGroupID";
		public const string aName = "Name";
		public const string aDescr = "Descr";
		public const string aCode = "Code";
		#endregion

		#region Object description
		public const string ObjectDescription = "PHARM_GROUP";
		public const string _Entity = "PHARM.PHARM_GROUP";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public PHARM_GROUP() : base(_Entity)
		{
		}

		protected PHARM_GROUP(string DataName) : base(DataName)
		{
		}

		protected PHARM_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PHARM_GROUP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new PHARM_GROUP built from the same arguments. The parameterless overload
		/// below does the same from DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PHARM_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PHARM_GROUP(DataName);
		}
		#endregion

		#region Fields
		public GuidField PharmGroupID
		{
			get { return (GuidField)Fields[aPharmGroupID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		/// <summary>
		/// Code is an IntField here, unlike the StringField Code of PARAMETRS_CODES. The cast
		/// throws if the stored field is of another type.
		/// </summary>
		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PHARM_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PHARM_GROUP)BaseObject.GetInstance(_Entity, isNew) : (PHARM_GROUP)apartment.GetInstance(_Entity, isNew);
		}

		public static PHARM_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The cast throws InvalidCastException if the lookup returns an object of another
			// class.
			return apartment == null ? (PHARM_GROUP)BaseObject.GetInstance(_Entity, primaryKey) : (PHARM_GROUP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPharmGroupID = new StepString(aPharmGroupID);
		/// <summary>
		/// One StepString for each name constant, in the order of the attributes region.
		/// </summary>
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaDescr = new StepString(aDescr);
		public static readonly StepString siaCode = new StepString(aCode);
		#endregion
	}
}
