/*
 * Typed wrapper over the entity "EHR.EHR_RUS_V224G06LJ6", whose only declared attribute is a Guid
 * identifier. The constructors pass the entity name or a description triple to EHRDataObject. The
 * KernelGetObject overrides reuse those constructors to create objects of this class. The static
 * GetInstance methods choose BaseObject or an Apartment, fetch by isNew flag or key, and cast the
 * result.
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
	public class EHR_RUS_V224G06LJ6 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusV224g06lj6ID = "EhrRusV224g06lj6ID";
		#endregion

		#region Object description
		/// <summary>
		/// Russian caption for the entity; nothing in this class passes it on.
		/// </summary>
		public const string ObjectDescription = "Заболевания матери инфекционные";
		public const string _Entity = "EHR.EHR_RUS_V224G06LJ6";
		#endregion

		#region Constructors
		public EHR_RUS_V224G06LJ6() : base(_Entity)
		{
		}

		/// <summary>
		/// Reached from KernelGetObject(), which supplies the current instance's DataName.
		/// </summary>
		protected EHR_RUS_V224G06LJ6(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_V224G06LJ6(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_V224G06LJ6(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new object of this class built around the given description, apartment and
			// key.
			return new EHR_RUS_V224G06LJ6(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_V224G06LJ6(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusV224g06lj6ID
		{
			get { return (GuidField)Fields[aEhrRusV224g06lj6ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_V224G06LJ6 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment argument decides the factory: null uses BaseObject.GetInstance,
			// anything else uses that apartment's GetInstance.
			return apartment == null ? (EHR_RUS_V224G06LJ6)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_V224G06LJ6)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_V224G06LJ6 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_V224G06LJ6)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_V224G06LJ6)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusV224g06lj6ID = new StepString(aEhrRusV224g06lj6ID);
		#endregion
	}
}
