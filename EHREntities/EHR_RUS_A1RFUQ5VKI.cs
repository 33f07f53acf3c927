/*
 * Defines a serializable EHRDataObject entity whose only typed member is a GUID identifier field.
 * The ObjectDescription constant holds a Russian-language label, and _Entity names the
 * registration used by the public constructor and by both GetInstance overloads. GetInstance
 * consults the supplied apartment, or BaseObject when the apartment is null, and casts the result
 * to this type. The protected constructors are reached through the KernelGetObject overrides and
 * through deserialization.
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
	public class EHR_RUS_A1RFUQ5VKI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusA1rfuq5vkiID = "EhrRusA1rfuq5vkiID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Идентификатор записи классификатора системы ведения классификаторов";
		public const string _Entity = "EHR.EHR_RUS_A1RFUQ5VKI";
		#endregion

		#region Constructors
		/// <summary>
		/// Public entry point for direct construction; it always binds the new object to _Entity,
		/// unlike the protected string constructor.
		/// </summary>
		public EHR_RUS_A1RFUQ5VKI() : base(_Entity)
		{
		}

		protected EHR_RUS_A1RFUQ5VKI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_A1RFUQ5VKI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_A1RFUQ5VKI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_A1RFUQ5VKI(od, apartment, pkValue);
		}

		/// <summary>
		/// The base class calls this to make a fresh object of the same concrete type and data
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_A1RFUQ5VKI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusA1rfuq5vkiID
		{
			get { return (GuidField)Fields[aEhrRusA1rfuq5vkiID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_A1RFUQ5VKI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment argument only picks where the request goes; both branches pass the
			// same entity name and isNew flag.
			return apartment == null ? (EHR_RUS_A1RFUQ5VKI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_A1RFUQ5VKI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_A1RFUQ5VKI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A1RFUQ5VKI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_A1RFUQ5VKI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusA1rfuq5vkiID = new StepString(aEhrRusA1rfuq5vkiID);
		#endregion
	}
}
