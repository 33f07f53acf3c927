// Added: the contract of paid services that FindPaidAmbulanceCardForm makes from the services picked in the price
// list: a new visit of the card, the contract template of the LPU and a new contract of the visit, made as
// PaidServicesAmbulanceEventFormNew makes its contracts.
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public partial class PriceViewerForm
	{
		/// <summary>
		/// A new visit of the card, of the LPU's default event type, dated today; null without a card.
		/// </summary>
		public static AMBULANCE_EVENT GetAmbulanceEvent(AMBULANCE_CARD card)
		{
			if (card == null)
				return null;
			AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
			ambulanceEvent.AmbulanceCard = card.GetTheSame<AMBULANCE_CARD>(ambulanceEvent.Apartment);
			ambulanceEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
			return ambulanceEvent;
		}

		/// <summary>
		/// The contract template of the local LPU: the only one, else the one the user picks from the list; null when
		/// none is picked.
		/// </summary>
		public static CONTRACT_TEMPLATE GetTemplate()
		{
			Query query = new Query(CONTRACT_TEMPLATE._Entity);
			query.Condition = new Criterion(CONTRACT_TEMPLATE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
			query.ReturnAttributes.Add(CONTRACT_TEMPLATE.siaNumberNameFormat);
			query.ReturnAttributes.Add(CONTRACT_TEMPLATE.siaNumberDisplayFormat);
			query.ReturnAttributes.Add(CONTRACT_TEMPLATE.siaDurationOfTreaty);
			query.Top = 2;
			QueryResult qr = query.Run();
			if (qr.Count == 1)
				return (CONTRACT_TEMPLATE)qr[0];

			StandardListFormParameters slfp = new StandardListFormParameters();
			slfp.Entity = CONTRACT_TEMPLATE._Entity;
			slfp.ShowFilterBar = false;
			Criteria crit = new Criteria();
			crit.Add(new Criterion(new Path(CONTRACT_TEMPLATE.siaTemplateName), new ConstOperand("Неправильный"), true));
			crit.Add(new Criterion(CONTRACT_TEMPLATE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
			slfp.HiddenFilterLexem = crit;
			slfp.FetchAttributes = new PathsCollection();
			slfp.FetchAttributes.Add(CONTRACT_TEMPLATE.siaNumberNameFormat);
			slfp.FetchAttributes.Add(CONTRACT_TEMPLATE.siaNumberDisplayFormat);
			slfp.FetchAttributes.Add(CONTRACT_TEMPLATE.siaDurationOfTreaty);
			return OpenListProcess.OpenListModal(slfp) as CONTRACT_TEMPLATE;
		}

		/// <summary>
		/// A new contract of the visit by the template: today's dates, the finish date by the template's duration (the
		/// start day counted), the module's cost category and responsible doctor, and the number that the template's
		/// formats give, with "/" and the LPU's code after it.
		/// </summary>
		public static PHYSICAL_CONTRACT GetPhysicalContract(AMBULANCE_EVENT ambulanceEvent, CONTRACT_TEMPLATE template)
		{
			if (ambulanceEvent == null || template == null)
				return null;
			var today = LocalConfiguration.GetDateTime().Date;
			PHYSICAL_CONTRACT contract = (PHYSICAL_CONTRACT)ambulanceEvent.PhysicalContracts.AddNewChild();
			contract.LpuMain = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(contract.Apartment);
			contract.ContractDate.Value = today;
			contract.StartDate.Value = today;
			if (template.DurationOfTreaty.Value > 0)
				contract.FinishDate.Value = today.AddDays(template.DurationOfTreaty.Value - 1);
			contract.ContractTemplate = template;
			if (PaidServicesClientModule.CostCategory != null)
				contract.CostCategory = PaidServicesClientModule.CostCategory;
			if (PaidServicesClientModule.Responsible_physician != null)
				contract.Post = PaidServicesClientModule.Responsible_physician;
			contract.Number.Value = GEN_NUMBERS.GenerateFormatNumber(EVENT_SERVICE._Entity,
				template.NumberNameFormat.Value, template.NumberDisplayFormat.Value, today, LocalConfiguration.LpuMain.Code.Value);
			contract.Number.Value += "/" + LocalConfiguration.LpuMain.Code.Value;
			return contract;
		}
	}
}
