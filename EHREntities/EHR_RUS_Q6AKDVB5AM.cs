/*
 * Exposes the data object EHR.EHR_RUS_Q6AKDVB5AM, which has only its Guid key. The constructors
 * and KernelGetObject overrides return this concrete type for the base class and for
 * deserialisation. The GetInstance overloads create or look up objects by entity name, through a
 * given Apartment or else through BaseObject.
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
	public class EHR_RUS_Q6AKDVB5AM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQ6akdvb5amID = "EhrRusQ6akdvb5amID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_Q6AKDVB5AM";
		public const string _Entity = "EHR.EHR_RUS_Q6AKDVB5AM";
		#endregion

		#region Constructors
		public EHR_RUS_Q6AKDVB5AM() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes an explicit data name instead of _Entity. KernelGetObject() uses it to copy an
		/// instance's data name into a new object.
		/// </summary>
		protected EHR_RUS_Q6AKDVB5AM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Q6AKDVB5AM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Q6AKDVB5AM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Q6AKDVB5AM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Q6AKDVB5AM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQ6akdvb5amID
		{
			get { return (GuidField)Fields[aEhrRusQ6akdvb5amID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Q6AKDVB5AM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so a call without arguments asks the factory for a new
			// object rather than an existing one.
			return apartment == null ? (EHR_RUS_Q6AKDVB5AM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Q6AKDVB5AM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Q6AKDVB5AM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The result is cast to this class; a null result passes through as null.
			return apartment == null ? (EHR_RUS_Q6AKDVB5AM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Q6AKDVB5AM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQ6akdvb5amID = new StepString(aEhrRusQ6akdvb5amID);
		#endregion
	}
}
