/*
 * Declares a persistent entity on EHRDataObject with a Guid identifier and an integer field IdEHR.
 * Each typed property looks its field up in the inherited Fields collection by the matching
 * attribute-name constant and casts it. The StepString declarations wrap the same names.
 * GetInstance fetches instances through the given Apartment or, when it is null, through
 * BaseObject.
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
	public class EHR_RUS_T0CQRCCN79 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusT0cqrccn79ID = "EhrRusT0cqrccn79ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ребенок не охвачен профилактическими медицинскими осмотрами";
		public const string _Entity = "EHR.EHR_RUS_T0CQRCCN79";
		#endregion

		#region Constructors
		public EHR_RUS_T0CQRCCN79() : base(_Entity)
		{
		}

		protected EHR_RUS_T0CQRCCN79(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_T0CQRCCN79(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_T0CQRCCN79(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Forwards the description, apartment and key untouched, so the object is built by the
			// base constructor for that triple.
			return new EHR_RUS_T0CQRCCN79(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_T0CQRCCN79(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusT0cqrccn79ID
		{
			get { return (GuidField)Fields[aEhrRusT0cqrccn79ID]; }
		}

		public IntField IdEHR
		{
			// The cast fails with InvalidCastException if the field under IdEHR is not an
			// IntField.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_T0CQRCCN79 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Called with no arguments, this passes isNew as true and uses BaseObject.
			return apartment == null ? (EHR_RUS_T0CQRCCN79)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_T0CQRCCN79)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_T0CQRCCN79 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_T0CQRCCN79)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_T0CQRCCN79)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusT0cqrccn79ID = new StepString(aEhrRusT0cqrccn79ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
