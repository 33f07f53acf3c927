/*
 * Gives typed access to an entity with a Guid field as its only attribute, on top of
 * EHRDataObject. The GetInstance overloads use an Apartment when one is passed and fall back to
 * BaseObject. The KernelGetObject overrides build new objects of this class, either from a
 * description, apartment and key or from the current DataName.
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
	public class EHR_RUS_1U0GD15H2K : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus1u0gd15h2kID = "EhrRus1u0gd15h2kID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_1U0GD15H2K";
		public const string _Entity = "EHR.EHR_RUS_1U0GD15H2K";
		#endregion

		#region Constructors
		public EHR_RUS_1U0GD15H2K() : base(_Entity)
		{
		}

		protected EHR_RUS_1U0GD15H2K(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_1U0GD15H2K(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This SerializationInfo/StreamingContext signature is the one .NET serialization looks
		/// for on a type that handles its own serialization. It only forwards both arguments to the
		/// base.
		/// </summary>
		protected EHR_RUS_1U0GD15H2K(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_1U0GD15H2K(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_1U0GD15H2K(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus1u0gd15h2kID
		{
			get { return (GuidField)Fields[aEhrRus1u0gd15h2kID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_1U0GD15H2K GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1U0GD15H2K)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_1U0GD15H2K)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed on untouched as an object, and the apartment or BaseObject lookup
		/// decides which type it must have.
		/// </summary>
		public static EHR_RUS_1U0GD15H2K GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1U0GD15H2K)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_1U0GD15H2K)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus1u0gd15h2kID = new StepString(aEhrRus1u0gd15h2kID);
		#endregion
	}
}
