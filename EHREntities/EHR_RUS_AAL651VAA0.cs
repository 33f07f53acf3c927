/*
 * Defines a serializable EHRDataObject entity with only a GUID identifier field, exposed through a
 * typed property over the base Fields collection. Its ObjectDescription is the same Russian label
 * used by another entity, so the label alone does not tell the two apart; the _Entity names do.
 * Static GetInstance helpers create or load instances through an apartment or BaseObject.
 * KernelGetObject overrides return objects of this type to the base class.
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
	public class EHR_RUS_AAL651VAA0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAal651vaa0ID = "EhrRusAal651vaa0ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Идентификатор записи классификатора системы ведения классификаторов";
		/// <summary>
		/// This name, not the shared description label, is what the constructor and lookups key on.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_AAL651VAA0";
		#endregion

		#region Constructors
		public EHR_RUS_AAL651VAA0() : base(_Entity)
		{
		}

		protected EHR_RUS_AAL651VAA0(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_AAL651VAA0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_AAL651VAA0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_AAL651VAA0(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps this object's DataName for the copy instead of resetting it to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_AAL651VAA0(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAal651vaa0ID
		{
			get { return (GuidField)Fields[aEhrRusAal651vaa0ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_AAL651VAA0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_AAL651VAA0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_AAL651VAA0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_AAL651VAA0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Picked only for non-bool arguments, for example a Guid key; GetInstance(true) goes
			// to the creating overload instead.
			return apartment == null ? (EHR_RUS_AAL651VAA0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_AAL651VAA0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAal651vaa0ID = new StepString(aEhrRusAal651vaa0ID);
		#endregion
	}
}
