using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CreateRouteToOperationDataFormAction : DataFormAction
    {
        /// <summary>
        /// Midnight of today on the local machine clock. It does not go through
        /// Manager.GetCurrentDateTime.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        public static string Name
        {
            get
            {
                return "Маршрут на операцию";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.AddRouteToDepartment_16x16;
            }
        }

        /// <summary>
        /// Routes the patient of the workspace's division card to an operation: a new route of the card's movement from
        /// its division with the card's diagnosis, by the workspace's post, as the division card's form makes one
        /// (MovementsDivisionCardForm), opened with the card, post and date as the routes' workspace opens a route
        /// (RouteToOperationPattern); the card is stored with it when the form gives it back.
        /// </summary>
        public override void Action()
        {
            var card = GetArmAttribute("CurrentCard") as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            var cardClone = (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)card.Clone();
            var route = (AKUZ.Entities.ROUTE_TO_OPERATION)cardClone.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_OPERATION._Entity, true);
            cardClone.Movement.EmergencyEvent.RouteToOperations.Add(route);
            route.PostingDate.Value = CurrentDate;
            route.Movement = cardClone.Movement;
            route.Post = GetArmAttribute("CurrentPost") as AKUZ.Entities.POST ?? AKUZ.Entities.LocalConfiguration.CurrentPost;
            route.Mkb.Value = cardClone.Mkb.Value;
            route.Diagnosis.Value = cardClone.Diagnosis.Value;
            route.RoutingDivision = cardClone.Division;
            Process process = PriteTra.Processes.UI.OpenFormProcess.Create(route, true, Context, Pattern);
            process.SetDataValue("CurrentCard", cardClone);
            process.SetDataValue("CurrentPost", route.Post);
            process.SetDataValue("CurrentDate", CurrentDate);
            if (process.Run()[process] != null)
            {
                card.MergeFrom(cardClone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                RefreshData();
            }
        }
    }
}
