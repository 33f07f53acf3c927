/*
 * Presents one stored record that has only a Guid identity, exposed as a typed field over the base
 * Fields collection. The class supplies the constructors and KernelGetObject factory hooks that
 * the base uses to create this concrete type, and static GetInstance methods that fetch a new or
 * key-loaded object from the shared store or from a given Apartment.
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
	public class EHR_RUS_SQG9SFEK5L : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The only attribute key; the property and siaEhrRusSqg9sfek5lID both use this text for
		/// their lookups.
		/// </summary>
		public const string aEhrRusSqg9sfek5lID = "EhrRusSqg9sfek5lID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_SQG9SFEK5L";
		/// <summary>
		/// Shared by the public constructor and both GetInstance methods.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SQG9SFEK5L";
		#endregion

		#region Constructors
		public EHR_RUS_SQG9SFEK5L() : base(_Entity)
		{
		}

		protected EHR_RUS_SQG9SFEK5L(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the factory hook below when the base loads an object by primary key.
		/// </summary>
		protected EHR_RUS_SQG9SFEK5L(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; restoring state is left entirely to the base.
		/// </summary>
		protected EHR_RUS_SQG9SFEK5L(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SQG9SFEK5L(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses the current DataName, so the new object carries the same name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SQG9SFEK5L(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSqg9sfek5lID
		{
			get { return (GuidField)Fields[aEhrRusSqg9sfek5lID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Chooses the shared store when apartment is null and the apartment otherwise; the default
		/// isNew of true requests a new object.
		/// </summary>
		public static EHR_RUS_SQG9SFEK5L GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SQG9SFEK5L)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SQG9SFEK5L)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid or other non-bool key binds here; a bool binds to the overload above.
		/// </summary>
		public static EHR_RUS_SQG9SFEK5L GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SQG9SFEK5L)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SQG9SFEK5L)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once when the type initializes.
		/// </summary>
		public static readonly StepString siaEhrRusSqg9sfek5lID = new StepString(aEhrRusSqg9sfek5lID);
		#endregion
	}
}
