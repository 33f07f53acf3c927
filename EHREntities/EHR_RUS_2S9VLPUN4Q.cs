/*
 * Declares the entity EHR.EHR_RUS_2S9VLPUN4Q, whose only attribute is a Guid identifier read from
 * the inherited Fields collection and whose description text repeats the class name. Static
 * GetInstance overloads hand out a new instance or one by primary key. They ask the given
 * Apartment or, when it is null, BaseObject, and cast the answer to this class.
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
	public class EHR_RUS_2S9VLPUN4Q : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2s9vlpun4qID = "EhrRus2s9vlpun4qID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_2S9VLPUN4Q";
		public const string _Entity = "EHR.EHR_RUS_2S9VLPUN4Q";
		#endregion

		#region Constructors
		public EHR_RUS_2S9VLPUN4Q() : base(_Entity)
		{
		}

		protected EHR_RUS_2S9VLPUN4Q(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Reached through the KernelGetObject override below, which passes the description,
		/// apartment and key through unchanged.
		/// </summary>
		protected EHR_RUS_2S9VLPUN4Q(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2S9VLPUN4Q(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2S9VLPUN4Q(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_2S9VLPUN4Q(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2s9vlpun4qID
		{
			get { return (GuidField)Fields[aEhrRus2s9vlpun4qID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Calling GetInstance() or GetInstance(false) selects this overload. GetInstance() asks
		/// for a new object because isNew defaults to true.
		/// </summary>
		public static EHR_RUS_2S9VLPUN4Q GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2S9VLPUN4Q)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2S9VLPUN4Q)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2S9VLPUN4Q GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2S9VLPUN4Q)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2S9VLPUN4Q)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2s9vlpun4qID = new StepString(aEhrRus2s9vlpun4qID);
		#endregion
	}
}
