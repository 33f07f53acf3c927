/*
 * Declares the serializable entity "EHR.EHR_RUS_IDVAJKHMCK" with a single Guid key attribute. That
 * attribute's name constant drives both the accessor and the StepString. Creation and lookup share
 * _Entity through the public constructor and the two GetInstance overloads. These overloads use a
 * supplied Apartment, or BaseObject when the apartment is null.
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
	public class EHR_RUS_IDVAJKHMCK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIdvajkhmckID = "EhrRusIdvajkhmckID";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable description; it names a property for the field EhrRusIdvajkhmck.
		/// </summary>
		public const string ObjectDescription = "Свойство для поля EhrRusIdvajkhmck";
		public const string _Entity = "EHR.EHR_RUS_IDVAJKHMCK";
		#endregion

		#region Constructors
		public EHR_RUS_IDVAJKHMCK() : base(_Entity)
		{
		}

		protected EHR_RUS_IDVAJKHMCK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IDVAJKHMCK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_IDVAJKHMCK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory-hook overrides. Each returns a new object of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IDVAJKHMCK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IDVAJKHMCK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIdvajkhmckID
		{
			// Typed cast of the field object. A stored field that is not a GuidField throws.
			get { return (GuidField)Fields[aEhrRusIdvajkhmckID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_IDVAJKHMCK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IDVAJKHMCK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IDVAJKHMCK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_IDVAJKHMCK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup, through the apartment when one is passed. A null result stays
			// null through the cast.
			return apartment == null ? (EHR_RUS_IDVAJKHMCK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IDVAJKHMCK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusIdvajkhmckID = new StepString(aEhrRusIdvajkhmckID);
		#endregion
	}
}
