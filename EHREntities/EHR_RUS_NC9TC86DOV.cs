/*
 * Wraps a framework data object registered as "EHR.EHR_RUS_NC9TC86DOV" that has a single Guid
 * attribute. The static GetInstance overloads resolve the entity key through a given Apartment, or
 * through BaseObject when none is passed, and cast the result to this class. The KernelGetObject
 * overrides are how the framework creates further instances of the same type.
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
	public class EHR_RUS_NC9TC86DOV : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNc9tc86dovID = "EhrRusNc9tc86dovID";
		#endregion

		#region Object description
		/// <summary>
		/// This is a descriptive label, not the key. _Entity is what the constructors and lookups
		/// pass on.
		/// </summary>
		public const string ObjectDescription = "Категории и подкатегории ТС";
		public const string _Entity = "EHR.EHR_RUS_NC9TC86DOV";
		#endregion

		#region Constructors
		public EHR_RUS_NC9TC86DOV() : base(_Entity)
		{
		}

		protected EHR_RUS_NC9TC86DOV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NC9TC86DOV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The (SerializationInfo, StreamingContext) signature is the one .NET serialization looks
		/// for on ISerializable types. Here it only forwards both arguments to the base.
		/// </summary>
		protected EHR_RUS_NC9TC86DOV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NC9TC86DOV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NC9TC86DOV(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNc9tc86dovID
		{
			get { return (GuidField)Fields[aEhrRusNc9tc86dovID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true and is passed to the registry unchanged. With no apartment, the
		/// static BaseObject.GetInstance serves the call.
		/// </summary>
		public static EHR_RUS_NC9TC86DOV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NC9TC86DOV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NC9TC86DOV)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NC9TC86DOV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NC9TC86DOV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NC9TC86DOV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNc9tc86dovID = new StepString(aEhrRusNc9tc86dovID);
		#endregion
	}
}
