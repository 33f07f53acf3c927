/*
 * Gives typed access to the EHR.EHR_RUS_GHMCMNB5NK entity, which maps a single Guid key attribute.
 * The key property reads the base Fields collection by the name constant. The GetInstance
 * overloads hand out new or existing objects through an Apartment or through BaseObject. The
 * KernelGetObject overrides let the base create objects of this type.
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
	public class EHR_RUS_GHMCMNB5NK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGhmcmnb5nkID = "EhrRusGhmcmnb5nkID";
		#endregion

		#region Object description
		/// <summary>
		/// Display text for the entity, kept beside the _Entity name that the constructors and
		/// GetInstance use.
		/// </summary>
		public const string ObjectDescription = "Причина отсутствия ребенка";
		public const string _Entity = "EHR.EHR_RUS_GHMCMNB5NK";
		#endregion

		#region Constructors
		public EHR_RUS_GHMCMNB5NK() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() with the current DataName, so derived or renamed instances
		/// keep their entity name.
		/// </summary>
		protected EHR_RUS_GHMCMNB5NK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GHMCMNB5NK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GHMCMNB5NK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GHMCMNB5NK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GHMCMNB5NK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGhmcmnb5nkID
		{
			// Throws InvalidCastException if the entry under aEhrRusGhmcmnb5nkID is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusGhmcmnb5nkID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GHMCMNB5NK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GHMCMNB5NK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GHMCMNB5NK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GHMCMNB5NK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// When apartment is null, the key lookup goes through BaseObject; the result is cast
			// to this class, and a null result stays null.
			return apartment == null ? (EHR_RUS_GHMCMNB5NK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GHMCMNB5NK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGhmcmnb5nkID = new StepString(aEhrRusGhmcmnb5nkID);
		#endregion
	}
}
