/*
 * Typed wrapper for EHR.EHR_RUS_1H6TQ33OHC holding only its Guid key, read from the inherited
 * Fields collection under aEhrRus1h6tq33ohcID. GetInstance fetches a new or keyed record from
 * BaseObject, or from the apartment when one is given, and casts it to this class; the
 * KernelGetObject overrides produce instances of this class for the base.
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
	public class EHR_RUS_1H6TQ33OHC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus1h6tq33ohcID = "EhrRus1h6tq33ohcID";
		#endregion

		#region Object description
		/// <summary>
		/// The description is readable Russian text about the book; only _Entity is passed in
		/// lookups.
		/// </summary>
		public const string ObjectDescription = "Ссылка на объект Смерть наступила в результате транспортного происшествия";
		public const string _Entity = "EHR.EHR_RUS_1H6TQ33OHC";
		#endregion

		#region Constructors
		public EHR_RUS_1H6TQ33OHC() : base(_Entity)
		{
		}

		protected EHR_RUS_1H6TQ33OHC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_1H6TQ33OHC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_1H6TQ33OHC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Wraps the description, apartment and key in a new EHR_RUS_1H6TQ33OHC.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_1H6TQ33OHC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_1H6TQ33OHC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus1h6tq33ohcID
		{
			get { return (GuidField)Fields[aEhrRus1h6tq33ohcID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_1H6TQ33OHC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1H6TQ33OHC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_1H6TQ33OHC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Without an apartment the keyed record comes from BaseObject.GetInstance; a result of
		/// another class makes the cast throw InvalidCastException.
		/// </summary>
		public static EHR_RUS_1H6TQ33OHC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1H6TQ33OHC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_1H6TQ33OHC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus1h6tq33ohcID = new StepString(aEhrRus1h6tq33ohcID);
		#endregion
	}
}
