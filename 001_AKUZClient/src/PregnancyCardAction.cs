/*
 * Opens a pregnancy record through ArmExtension.OpenPregnantDispanserisation with the workspace
 * time, post, context and pattern. The record is the selected PREGNANT_DISPANSERISATION itself, or
 * else the first one found for the selected row's ambulance card whose end is empty.
 */
using System;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class PregnancyCardAction : MainAction
    {
        /// <summary>
        /// Read from the workspace attribute "CurrentDateTime" on each access and unboxed; a
        /// missing or non-DateTime value throws at the cast.
        /// </summary>
        DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (DateTime)GetArmAttribute("CurrentDateTime");
		}

		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}


		/// <summary>
		/// Opens the pregnancy card (ArmExtension.OpenPregnantDispanserisation) of the chosen row: the chosen
		/// pregnancy record, else the open one of the row's patient.
		/// </summary>
		public override void Action()
		{
			var dispanserisation = SelectedObject as AKUZ.Entities.PREGNANT_DISPANSERISATION;
			AKUZ.Entities.AMBULANCE_CARD card = SelectedAmbulanceCard;
			// The lookup runs only when the row is not itself a pregnancy record but does lead to
			// an ambulance card.
			if (dispanserisation == null && card != null)
			{
				var criteria = new PriteTra.Expression.Criteria();
				criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(card)));
				// A null DispanserisationEnd marks a record that is still open, so ended
				// pregnancies are skipped.
				criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.DISPANSERISATION_INIT.silDispanserisationEnd), new PriteTra.Expression.ConstOperand(null)));
				var query = new PriteTra.Expression.Query(AKUZ.Entities.PREGNANT_DISPANSERISATION._Entity, criteria);
				// Only the first match is kept, and no ordering is given.
				query.Top = 1;
				PriteTra.Common.QueryResult result = query.Run();
				if (result.Count > 0)
					dispanserisation = (AKUZ.Entities.PREGNANT_DISPANSERISATION)result[0];
			}
			// When there is neither a chosen record nor an open one, nothing opens.
			if (dispanserisation != null)
				ArmExtension.OpenPregnantDispanserisation(dispanserisation, CurrentDateTime, ArmPost, Context, string.Empty, Pattern);
		}
    }
}
