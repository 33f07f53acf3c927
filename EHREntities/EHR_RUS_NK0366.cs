/*
 * Wraps a framework data object registered as "EHR.EHR_RUS_NK0366" with a single Guid attribute.
 * Instances come from the static GetInstance overloads. These pass the entity key to a given
 * Apartment or to BaseObject and cast the result back. The KernelGetObject overrides let the
 * framework build more instances of this type.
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
	public class EHR_RUS_NK0366 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNk0366ID = "EhrRusNk0366ID";
		#endregion

		#region Object description
		/// <summary>
		/// This is a descriptive label only. Its text does not name an attribute of this class, and
		/// lookups use _Entity.
		/// </summary>
		public const string ObjectDescription = "MorphologyType - Получить поле: MorphologyType";
		public const string _Entity = "EHR.EHR_RUS_NK0366";
		#endregion

		#region Constructors
		public EHR_RUS_NK0366() : base(_Entity)
		{
		}

		protected EHR_RUS_NK0366(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NK0366(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NK0366(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NK0366(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NK0366(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNk0366ID
		{
			get { return (GuidField)Fields[aEhrRusNk0366ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NK0366 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew is forwarded unchanged; with no apartment, the static BaseObject registry
			// handles the request.
			return apartment == null ? (EHR_RUS_NK0366)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NK0366)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NK0366 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0366)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NK0366)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNk0366ID = new StepString(aEhrRusNk0366ID);
		#endregion
	}
}
