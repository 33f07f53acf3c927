/*
 * Declares an entity type with a single Guid identifier attribute. Instances come from the static
 * GetInstance methods, which use the _Entity name to look up objects either in the global
 * BaseObject registry or in a given Apartment. The identifier is read by indexing the inherited
 * Fields collection with the attribute-name constant. That same constant is also used to build a
 * StepString.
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
	public class EHR_RUS_JA56SKKPTU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJa56skkptuID = "EhrRusJa56skkptuID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JA56SKKPTU";
		/// <summary>
		/// This key is passed to the public constructor and to both GetInstance overloads, so
		/// changing it changes which registered entity they resolve to.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_JA56SKKPTU";
		#endregion

		#region Constructors
		public EHR_RUS_JA56SKKPTU() : base(_Entity)
		{
		}

		protected EHR_RUS_JA56SKKPTU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JA56SKKPTU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JA56SKKPTU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that lets the base class create this concrete type when it builds an object
		/// from a description, an apartment and a key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JA56SKKPTU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JA56SKKPTU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJa56skkptuID
		{
			get { return (GuidField)Fields[aEhrRusJa56skkptuID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JA56SKKPTU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null the static BaseObject registry is used. The direct cast
			// throws InvalidCastException if the registry returns another type.
			return apartment == null ? (EHR_RUS_JA56SKKPTU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JA56SKKPTU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JA56SKKPTU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JA56SKKPTU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JA56SKKPTU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJa56skkptuID = new StepString(aEhrRusJa56skkptuID);
		#endregion
	}
}
