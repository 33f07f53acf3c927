/*
 * Edits one instrumental study record of type CDA_RESINSTR_STAGE_EPICRISIS on a fixed 533 by 232
 * panel. The constructor builds the controls through InitializeComponent, and CustomInitControls
 * then gives each control a field path of the entity and passes it to Connect. Date and time share
 * a single date-time field shown in two boxes, and the source document reference is split over two
 * text boxes.
 */
using PriteTra.Expression;
using dt = System.Data;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Инструментальное исследование
	/// </summary>
	public partial class CdaResinstrStageEpicrisisForm : AKUZDataForm
	{
		// типизированный доступ к данным
		private AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS CdaResinstrStageEpicrisis { get { return (AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS)DataObjectAtPath; } }


		public CdaResinstrStageEpicrisisForm()
		{
			InitializeComponent();
		}

		// чтение формы
		protected override void CustomInitControls()
		{
			// конфигурируем контрол ResDateVCLibDateBox
			ResDateVCLibDateBox.SetDataPath( AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS.siaResDateTime );
			Connect( ResDateVCLibDateBox );

			// конфигурируем контрол ResTimeDateBox
			ResTimeDateBox.SetDataPath( AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS.siaResDateTime );
			// This box is bound to the same field as the box above, but it shows the value as
			// HH:mm with its button hidden, so the time part is edited here.
			Connect( ResTimeDateBox );

			// конфигурируем контрол EhrRusQbreemvdruVCLibLinkBox
			EhrRusQbreemvdruVCLibLinkBox.SetDataPath( AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS.sipEhrRusQbreemvdru );
			Connect( EhrRusQbreemvdruVCLibLinkBox );

			// конфигурируем контрол RefMisDocDbcTextBox
			RefMisDocDbcTextBox.SetDataPath( AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS.siaRefMisDoc );
			Connect( RefMisDocDbcTextBox );

			// конфигурируем контрол RefMisDocExtdbcTextBox
			RefMisDocExtdbcTextBox.SetDataPath( AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS.siaRefMisDocExt );
			Connect( RefMisDocExtdbcTextBox );

			// конфигурируем контрол ConclusionDbcTextBox
			ConclusionDbcTextBox.SetDataPath( AKUZ.Entities.CDA_RESINSTR_STAGE_EPICRISIS.siaConclusion );
			Connect( ConclusionDbcTextBox );
		}

	}
}
