/*
 * Edits one laboratory study record of type CDA_RESLAB_STAGE_EPICRISIS on a fixed 539 by 153
 * panel. The controls are built in the constructor and bound to entity fields in
 * CustomInitControls, covering the study link, one date-time value and a two-part reference to the
 * source document.
 */
using PriteTra.Expression;
using dt = System.Data;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Лабораторное исследование
	/// </summary>
	public partial class CdaReslabStageEpicrisisForm : AKUZDataForm
	{
		// типизированный доступ к данным
		private AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS CdaReslabStageEpicrisis { get { return (AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS)DataObjectAtPath; } }


		public CdaReslabStageEpicrisisForm()
		{
			InitializeComponent();
		}

		// чтение формы
		protected override void CustomInitControls()
		{
			// конфигурируем контрол ResDateVCLibDateBox
			ResDateVCLibDateBox.SetDataPath( AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS.siaResDateTime );
			Connect( ResDateVCLibDateBox );

			// конфигурируем контрол ResTimeDateBox
			ResTimeDateBox.SetDataPath( AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS.siaResDateTime );
			// This box is bound to the same date-time field as ResDateVCLibDateBox but formatted
			// as HH:mm, so it carries the time of the study.
			Connect( ResTimeDateBox );

			// конфигурируем контрол ResearchVCLibLinkBox
			ResearchVCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS.sipResearch );
			Connect( ResearchVCLibLinkBox );

			// конфигурируем контрол RefMisDocDbcTextBox
			RefMisDocDbcTextBox.SetDataPath( AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS.siaRefMisDoc );
			Connect( RefMisDocDbcTextBox );

			// конфигурируем контрол RefMisDocExtdbcTextBox
			RefMisDocExtdbcTextBox.SetDataPath( AKUZ.Entities.CDA_RESLAB_STAGE_EPICRISIS.siaRefMisDocExt );
			Connect( RefMisDocExtdbcTextBox );
		}

	}
}
