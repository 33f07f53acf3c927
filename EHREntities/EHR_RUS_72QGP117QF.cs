/*
 * Maps an EHR record type that carries only its Guid key onto the PriteTra field model. The key
 * property fetches its GuidField from the inherited Fields collection by the name constant, which
 * the StepString static also uses. Callers get objects through GetInstance, which passes _Entity
 * to a supplied Apartment or to BaseObject. The base class makes further objects of this type
 * through the KernelGetObject overrides.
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
	public class EHR_RUS_72QGP117QF : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus72qgp117qfID = "EhrRus72qgp117qfID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Взяты материалы для дополнительных исследований";
		public const string _Entity = "EHR.EHR_RUS_72QGP117QF";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity, the same name the static GetInstance overloads ask for.
		/// </summary>
		public EHR_RUS_72QGP117QF() : base(_Entity)
		{
		}

		protected EHR_RUS_72QGP117QF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_72QGP117QF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_72QGP117QF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_72QGP117QF(od, apartment, pkValue);
		}

		/// <summary>
		/// Returns a new object of this type with this instance's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_72QGP117QF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus72qgp117qfID
		{
			get { return (GuidField)Fields[aEhrRus72qgp117qfID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true. Passing false asks the source for an object that is not new,
		/// with no key given.
		/// </summary>
		public static EHR_RUS_72QGP117QF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_72QGP117QF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_72QGP117QF)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_72QGP117QF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_72QGP117QF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_72QGP117QF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same constant as the key property, so both always name the same
		/// attribute.
		/// </summary>
		public static readonly StepString siaEhrRus72qgp117qfID = new StepString(aEhrRus72qgp117qfID);
		#endregion
	}
}
