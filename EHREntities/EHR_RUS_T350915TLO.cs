/*
 * Declares a persistent entity on EHRDataObject whose only field is a Guid identifier. The
 * identifier is read as a GuidField from the inherited Fields collection by its attribute-name
 * constant. Instances are obtained through the constructors or through the GetInstance overloads,
 * which use either the supplied Apartment or BaseObject.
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
	public class EHR_RUS_T350915TLO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusT350915tloID = "EhrRusT350915tloID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_T350915TLO";
		public const string _Entity = "EHR.EHR_RUS_T350915TLO";
		#endregion

		#region Constructors
		/// <summary>
		/// The only public constructor; it ties the object to _Entity, while the others are
		/// reachable only from this class, subclasses or deserialization.
		/// </summary>
		public EHR_RUS_T350915TLO() : base(_Entity)
		{
		}

		protected EHR_RUS_T350915TLO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_T350915TLO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_T350915TLO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_T350915TLO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_T350915TLO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusT350915tloID
		{
			get { return (GuidField)Fields[aEhrRusT350915tloID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_T350915TLO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The explicit cast throws InvalidCastException when the returned object is not an
			// EHR_RUS_T350915TLO; null passes through.
			return apartment == null ? (EHR_RUS_T350915TLO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_T350915TLO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_T350915TLO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_T350915TLO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_T350915TLO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Wraps the identifier's attribute name, the same string used as its Fields key.
		/// </summary>
		public static readonly StepString siaEhrRusT350915tloID = new StepString(aEhrRusT350915tloID);
		#endregion
	}
}
