/*
 * Gives the entity "EHR.EHR_RUS_MMCUK76DHM" a typed class whose only declared attribute is its
 * GUID ID, with the constructors, factory hooks and GetInstance overloads shared by its sibling
 * classes.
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
	public class EHR_RUS_MMCUK76DHM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMmcuk76dhmID = "EhrRusMmcuk76dhmID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_MMCUK76DHM";
		public const string _Entity = "EHR.EHR_RUS_MMCUK76DHM";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor always binds to _Entity; the string overload lets
		/// KernelGetObject() carry over another instance's DataName.
		/// </summary>
		public EHR_RUS_MMCUK76DHM() : base(_Entity)
		{
		}

		protected EHR_RUS_MMCUK76DHM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MMCUK76DHM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Restores a serialized instance by forwarding to the base, since every value is held in
		/// Fields.
		/// </summary>
		protected EHR_RUS_MMCUK76DHM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MMCUK76DHM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MMCUK76DHM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMmcuk76dhmID
		{
			// The cast throws InvalidCastException if the entry under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusMmcuk76dhmID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MMCUK76DHM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MMCUK76DHM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MMCUK76DHM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MMCUK76DHM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance, and otherwise to the apartment.
			// The result is cast to this class, which throws if it is another type.
			return apartment == null ? (EHR_RUS_MMCUK76DHM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MMCUK76DHM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMmcuk76dhmID = new StepString(aEhrRusMmcuk76dhmID);
		#endregion
	}
}
