/*
 * Types the entity "EHR.EHR_RUS_NK0467" as an EHRDataObject subclass with a Guid field and a
 * string field, NameEHR. Objects are created or found through GetInstance, which uses an Apartment
 * when one is given and BaseObject otherwise. The KernelGetObject overrides let the base build
 * this concrete class.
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
	public class EHR_RUS_NK0467 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNk0467ID = "EhrRusNk0467ID";
		/// <summary>
		/// The key for the NameEHR accessor and for siaNameEHR; a mismatch with the stored field
		/// name breaks both.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EhrRusNk0467 - Связь - EHR_RUS_NK0467 (Много к одному)";
		public const string _Entity = "EHR.EHR_RUS_NK0467";
		#endregion

		#region Constructors
		public EHR_RUS_NK0467() : base(_Entity)
		{
		}

		protected EHR_RUS_NK0467(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NK0467(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NK0467(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NK0467(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NK0467(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNk0467ID
		{
			get { return (GuidField)Fields[aEhrRusNk0467ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NK0467 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0467)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NK0467)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NK0467 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0467)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NK0467)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNk0467ID = new StepString(aEhrRusNk0467ID);
		/// <summary>
		/// Created from aNameEHR at type initialization, so it always carries the same name as the
		/// field key.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
