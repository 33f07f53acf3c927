/*
 * Wraps an entity with one Guid key attribute, stored in the inherited Fields collection under
 * aEhrRusJ5lanksqt7ID. Callers obtain instances from the static GetInstance overloads, which
 * prefer a supplied apartment and otherwise use BaseObject. The base's creation hooks are
 * overridden to produce this class.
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
	public class EHR_RUS_J5LANKSQT7 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJ5lanksqt7ID = "EhrRusJ5lanksqt7ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_J5LANKSQT7";
		public const string _Entity = "EHR.EHR_RUS_J5LANKSQT7";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the new object to _Entity, the same name the GetInstance overloads request.
		/// </summary>
		public EHR_RUS_J5LANKSQT7() : base(_Entity)
		{
		}

		protected EHR_RUS_J5LANKSQT7(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_J5LANKSQT7(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization only forwards to the base; there is no per-class state to restore.
		/// </summary>
		protected EHR_RUS_J5LANKSQT7(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_J5LANKSQT7(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_J5LANKSQT7(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJ5lanksqt7ID
		{
			// The indexer key is the constant, and the cast to GuidField throws if the stored
			// field is of another type.
			get { return (GuidField)Fields[aEhrRusJ5lanksqt7ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_J5LANKSQT7 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J5LANKSQT7)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_J5LANKSQT7)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Both branches pass _Entity with the untyped key; the apartment branch is taken for any
		/// non-null apartment.
		/// </summary>
		public static EHR_RUS_J5LANKSQT7 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J5LANKSQT7)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_J5LANKSQT7)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJ5lanksqt7ID = new StepString(aEhrRusJ5lanksqt7ID);
		#endregion
	}
}
