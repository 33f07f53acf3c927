/*
 * Gives typed access to the EHR.EHR_RUS_GMP07BS916 entity, whose one mapped attribute is a Guid
 * key in the base Fields collection. The GetInstance overloads supply new objects or objects by
 * primary key, through an Apartment or through BaseObject. The KernelGetObject overrides let the
 * base create objects of this exact type.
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
	public class EHR_RUS_GMP07BS916 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGmp07bs916ID = "EhrRusGmp07bs916ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Многоплодная беременность при данной попытке ВРТ";
		public const string _Entity = "EHR.EHR_RUS_GMP07BS916";
		#endregion

		#region Constructors
		public EHR_RUS_GMP07BS916() : base(_Entity)
		{
		}

		protected EHR_RUS_GMP07BS916(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Binds a new object to the given description, apartment and key value;
		/// KernelGetObject(od, apartment, pkValue) is the caller.
		/// </summary>
		protected EHR_RUS_GMP07BS916(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GMP07BS916(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GMP07BS916(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName for the new object instead of resetting it to _Entity.
			return new EHR_RUS_GMP07BS916(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGmp07bs916ID
		{
			// The cast throws InvalidCastException if the entry is not a GuidField.
			get { return (GuidField)Fields[aEhrRusGmp07bs916ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GMP07BS916 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Chooses the apartment when one is given, otherwise BaseObject, and casts the result
			// to this class.
			return apartment == null ? (EHR_RUS_GMP07BS916)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GMP07BS916)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GMP07BS916 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GMP07BS916)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GMP07BS916)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGmp07bs916ID = new StepString(aEhrRusGmp07bs916ID);
		#endregion
	}
}
