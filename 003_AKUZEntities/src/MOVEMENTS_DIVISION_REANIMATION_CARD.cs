/*
 * Represents one reanimation stay as a field-bag entity: each property casts an entry of the base
 * Fields collection, looked up by a name constant, and the static StepString fields wrap the same
 * names for building paths and keying validation errors. GetRequiredAttributes names the attribute
 * paths that InternalValidate later reads, including sibling cards reached through the Movement's
 * division cards. InternalValidate first checks this card's RealDateIn and RealDateOut against its
 * parent MovementsDivisionCard. It then compares them with every other reanimation card of the
 * same Movement, so that no two reanimation intervals overlap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable entity registered under _Entity; the public constructor passes that name to the
	/// base, while the protected ones serve the factory overrides and deserialization.
	/// </summary>
	[System.SerializableAttribute()]
	public class MOVEMENTS_DIVISION_REANIMATION_CARD: AKUZDataObject
	{
		#region самоперечисление

		/// <summary>
		/// Prefixes follow the field kinds below: a for attributes whose field object is returned,
		/// ch for ChoiceField codes, p for referenced entities read through Value, c for ChildList
		/// collections.
		/// </summary>
		public const string aRealDateIn = "RealDateIn";
		public const string aRealDateOut = "RealDateOut";
		public const string aMovementsDivisionCardID = "MovementsDivisionCardID";
		public const string aDateIn = "DateIn";
		public const string aDateOut = "DateOut";
		public const string aChamber = "Chamber";
		public const string chMovementTypeIn = "MovementTypeIn";
		public const string chMovementTypeOut = "MovementTypeOut";
		public const string chStandartPerfomance = "StandartPerfomance";
		public const string pMovement = "Movement";
		public const string pStructureBed = "StructureBed";
		public const string pDivision = "Division";
		public const string pDivisionFrom = "DivisionFrom";
		public const string pMovementsDivisionCard = "MovementsDivisionCard";
		public const string pReaSyndromeOsn = "ReaSyndromeOsn";
		public const string pPost = "Post";
		public const string cReanimationServiceLinks = "ReanimationServiceLinks";
		public const string cReanimationSyndromeLinks = "ReanimationSyndromeLinks";

		#endregion



		/// <summary>
		/// Display caption of the entity, meaning "Movement in reanimation".
		/// </summary>
		public const string ObjectDescription = "Движение в реанимации";
		public const string _Entity = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
		public MOVEMENTS_DIVISION_REANIMATION_CARD(): base(_Entity) {}
		protected MOVEMENTS_DIVISION_REANIMATION_CARD(string DataName): base(DataName) {}
		protected MOVEMENTS_DIVISION_REANIMATION_CARD(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

		protected MOVEMENTS_DIVISION_REANIMATION_CARD(SerializationInfo info, StreamingContext context): base(info, context) { }



		/// <summary>
		/// Factory overrides let the base class produce this concrete type: one bound to a
		/// description, apartment and key, the other a fresh instance sharing this object's
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENTS_DIVISION_REANIMATION_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENTS_DIVISION_REANIMATION_CARD(this.DataName);
		}

		#region Поля

		/// <summary>
		/// Attribute properties return the typed field object itself, so callers read and test it
		/// through Value and IsNull, as InternalValidate does.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField RealDateIn
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRealDateIn]; }
		}

		public PriteTra.Common.Fields.DateTimeField RealDateOut
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRealDateOut]; }
		}

		public PriteTra.Common.Fields.GuidField MovementsDivisionCardID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aMovementsDivisionCardID]; }
		}

		public PriteTra.Common.Fields.DateTimeField DateIn
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateIn]; }
		}

		public PriteTra.Common.Fields.DateTimeField DateOut
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateOut]; }
		}

		public PriteTra.Common.Fields.StringField Chamber
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aChamber]; }
		}

		public PriteTra.Common.Fields.ChoiceField MovementTypeIn
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chMovementTypeIn]; }
		}

		public PriteTra.Common.Fields.ChoiceField MovementTypeOut
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chMovementTypeOut]; }
		}

		public PriteTra.Common.Fields.ChoiceField StandartPerfomance
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chStandartPerfomance]; }
		}

		/// <summary>
		/// Reference properties instead unwrap the field's Value into the referenced entity and
		/// write the entity back through the same Value.
		/// </summary>
		public AKUZ.Entities.MOVEMENT Movement
		{
			get { return (AKUZ.Entities.MOVEMENT)Fields[pMovement].Value; }
			set { Fields[pMovement].Value = value; }
		}

		public AKUZ.Entities.STRUCTURE_BED StructureBed
		{
			get { return (AKUZ.Entities.STRUCTURE_BED)Fields[pStructureBed].Value; }
			set { Fields[pStructureBed].Value = value; }
		}

		public AKUZ.Entities.DIVISION Division
		{
			get { return (AKUZ.Entities.DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}

		public AKUZ.Entities.DIVISION DivisionFrom
		{
			get { return (AKUZ.Entities.DIVISION)Fields[pDivisionFrom].Value; }
			set { Fields[pDivisionFrom].Value = value; }
		}

		public AKUZ.Entities.MOVEMENTS_DIVISION_CARD MovementsDivisionCard
		{
			get { return (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)Fields[pMovementsDivisionCard].Value; }
			set { Fields[pMovementsDivisionCard].Value = value; }
		}

		public AKUZ.Entities.REANIMATION_SYNDROME ReaSyndromeOsn
		{
			get { return (AKUZ.Entities.REANIMATION_SYNDROME)Fields[pReaSyndromeOsn].Value; }
			set { Fields[pReaSyndromeOsn].Value = value; }
		}

		public AKUZ.Entities.POST Post
		{
			get { return (AKUZ.Entities.POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Child collections have no setter; the ChildList field object is returned as it is.
		/// </summary>
		public PriteTra.Common.Collections.ChildList ReanimationServiceLinks
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cReanimationServiceLinks]; }
		}

		public PriteTra.Common.Collections.ChildList ReanimationSyndromeLinks
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cReanimationSyndromeLinks]; }
		}

		#endregion //Поля

		#region Стереотипные методы

		/// <summary>
		/// Without an apartment the static BaseObject registry creates the object; otherwise the
		/// given apartment does. isNew defaults to true.
		/// </summary>
		public static MOVEMENTS_DIVISION_REANIMATION_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENTS_DIVISION_REANIMATION_CARD)BaseObject.GetInstance(_Entity, isNew) : (MOVEMENTS_DIVISION_REANIMATION_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key along the same two routes, through the apartment when one is
		/// given.
		/// </summary>
		public static MOVEMENTS_DIVISION_REANIMATION_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENTS_DIVISION_REANIMATION_CARD)BaseObject.GetInstance(_Entity, primaryKey) : (MOVEMENTS_DIVISION_REANIMATION_CARD)apartment.GetInstance(_Entity, primaryKey);
		}



		/// <summary>
		/// Keeps the commands the base defines but removes the one named "Новый" ("New") from the
		/// collection.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
			collection.RemoveByName("Новый");
		}

		/// <summary>
		/// Only for a ValidationContext it adds paths: this card's two dates and exit type, the
		/// parent division card's dates, and both dates of the reanimation cards under the
		/// Movement's division cards. Other contexts get the base set unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pc.Add(new PriteTra.Expression.Path(siaRealDateIn));
				pc.Add(new PriteTra.Expression.Path(siaRealDateOut));
				pc.Add(new PriteTra.Expression.Path(sichMovementTypeOut));
				pc.Add(new PriteTra.Expression.Path(sipMovementsDivisionCard, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
				pc.Add(new PriteTra.Expression.Path(sipMovementsDivisionCard, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
				// Steps go Movement, then its division cards, then each one's reanimation cards,
				// then a date: the sibling cards that the overlap loop in InternalValidate
				// compares.
				pc.Add(new PriteTra.Expression.Path(sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, siaRealDateIn));
				pc.Add(new PriteTra.Expression.Path(sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, siaRealDateOut));
			}
			return pc;
		}


		/// <summary>
		/// Runs base validation first, then writes messages into the same collection, keyed by this
		/// object and the offending attribute.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);



			// Entry into reanimation may not precede entry into the parent division card.
			if (this.RealDateIn.Value < this.MovementsDivisionCard.RealDateIn.Value)
			{
				ve[this, siaRealDateIn] = "Дата и время поступления в реанимацию, не может быть раньше даты и времени поступления в отделение";
			}

			// Exit checks run only when an exit is set. Exit must be strictly after entry, a set
			// exit makes MovementTypeOut required, and the exit may not fall after the division
			// card's exit when that one is set.
			if (!this.RealDateOut.IsNull)
			{
				if (this.RealDateIn.Value > this.RealDateOut.Value)
				{
					ve[this, siaRealDateOut] = "Дата и время выписки из реанимации, не может быть раньше даты и времени поступления в реанимацию";
				} 
				else if (this.RealDateIn.Value == this.RealDateOut.Value)
				{
					ve[this, siaRealDateOut] = "Дата и время выписки из реанимации, не может быть равна дате и времени поступления в реанимацию";
				}

				if (this.MovementTypeOut.IsNull)
				{
					ve[this, sichMovementTypeOut] = "При указании даты выписки из реанимации поле, \"Статистический тип выписки\", становится обязательным";
				}

				if (!this.MovementsDivisionCard.RealDateOut.IsNull)
				{
					if (this.RealDateOut.Value > this.MovementsDivisionCard.RealDateOut.Value)
					{
						ve[this, siaRealDateOut] = "Дата и время выписки из реанимации, не может быть позже даты и времени выписки из отделения";
					}
				}
			}

			// Collects the reanimation cards of the same Movement across all its division cards;
			// Equals leaves out this card, so it is not compared with its own dates.
			List<MOVEMENTS_DIVISION_REANIMATION_CARD> divisionReanimationCards = new List<MOVEMENTS_DIVISION_REANIMATION_CARD>();
			foreach (MOVEMENTS_DIVISION_CARD divCard in this.Movement.MovementsDivisionCards)
			{
				foreach (MOVEMENTS_DIVISION_REANIMATION_CARD reaCard in divCard.MovementsDivisionReanimationCards)
				{
					if (!Equals(reaCard, this))
						divisionReanimationCards.Add(reaCard);
				}
			}
			// The flags let the loop stop early once both the entry and the exit attributes carry
			// an overlap message.
			bool isStartError = false;
			bool isEndError = false;

			foreach (MOVEMENTS_DIVISION_REANIMATION_CARD reaCard in divisionReanimationCards)
			{
				// Open card (no exit): it conflicts with a sibling that is open or ends after this
				// entry. With a sibling at 10:00–12:00, an entry at 11:00 fails, while 12:00
				// passes. An entry already flagged is left as is, and because this branch never
				// sets isEndError the loop does not break early.
				if (this.RealDateOut.IsNull) //если мы пытаемся открыть незакрытый перевод
				{
					if (!ve.Contains(this, siaRealDateIn) && (reaCard.RealDateOut.IsNull || (this.RealDateIn.Value < reaCard.RealDateOut.Value)))
					{
						isStartError = true;
						ve[this, siaRealDateIn] = string.Format("Уже существует не закрытый перевод в реанимацию ({0:dd.MM.yyyy HH:mm} - ***", reaCard.RealDateIn.Value);
					}
				}
				else
				{
					// Closed card against an open sibling starting at S: a conflict only if this
					// exit is after S. With the sibling open from 10:00, a card at 11:00–12:00 is
					// reported on RealDateIn and one at 08:00–11:00 on RealDateOut.
					if (reaCard.RealDateOut.IsNull)
					{
						if (this.RealDateOut.Value > reaCard.RealDateIn.Value)
						{
							if (this.RealDateIn.Value > reaCard.RealDateIn.Value)
							{
								isStartError = true;
								ve[this, siaRealDateIn] = string.Format("Дата и время поступления в реанимацию не может находится в рамках уже существующей карты реанимации ({0:dd.MM.yyyy HH:mm} - ***", reaCard.RealDateIn.Value);
							}
							else
							{
								isEndError = true;
								ve[this, siaRealDateOut] = string.Format("Дата и время выписки из реанимации не может находится в рамках уже существующей карты реанимации ({0:dd.MM.yyyy HH:mm} - ***", reaCard.RealDateIn.Value);
							}
						}
					}
					else
					{
						// Both closed, this card starting first: an exit after the sibling's entry
						// is an overlap. The message tells apart enclosing the sibling
						// (09:00–13:00 around 10:00–12:00) from ending inside it (09:00–11:00).
						if (this.RealDateIn.Value < reaCard.RealDateIn.Value)
						{
							if (this.RealDateOut.Value > reaCard.RealDateIn.Value)
							{
								if (this.RealDateOut.Value > reaCard.RealDateOut.Value)
								{
									isEndError = true;
									ve[this, siaRealDateOut] = string.Format("В рамках данной карты реанимации, уже есть существующая карта реанимации ({0:dd.MM.yyyy HH:mm} - {1:dd.MM.yyyy HH:mm}", reaCard.RealDateIn.Value, reaCard.RealDateOut.Value);
								}
								else
								{
									isEndError = true;
									ve[this, siaRealDateOut] = string.Format("Дата и время выписки из реанимации не может находится в рамках уже существующей карты реанимации ({0:dd.MM.yyyy HH:mm} - {1:dd.MM.yyyy HH:mm}", reaCard.RealDateIn.Value, reaCard.RealDateOut.Value);
								}
							}
						}
						else
						{
							// Entry at or after the sibling's entry overlaps when it is before the
							// sibling's exit, e.g. 11:00–13:00 against 10:00–12:00. An entry
							// exactly at 12:00 passes, as does an exit exactly at a sibling's
							// entry, so touching intervals are allowed.
							if (this.RealDateIn.Value < reaCard.RealDateOut.Value)
							{
								isStartError = true;
								ve[this, siaRealDateIn] = string.Format("Дата и время поступления в реанимацию не может находится в рамках уже существующей карты реанимации ({0:dd.MM.yyyy HH:mm} - {1:dd.MM.yyyy HH:mm}", reaCard.RealDateIn.Value, reaCard.RealDateOut.Value);
							}
						}
					}
				}

				if (isStartError && isEndError)
					break;
			}
			return ve;
		}


		#endregion

		/// <summary>
		/// Path steps and error keys built from the name constants; GetRequiredAttributes and
		/// InternalValidate use these, and the matching fields of MOVEMENTS_DIVISION_CARD and
		/// MOVEMENT in the same way.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaRealDateIn = new PriteTra.Expression.StepString(aRealDateIn);
		public static readonly PriteTra.Expression.StepString siaRealDateOut = new PriteTra.Expression.StepString(aRealDateOut);
		public static readonly PriteTra.Expression.StepString siaMovementsDivisionCardID = new PriteTra.Expression.StepString(aMovementsDivisionCardID);
		public static readonly PriteTra.Expression.StepString siaDateIn = new PriteTra.Expression.StepString(aDateIn);
		public static readonly PriteTra.Expression.StepString siaDateOut = new PriteTra.Expression.StepString(aDateOut);
		public static readonly PriteTra.Expression.StepString siaChamber = new PriteTra.Expression.StepString(aChamber);
		public static readonly PriteTra.Expression.StepString sichMovementTypeIn = new PriteTra.Expression.StepString(chMovementTypeIn);
		public static readonly PriteTra.Expression.StepString sichMovementTypeOut = new PriteTra.Expression.StepString(chMovementTypeOut);
		public static readonly PriteTra.Expression.StepString sichStandartPerfomance = new PriteTra.Expression.StepString(chStandartPerfomance);
		public static readonly PriteTra.Expression.StepString sipMovement = new PriteTra.Expression.StepString(pMovement);
		public static readonly PriteTra.Expression.StepString sipStructureBed = new PriteTra.Expression.StepString(pStructureBed);
		public static readonly PriteTra.Expression.StepString sipDivision = new PriteTra.Expression.StepString(pDivision);
		public static readonly PriteTra.Expression.StepString sipDivisionFrom = new PriteTra.Expression.StepString(pDivisionFrom);
		public static readonly PriteTra.Expression.StepString sipMovementsDivisionCard = new PriteTra.Expression.StepString(pMovementsDivisionCard);
		public static readonly PriteTra.Expression.StepString sipReaSyndromeOsn = new PriteTra.Expression.StepString(pReaSyndromeOsn);
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
		public static readonly PriteTra.Expression.StepString sicReanimationServiceLinks = new PriteTra.Expression.StepString(cReanimationServiceLinks);
		public static readonly PriteTra.Expression.StepString sicReanimationSyndromeLinks = new PriteTra.Expression.StepString(cReanimationSyndromeLinks);


		/// <summary>
		/// Named codes for the ChoiceField values, with their captions in the trailing comments:
		/// MovementTypeIn 2 and MovementTypeOut 1 are transfers, and MovementTypeOut 6 is delivery
		/// to the morgue.
		/// </summary>
		public static class _MovementTypeIn
		{
			public const int _2 = 2; //Перевод
		}
		public static class _MovementTypeOut
		{
			public const int _1 = 1; //Перевод
			public const int _6 = 6; //Доставление в морг

		}
		/// <summary>
		/// StandartPerfomance codes run from 0 to 5: 0 means nothing to perform, 1 and 2 mean
		/// performed, and 3 to 5 mean not performed, each with the reason given beside it.
		/// </summary>
		public static class _StandartPerfomance
		{
			public const int _0 = 0; //Не нужно выполнять
			public const int _1 = 1; //Выполнено. В пределах нормы
			public const int _2 = 2; //Выполнено. Превышений нормы
			public const int _3 = 3; //Не выполнено. В связи с нарушением технологии выполнения услуги
			public const int _4 = 4; //Не выполнено. Сложность трансфера
			public const int _5 = 5; //Не выполнено из-за отсутствия ресурсов
		}

	}
}
