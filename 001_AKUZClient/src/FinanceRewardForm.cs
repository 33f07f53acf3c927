/*
 * Edit form for a FINANCE_REWARD that binds the reward box (limited to 0–100 by its designer
 * settings) and the begin and end date boxes to the matching attributes.
 */
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.ComponentModel;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class FinanceRewardForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the bound data object and throws InvalidCastException if the object is of another
		/// type.
		/// </summary>
		private FINANCE_REWARD FinanceReward
		{
			get
			{
				return (AKUZ.Entities.FINANCE_REWARD)this.DataObjectAtPath;
			}
		}

		public FinanceRewardForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Binding only: each box gets its path, then is connected.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.RewardAKUZNumBox.SetDataPath(AKUZ.Entities.FINANCE_REWARD.siaReward);
			this.Connect(this.RewardAKUZNumBox);

			this.DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.FINANCE_REWARD.siaDateBegin);
			this.Connect(this.DateBeginVCLibDateBox);

			this.DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.FINANCE_REWARD.siaDateEnd);
			this.Connect(this.DateEndVCLibDateBox);
		}
	}
}
