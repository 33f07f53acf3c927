/*
 * Gives typed access to an entity with a Guid key, a NameEHR string and an EhrRusRefBooks
 * reference, on top of EHRDataObject. Scalar attributes are returned as typed field objects, while
 * the reference is read and written through the Value of its field. Objects come from GetInstance,
 * through a given Apartment or through BaseObject when none is passed. The KernelGetObject
 * overrides return copies of this class.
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
	public class EHR_RUS_1S44IUG7K6 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus1s44iug7k6ID = "EhrRus1s44iug7k6ID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the other two names, the field stored under this one is used through its Value,
		/// as an EHR_RUS_REF_BOOKS object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Особенности, сопутствующие хирургической операции";
		public const string _Entity = "EHR.EHR_RUS_1S44IUG7K6";
		#endregion

		#region Constructors
		public EHR_RUS_1S44IUG7K6() : base(_Entity)
		{
		}

		protected EHR_RUS_1S44IUG7K6(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_1S44IUG7K6(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_1S44IUG7K6(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_1S44IUG7K6(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_1S44IUG7K6(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus1s44iug7k6ID
		{
			get { return (GuidField)Fields[aEhrRus1s44iug7k6ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The cast throws InvalidCastException if the stored value is some other type, while a
			// null value comes back as null.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_1S44IUG7K6 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the lookup goes through BaseObject. Either way the result is cast
			// to this class, so an object of another type under _Entity throws.
			return apartment == null ? (EHR_RUS_1S44IUG7K6)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_1S44IUG7K6)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_1S44IUG7K6 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1S44IUG7K6)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_1S44IUG7K6)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus1s44iug7k6ID = new StepString(aEhrRus1s44iug7k6ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
