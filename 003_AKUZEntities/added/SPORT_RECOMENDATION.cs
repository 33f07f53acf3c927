// Added (no file declares it): the record of the ambulance card "Рекомендации по занятию спортом", which the card's
// tree lists (AmbulanceCardCommonForm), DoctorClientModule opens (SportRecomendationForm, by SPORT_RECOMENDATION.Entity)
// and registers for COMMAND_OPEN_FORM. No file reads an attribute of its own: it holds the card record's.
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class SPORT_RECOMENDATION : AMBULANCE_CARD_RECORD
	{
		#region Object description
		public new const string ObjectDescription = "Рекомендации по занятию спортом";
		public new const string _Entity = "AKUZ.SPORT_RECOMENDATION";
		/// <summary>The entity's name, as DoctorClientModule reads it.</summary>
		public const string Entity = _Entity;
		#endregion

		#region Constructors
		public SPORT_RECOMENDATION() : base(_Entity)
		{
		}

		protected SPORT_RECOMENDATION(string DataName) : base(DataName)
		{
		}

		protected SPORT_RECOMENDATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPORT_RECOMENDATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPORT_RECOMENDATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPORT_RECOMENDATION(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public static new SPORT_RECOMENDATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPORT_RECOMENDATION)BaseObject.GetInstance(_Entity, isNew) : (SPORT_RECOMENDATION)apartment.GetInstance(_Entity, isNew);
		}

		public static new SPORT_RECOMENDATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPORT_RECOMENDATION)BaseObject.GetInstance(_Entity, primaryKey) : (SPORT_RECOMENDATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
