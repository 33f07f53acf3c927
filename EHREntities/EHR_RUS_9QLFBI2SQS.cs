/*
 * Defines a serializable EHRDataObject entity with a GUID identifier and an integer attribute,
 * each exposed as a typed field looked up by its name constant. The static GetInstance overloads
 * either create or load an instance. They go through the given apartment, or through BaseObject
 * when the apartment is null, and cast the result to this class. The KernelGetObject overrides let
 * the base class produce this concrete type when it builds objects itself.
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
	public class EHR_RUS_9QLFBI2SQS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus9qlfbi2sqsID = "EhrRus9qlfbi2sqsID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Holds just the class name rather than a descriptive label.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_9QLFBI2SQS";
		public const string _Entity = "EHR.EHR_RUS_9QLFBI2SQS";
		#endregion

		#region Constructors
		public EHR_RUS_9QLFBI2SQS() : base(_Entity)
		{
		}

		protected EHR_RUS_9QLFBI2SQS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9QLFBI2SQS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor, needed for a [Serializable] type whose base restores state
		/// from SerializationInfo; all stored state is handled by the base.
		/// </summary>
		protected EHR_RUS_9QLFBI2SQS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_9QLFBI2SQS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9QLFBI2SQS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9qlfbi2sqsID
		{
			get { return (GuidField)Fields[aEhrRus9qlfbi2sqsID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Called with no arguments, this runs with isNew true and a null apartment, so creation
		/// goes through BaseObject.GetInstance.
		/// </summary>
		public static EHR_RUS_9QLFBI2SQS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_9QLFBI2SQS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9QLFBI2SQS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9QLFBI2SQS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// If the lookup returns an object of another type, the cast throws
			// InvalidCastException; a null result passes through as null.
			return apartment == null ? (EHR_RUS_9QLFBI2SQS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9QLFBI2SQS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus9qlfbi2sqsID = new StepString(aEhrRus9qlfbi2sqsID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
