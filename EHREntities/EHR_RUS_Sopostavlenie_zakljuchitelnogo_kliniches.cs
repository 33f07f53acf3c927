/*
 * Declares a persistent entity with a single Guid identifier on EHRDataObject. The public
 * constructor binds it to the entity name in _Entity. The protected constructors serve the
 * data-name, description-plus-key and deserialization paths, reached through KernelGetObject or
 * the serializer. GetInstance returns an instance looked up by new-flag or primary key, in the
 * supplied Apartment or through BaseObject when the apartment is null.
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
	public class EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSopostavlenieZakljuchitelnogoKlinichesID = "EhrRusSopostavlenieZakljuchitelnogoKlinichesID";
		#endregion

		#region Object description
		/// <summary>
		/// Free-text description of the entity; unlike _Entity, it is not used by any member of
		/// this class.
		/// </summary>
		public const string ObjectDescription = "Сопоставление заключительного клинического и патологоанатомического диагнозов";
		/// <summary>
		/// The public constructor and both GetInstance overloads identify the entity by this
		/// constant.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches";
		#endregion

		#region Constructors
		public EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches() : base(_Entity)
		{
		}

		protected EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSopostavlenieZakljuchitelnogoKlinichesID
		{
			get { return (GuidField)Fields[aEhrRusSopostavlenieZakljuchitelnogoKlinichesID]; }
		}

		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any argument other than a bool binds to this overload; a bool argument goes to the isNew
		/// overload instead.
		/// </summary>
		public static EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Sopostavlenie_zakljuchitelnogo_kliniches)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSopostavlenieZakljuchitelnogoKlinichesID = new StepString(aEhrRusSopostavlenieZakljuchitelnogoKlinichesID);
		#endregion
	}
}
