/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_5SHOIKH8QR", whose
 * only typed member is a Guid ID field. Instances come from the static GetInstance overloads,
 * which go through an Apartment when one is given and through BaseObject otherwise. The
 * KernelGetObject overrides let the base class build this concrete type.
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
	public class EHR_RUS_5SHOIKH8QR : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5shoikh8qrID = "EhrRus5shoikh8qrID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_5SHOIKH8QR";
		public const string _Entity = "EHR.EHR_RUS_5SHOIKH8QR";
		#endregion

		#region Constructors
		public EHR_RUS_5SHOIKH8QR() : base(_Entity)
		{
		}

		protected EHR_RUS_5SHOIKH8QR(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5SHOIKH8QR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5SHOIKH8QR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5SHOIKH8QR(od, apartment, pkValue);
		}

		/// <summary>
		/// Used when the base needs a fresh object of this type by name alone; passing DataName
		/// gives the new object the same entity name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5SHOIKH8QR(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5shoikh8qrID
		{
			get { return (GuidField)Fields[aEhrRus5shoikh8qrID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5SHOIKH8QR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5SHOIKH8QR)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5SHOIKH8QR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the other overload, so a key that is itself a bool must be
		/// passed as object to reach this one.
		/// </summary>
		public static EHR_RUS_5SHOIKH8QR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5SHOIKH8QR)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5SHOIKH8QR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5shoikh8qrID = new StepString(aEhrRus5shoikh8qrID);
		#endregion
	}
}
