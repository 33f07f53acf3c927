/*
 * Edits one vital-parameter group: a list bound to its CdaVitalparamBases collection, plus date
 * and time boxes over MeasuaringDate and MeasuringTime. An edit to either box passes both values
 * to CDAGreenBaseForm helpers. The first RefreshData installs a special validation context for one
 * named Context. Adding to the list is capped at two parameters, and a second is allowed only
 * beside a systolic or diastolic one.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI.Dialogs;
using PriteTra.Common.Fields;
using PriteTra.Controls.Native;


namespace AKUZ.Client
{
	/// <summary>
	/// Описание проекта: Амбулаторная карта больного (AKUZ)
	/// Описание подсистемы: Поликлиника
	/// Классы:
	///		Описание класса: Форма ввода документа "Результат измерения витальных параметров"
	/// </summary>
	public partial class CdaVitalparamMeasuringForm : AKUZDataForm
	{
		private CDA_VITALPARAM_MEASURING CdaVitalparamMeasuring { get { return (CDA_VITALPARAM_MEASURING)DataObjectAtPath; } }
		private bool firstRefresh = true;

		public CdaVitalparamMeasuringForm( )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void CustomInitControls( )
		{
		  CdaVitalparamBasesDbcListView2.SetDataPath( new Path( CDA_VITALPARAM_MEASURING.sicCdaVitalparamBases ) );
		  Connect(CdaVitalparamBasesDbcListView2 );

		  MeasuaringDateRaldaViaDateBox.SetDataPath( CDA_VITALPARAM_MEASURING.siaMeasuaringDate);
		  Connect(MeasuaringDateRaldaViaDateBox );

		  MeasuringTimeBox.SetDataPath( CDA_VITALPARAM_MEASURING.siaMeasuringTime);
		  // Overrides the designer's true for the time box only, which displays "HH:mm".
		  MeasuringTimeBox.EditTextInShortDateFromat = false;
		  Connect(MeasuringTimeBox );
		}

		private void MeasuaringDateRaldaViaDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl( CdaVitalparamMeasuring.MeasuaringDate, CdaVitalparamMeasuring.MeasuringTime, MeasuringTimeBox );
		}

		private void MeasuringTimeBox_OnEdited(object sender, EventArgs e)
		{
			// Which helper runs depends only on whether the date is still null.
			if(CdaVitalparamMeasuring.MeasuaringDate.IsNull)
				CDAGreenBaseForm.UpdateTimeOnControl( CdaVitalparamMeasuring.MeasuaringDate, CdaVitalparamMeasuring.MeasuringTime);
			else
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaVitalparamMeasuring.MeasuaringDate, CdaVitalparamMeasuring.MeasuringTime);
		}

		public override void RefreshData()
		{
			if(this.firstRefresh)
			{
				this.firstRefresh = false;

				// Checked only on the first refresh; any other Context keeps the validation
				// context the form already has.
				if(this.Context == "CdaConsultationProtocolRenmezoContext")
					this.ValidationContext = new CdaConsultationProtocolRenmezoContext( );
			}

			base.RefreshData();
		}

		/// <summary>
		/// The add goes ahead only if Handled = false is reached, and each return after a message
		/// skips it. The checks apply only when CdaSectionVitalparam is set. Example: one existing
		/// parameter whose NameEHR contains "систолическое" passes the first test, and a count of 1
		/// is not above 1, so a second may be added. With two existing parameters, the count test
		/// refuses a third.
		/// </summary>
		private void CdaVitalparamBasesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if(CdaVitalparamMeasuring.CdaSectionVitalparam != null)
			{
				if( CdaVitalparamMeasuring.CdaVitalparamBases.Count == 1 &&
					!( ( CDA_VITALPARAM_BASE ) CdaVitalparamMeasuring.CdaVitalparamBases[0] ).EhrRus672CB5S1Q8.NameEHR.Value.Contains("диастолическое") &&
					!( ( CDA_VITALPARAM_BASE ) CdaVitalparamMeasuring.CdaVitalparamBases[0] ).EhrRus672CB5S1Q8.NameEHR.Value.Contains("систолическое") )
				{
				MessageBox.Show( "В одной группе витальных параметров 2 параметра может быть только у артериального давления" );
				return;
				}
				if( CdaVitalparamMeasuring.CdaVitalparamBases.Count > 1 )
				{
					MessageBox.Show("В одной группе витальных параметров не может быть больше 2 витальных параметров");
					return;
				}
			}
			e.Handled = false;
		}
	}
}
