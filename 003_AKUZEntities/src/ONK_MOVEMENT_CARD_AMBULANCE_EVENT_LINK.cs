/*
 * Defines the link entity that joins an ambulance event to an ONK_MOVEMENT_CARD. It inherits the
 * event side from AMBULANCE_EVENT_MOVEMENT_CARD_LINK and adds only the OnkMovementCard reference.
 * ONK_MOVEMENT_CARD.CalculateAttribute reaches these rows through StepAs and sipOnkMovementCard
 * when it selects route records. Construction and lookup follow the same factory pattern as the
 * card.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка между случаем и маршрутной картой больного ЗНО
	/// </summary>
	[Serializable()]
	public class ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK:
		AMBULANCE_EVENT_MOVEMENT_CARD_LINK
	{
		/// <summary>
		/// This name and its StepString form the path step that the card's RouteRecords query
		/// compares with the card's primary key.
		/// </summary>
		public const string pOnkMovementCard = "OnkMovementCard";
		public static readonly Expression::StepString sipOnkMovementCard = new PriteTra.Expression.StepString(pOnkMovementCard);
		public const string ObjectDescription = "Связка между случаем и маршрутной картой больного ЗНО";
		public const string _Entity = "AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK";

		/// <summary>
		/// The getter unwraps .Value and returns the linked card, or null when none is set.
		/// </summary>
		public AKUZ.Entities.ONK_MOVEMENT_CARD OnkMovementCard
		{
			get { return (AKUZ.Entities.ONK_MOVEMENT_CARD)Fields[pOnkMovementCard].Value; }
			set { Fields[pOnkMovementCard].Value = value; }
		}

		/// <summary>
		/// Binds the object to this class's own _Entity, not to the base link's name.
		/// </summary>
		public ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK():
			base(_Entity)
		{}
		protected ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK(string DataName):
			base(DataName)
		{}
		protected ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK(
			Description::IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue):
			base(od, apartment, pkValue)
		{}
		protected ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK(
			SerializationInfo info,
			StreamingContext context):
			base(info, context)
		{}
		/// <summary>
		/// These overrides make the base produce instances of this subclass.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(
			Description::IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue)
		{ return new ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK(od, apartment, pkValue); }
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{ return new ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK(DataName); }

		/// <summary>
		/// With a null apartment the static BaseObject lookup is used; otherwise the apartment's.
		/// The cast throws if another type comes back.
		/// </summary>
		public static ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK GetInstance(
			bool isNew = true,
			PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)apartment.GetInstance(_Entity, isNew);
		}
		public static ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK GetInstance(
			object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
