/*
 * Declares the entity EHR.EHR_RUS_2JNGH5T5ML, whose Russian description concerns results of
 * detecting bacterial excretion, with a Guid identifier and an integer IdEHR. Properties read
 * those attributes from the inherited Fields collection by the name constants. Two static
 * GetInstance overloads return instances, new or by primary key, through an Apartment when one is
 * given or through BaseObject otherwise.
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
	public class EHR_RUS_2JNGH5T5ML : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2jngh5t5mlID = "EhrRus2jngh5t5mlID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Результаты выявления бактериовыделения";
		public const string _Entity = "EHR.EHR_RUS_2JNGH5T5ML";
		#endregion

		#region Constructors
		public EHR_RUS_2JNGH5T5ML() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject, which passes the current DataName rather than
		/// _Entity, so the new object takes whatever data name this one was built with.
		/// </summary>
		protected EHR_RUS_2JNGH5T5ML(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2JNGH5T5ML(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2JNGH5T5ML(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2JNGH5T5ML(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2JNGH5T5ML(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2jngh5t5mlID
		{
			get { return (GuidField)Fields[aEhrRus2jngh5t5mlID]; }
		}

		public IntField IdEHR
		{
			// The explicit cast throws InvalidCastException if the object under IdEHR is of
			// another field type, and yields null if the entry is null.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2JNGH5T5ML GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2JNGH5T5ML)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2JNGH5T5ML)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2JNGH5T5ML GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2JNGH5T5ML)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2JNGH5T5ML)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2jngh5t5mlID = new StepString(aEhrRus2jngh5t5mlID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
