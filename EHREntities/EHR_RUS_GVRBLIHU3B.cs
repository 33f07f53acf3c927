/*
 * Gives typed access to the EHR.EHR_RUS_GVRBLIHU3B entity, which has one Guid key attribute stored
 * in the base Fields collection. The GetInstance overloads return new objects or objects by
 * primary key, through an Apartment or through BaseObject. The KernelGetObject overrides let the
 * base create objects of this exact type.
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

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_GVRBLIHU3B : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGvrblihu3bID = "EhrRusGvrblihu3bID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_GVRBLIHU3B";
		public const string _Entity = "EHR.EHR_RUS_GVRBLIHU3B";
		#endregion

		#region Constructors
		public EHR_RUS_GVRBLIHU3B() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets an object carry an entity name other than _Entity; KernelGetObject() relies on it
		/// to pass the current DataName on.
		/// </summary>
		protected EHR_RUS_GVRBLIHU3B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GVRBLIHU3B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GVRBLIHU3B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates a fresh object for the given description, apartment and key, typed as this
			// class.
			return new EHR_RUS_GVRBLIHU3B(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GVRBLIHU3B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGvrblihu3bID
		{
			// The cast expects a GuidField and throws InvalidCastException otherwise.
			get { return (GuidField)Fields[aEhrRusGvrblihu3bID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GVRBLIHU3B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GVRBLIHU3B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GVRBLIHU3B)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GVRBLIHU3B GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The apartment, when given, resolves the key; otherwise BaseObject does, and the
			// result is cast to this class.
			return apartment == null ? (EHR_RUS_GVRBLIHU3B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GVRBLIHU3B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGvrblihu3bID = new StepString(aEhrRusGvrblihu3bID);
		#endregion
	}
}
