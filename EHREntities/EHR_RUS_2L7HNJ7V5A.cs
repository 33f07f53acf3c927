/*
 * Declares the entity EHR.EHR_RUS_2L7HNJ7V5A with a Guid identifier and an integer IdEHR, both
 * read from the inherited Fields collection under the name constants. Its description text is
 * simply the class name. Static GetInstance overloads fetch a new instance or one by primary key,
 * asking the given Apartment or, with none, BaseObject, and cast the result to this class.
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
	public class EHR_RUS_2L7HNJ7V5A : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2l7hnj7v5aID = "EhrRus2l7hnj7v5aID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_2L7HNJ7V5A";
		public const string _Entity = "EHR.EHR_RUS_2L7HNJ7V5A";
		#endregion

		#region Constructors
		/// <summary>
		/// Public constructor that binds the object to _Entity. The protected constructors instead
		/// take the data name, the object description or the serialized data from the caller.
		/// </summary>
		public EHR_RUS_2L7HNJ7V5A() : base(_Entity)
		{
		}

		protected EHR_RUS_2L7HNJ7V5A(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2L7HNJ7V5A(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2L7HNJ7V5A(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Override of the base factory hook. It returns a new instance built with the given
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2L7HNJ7V5A(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2L7HNJ7V5A(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2l7hnj7v5aID
		{
			get { return (GuidField)Fields[aEhrRus2l7hnj7v5aID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2L7HNJ7V5A GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2L7HNJ7V5A)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2L7HNJ7V5A)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2L7HNJ7V5A GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2L7HNJ7V5A)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2L7HNJ7V5A)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2l7hnj7v5aID = new StepString(aEhrRus2l7hnj7v5aID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
