/*
 * Declares an entity type with a Guid identifier and an integer IdEHR. Both are read from the
 * inherited Fields collection by indexing with their attribute-name constants and casting the
 * result. The static GetInstance overloads fetch objects under the _Entity name, from the global
 * registry when no Apartment is given, otherwise from that Apartment. Each attribute name also has
 * a matching StepString.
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
	public class EHR_RUS_JE1HCQEUEH : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJe1hcqeuehID = "EhrRusJe1hcqeuehID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Russian caption for display. Lookups use _Entity, not this text.
		/// </summary>
		public const string ObjectDescription = "Объект. Кратность применения";
		public const string _Entity = "EHR.EHR_RUS_JE1HCQEUEH";
		#endregion

		#region Constructors
		public EHR_RUS_JE1HCQEUEH() : base(_Entity)
		{
		}

		protected EHR_RUS_JE1HCQEUEH(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override below, so the base class can build an instance
		/// bound to an apartment and primary key.
		/// </summary>
		protected EHR_RUS_JE1HCQEUEH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JE1HCQEUEH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JE1HCQEUEH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JE1HCQEUEH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJe1hcqeuehID
		{
			get { return (GuidField)Fields[aEhrRusJe1hcqeuehID]; }
		}

		/// <summary>
		/// IntField cast of the IdEHR field. It throws InvalidCastException if a field of another
		/// type is stored under that name.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JE1HCQEUEH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments, isNew is true and apartment is null, so a new object is requested
			// from BaseObject.
			return apartment == null ? (EHR_RUS_JE1HCQEUEH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JE1HCQEUEH)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JE1HCQEUEH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JE1HCQEUEH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JE1HCQEUEH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJe1hcqeuehID = new StepString(aEhrRusJe1hcqeuehID);
		/// <summary>
		/// Built from aIdEHR once, when the type is first initialised.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
