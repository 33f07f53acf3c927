/*
 * Finds the MOVEMENT_RESULT whose period covers this card's stay, for the same division, ambulance
 * card and registration, after fetching the attributes the query needs.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Движение пациента в отделении
	/// </summary>
	public partial class MOVEMENTS_DIVISION_CARD
	{
		/// <summary>
		/// Предыдущее движение в отделение
		/// </summary>
		public MOVEMENTS_DIVISION_CARD PreviusMovementDivisionCard
		{
			// This is kept only in memory on the instance, not in Fields, so it is not loaded or
			// validated with the card.
			get; set;
		}

		#region Методы: Instance

		#region GetCalcMovementResult
		public MOVEMENT_RESULT GetCalcMovementResult()
		{
			// The attributes are queued and fetched first because the criteria below read DateIn,
			// DateOut, Division and the movement's ambulance card.
			FetchAttributes.Add(siaDateIn);
			FetchAttributes.Add(siaDateOut);
			FetchAttributes.Add(sipDivision);
			FetchAttributes.Add(new Path(sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard));
			// Для беременных записей
			FetchAttributes.Add(new Path(sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION")));
			Fetch();

			// Without both dates, no query runs and null is returned.
			if (!DateIn.IsNull && !DateOut.IsNull)
			{
				Query query = new Query("AKUZ.MOVEMENT_RESULT");
				Criteria criteria = new Criteria();
				criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sipDivision), new BaseObjectOperand(Division)));
				// The result's period must enclose the stay. For example, a stay from day 3 to day
				// 7 matches a result from day 1 to day 10, but not one from day 4 to day 10.
				criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.siaDatIn), new ConstOperand(DateIn.Value), CriterionOperator.LessOrEqual));
				criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.siaDatOut), new ConstOperand(DateOut.Value), CriterionOperator.GreaterOrEqual));
				criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(Movement.EmergencyEvent.AmbulanceCard)));
				// The child case is tested first and uses StepAs for a typed path; a movement of
				// neither type adds no registration criterion.
				if (Movement is CHILD_REGISTRATION)
				{
					criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION")), new BaseObjectOperand((CHILD_REGISTRATION)Movement)));
				}
				else if (Movement is MEDICALCARD_REGISTRATION)
				{
					criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration), new BaseObjectOperand((MEDICALCARD_REGISTRATION)Movement)));
				}
				query.Condition = criteria;
				// Top is 1, so at most one row comes back; with no rows, the method falls through
				// to null.
				query.Top = 1;
				QueryResult result = query.Run();

				if (result.Count == 1)
				{
					return (MOVEMENT_RESULT)result[0];
				}
			}

			return null;
		}
		#endregion
		#endregion // Методы: Instance
	} // MOVEMENTS_DIVISION_CARD
} // namespace AKUZ.Entities
