/*
 * Shows one multiline conclusion text box on a fixed 483 by 128 panel and binds it to the
 * conclusion field of a CDA_RESINFO_STAGE_EPICRISIS data object.
 */
using PriteTra.Expression;
using dt = System.Data;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Краткая выписка
	/// </summary>
	public partial class CdaResinfoStageEpicrisisForm : AKUZDataForm
	{
		// типизированный доступ к данным
		private AKUZ.Entities.CDA_RESINFO_STAGE_EPICRISIS CdaResinfoStageEpicrisis { get { return (AKUZ.Entities.CDA_RESINFO_STAGE_EPICRISIS)DataObjectAtPath; } }


		public CdaResinfoStageEpicrisisForm()
		{
			InitializeComponent();
		}

		// чтение формы
		protected override void CustomInitControls()
		{
			// конфигурируем контрол ConclusionDbcTextBox
			ConclusionDbcTextBox.SetDataPath( AKUZ.Entities.CDA_RESINFO_STAGE_EPICRISIS.siaConclusion );
			// The box is created by InitializeComponent in the constructor; here it gets its field
			// path first and is then passed to Connect.
			Connect( ConclusionDbcTextBox );
		}

	}
}
