/*
 * Edits one incapacity period, binding the two date boxes to its begin and end dates and a third
 * box to its validation attribute, all connected in CustomInitControls.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class IncapacityPeriodForm : AKUZDataForm
	{		
		/// <summary>
		/// Изменяемый объект
		/// </summary>
		private INCAPACITY_PERIOD IncapacityPeriod
		{
			// A plain cast: null passes through, and an object of another type throws
			// InvalidCastException.
			get { return (INCAPACITY_PERIOD)base.DataObjectAtPath; }
		}

		public override string Caption
		{
			get
			{				
				return "Период недееспособности";
			}
		}

		protected override void CustomInitControls()
		{
			this.BeginDateVCLibDateBox.SetDataPath(INCAPACITY_PERIOD.siaBeginDate);
			this.Connect(this.BeginDateVCLibDateBox);
			this.EndDateVCLibDateBox.SetDataPath(INCAPACITY_PERIOD.siaEndDate);
			this.Connect(this.EndDateVCLibDateBox);
			// The validation box is disabled, borderless and has transparent text, so it is bound
			// without showing a readable value.
			this.ValidationDbcTextBox.SetDataPath(INCAPACITY_PERIOD.siaValidation);
			this.Connect(this.ValidationDbcTextBox);
		}

		public IncapacityPeriodForm()
		{
			InitializeComponent();
		}
	}
}
