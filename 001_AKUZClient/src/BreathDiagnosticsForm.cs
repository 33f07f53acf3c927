/*
 * Edits a BREATH_INTOXICATION_DIAGNOSTICS object by binding the device link box, start time,
 * alcohol value and an alternative-result combo, plus two labels showing the linked device's
 * calibration date and instrument error. Editing the device refreshes those labels. Choosing an
 * alternative result clears and disables the alcohol value, and clearing the choice re-enables it.
 * Other code can subscribe to alcohol value edits through
 * AssociateMethodWithBreathAlcoholeAKUZNumBoxEvent.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	public partial class BreathDiagnosticsForm : AKUZDataForm
	{
		private BREATH_INTOXICATION_DIAGNOSTICS BreathResearch
		{
			get { return (BREATH_INTOXICATION_DIAGNOSTICS)DataObjectAtPath; }
		}
		
		public BreathDiagnosticsForm()
		{
			InitializeComponent();			
		}
	
		protected override void CustomInitControls()
		{
			CheckDeviceVCLibLinkBox.SetDataPath ( BREATH_INTOXICATION_DIAGNOSTICS.sipCheckDevice );
			// Matches devices whose LpuMain is the one in LocalConfiguration, set as a preferred
			// filter rather than a hidden one.
			CheckDeviceVCLibLinkBox.PreferredFilter = new Criterion (
					new Path (INTOXICATION_CHECK_DEVICE.sipLpuMain),
					new BaseObjectOperand ( LocalConfiguration.LpuMain));
			this.Connect ( CheckDeviceVCLibLinkBox );
			
			StartTimeVCLibDateBox.SetDataPath ( BREATH_INTOXICATION_DIAGNOSTICS.siaStartTime );
			this.Connect ( StartTimeVCLibDateBox );
			
			// Both labels bind through the CheckDevice reference, so they show attributes of
			// whichever device is currently linked.
			CalibrationDateLabel.SetDataPath(new Path(BREATH_INTOXICATION_DIAGNOSTICS.sipCheckDevice, INTOXICATION_CHECK_DEVICE.siaCalibrationDate));
			this.Connect(CalibrationDateLabel);
			
			DeviceErrorDbcLabel.SetDataPath(new Path(BREATH_INTOXICATION_DIAGNOSTICS.sipCheckDevice, INTOXICATION_CHECK_DEVICE.siaInstrumentError));
			this.Connect(DeviceErrorDbcLabel);
			
			BreathAlcoholeAKUZNumBox.SetDataPath ( new Path ( BREATH_INTOXICATION_DIAGNOSTICS.siaBreathAlcohole ) );
			this.Connect ( BreathAlcoholeAKUZNumBox );
			
			AnotherResultDbcComboBoxTbl.SetDataPath ( new Path ( BREATH_INTOXICATION_DIAGNOSTICS.sichAnotherResult ) );
			this.Connect ( AnotherResultDbcComboBoxTbl );
		}
		
		void CheckDeviceVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Without this the labels would keep showing the previously linked device's values.
			CalibrationDateLabel.RefreshData();
			DeviceErrorDbcLabel.RefreshData();
		}
		
		public override void Initialize()
		{
			base.Initialize();
		}
		
		#region Events
		/// <summary>
		/// Ассоциация указанного метода с событием изменения значения поля
		/// </summary>
		/// <param name="eventHandler">Обработчик события</param>
		public void AssociateMethodWithBreathAlcoholeAKUZNumBoxEvent(EventHandler eventHandler)
		{			
			BreathAlcoholeAKUZNumBox.OnEdited += eventHandler;
		}
		
		void AnotherResultDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{			
			if (BreathResearch.AnotherResult.IsNull)
			{
				// Only re-enables the box; the value cleared earlier is not restored.
				BreathAlcoholeAKUZNumBox.Enabled = true;
			}
			else
			{				
				// The stored value is cleared before RefreshData so the box shows it empty, then
				// disabled, so this handler never leaves a number alongside an alternative result.
				BreathResearch.BreathAlcohole.IsNull = true;
				BreathAlcoholeAKUZNumBox.RefreshData();
				BreathAlcoholeAKUZNumBox.Enabled = false;
			}
		}
		#endregion
	}
}
