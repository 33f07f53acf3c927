/*
 * Edits a CONSCRIPT_CONSULTATION_EVENT together with its MILITARY_DIRECTION. Director, district
 * and direction date are bound through the event's Direction, with StepAs casting it where needed;
 * employment, purpose and event date are bound directly to the event. RefreshData makes fields of
 * a closed event read-only unless the administration module is loaded, and allows the district
 * only for director value 10910. The director's OnEdited handler applies the same rule and clears
 * the district otherwise. Editing the purpose copies it to the direction, and leaving the
 * direction date can fill an empty event date.
 */
using System;

using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI;

using VCLib.Expressions;
using PriteTra.Client;
using PriteTra.ExceptionsDefinition;

using AKUZ.Common;
using AKUZ.Entities;

using PriteTra.Expression;
using PriteTra.Client.ClientModules;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
	public partial class ConscriptEventDORDERELForm : AKUZDataForm
	{
		public ConscriptEventDORDERELForm()
		{
			InitializeComponent();
		}
		#region DataProperties
		private CONSCRIPT_CONSULTATION_EVENT Event
		{
			get
			{
				return ( CONSCRIPT_CONSULTATION_EVENT ) DataObjectAtPath;
			}
		}

		private MILITARY_DIRECTION Direction
		{
			get
			{
				// If the event has no direction this returns null, which RefreshData checks;
				// DirectorDORDERELComboBox_OnEdited dereferences it.
				return ( MILITARY_DIRECTION ) Event.Direction;
			}
		}
		#endregion



		#region Init

		protected override void CustomInitControls()
		{
			DirectorDORDERELComboBox.SetDataPath( new Path(
				EVENT_BASE.sipDirection ,
				new StepAs( "AKUZ.MILITARY_DIRECTION" ) ,
				MILITARY_DIRECTION.sichMilitaryDirector ) );
			Connect( DirectorDORDERELComboBox );
			RajonLinkBox.SetDataPath( new Path(
				EVENT_BASE.sipDirection ,
				new StepAs( "AKUZ.MILITARY_DIRECTION" ) ,
				MILITARY_DIRECTION.sipRajon ) );
			// The district list is limited to districts whose region is
			// LocalConfiguration.DefaultRegion.
			RajonLinkBox.HiddenFilter = new Criterion( 
				RAJON.sipRegion , 
				new BaseObjectOperand( LocalConfiguration.DefaultRegion ) );
			Connect( RajonLinkBox );
			DirectionDateDTP.SetDataPath( new Path(
				EVENT_BASE.sipDirection ,
				DIRECTION_BASE.siaDirectionDate ) );
			Connect( DirectionDateDTP );
			EmploymentComboBoxTbl.SetDataPath( CONSCRIPT_CONSULTATION_EVENT.sichEmployment );
			Connect( EmploymentComboBoxTbl );
			EventPerposeComboBox.SetDataPath( EVENT_BASE.sipEventPerpose );
			Connect( EventPerposeComboBox );
			EventDateDTP.SetDataPath( EVENT_BASE.siaEventDate );
			Connect( EventDateDTP );
		}
		#endregion

		#region Logic
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context )
		{
			// This adds close date, purpose and doctor inspections to the attributes the base form
			// already requires for this context.
			var requiredattr = base.GetRequiredAttributes( context );
			requiredattr.Add( EVENT_BASE.siaCloseDate );
			requiredattr.Add( EVENT_BASE.sipEventPerpose );
			requiredattr.Add( AMBULANCE_EVENT.sicDoctorInspections );
			return requiredattr;
		}


		public override void RefreshData()
		{
			// Locking needs all three conditions: the administration module is not loaded, the
			// event is already saved, and it has a close date. A new or still open event stays
			// editable.
			if ( !ClientModulesProcessor.IsModuleLoaded( AdministrationClientModule.Key )
				&& !Event.IsNew
				&& !Event.CloseDate.IsNull )
			{
				DirectorDORDERELComboBox.ForceReadOnly
					= DirectionDateDTP.ForceReadOnly
					= EventPerposeComboBox.ForceReadOnly
					= EventDateDTP.ForceReadOnly
					= true;
				// When the conscript module is loaded, the director stays editable even on a
				// closed event.
				if ( ConscriptClientModule.IsLoaded() )
					DirectorDORDERELComboBox.ForceReadOnly = false;
			}
			// A missing direction, an empty director or any director other than 10910 makes the
			// district read-only.
			if ( Direction == null || Direction.MilitaryDirector.IsNull || Direction.MilitaryDirector.Value != 10910 )
				RajonLinkBox.ForceReadOnly = true;
			else
				RajonLinkBox.ForceReadOnly = false;
			base.RefreshData();
		}

		private void EventPerposeComboBox_OnEdited( object sender , EventArgs e )
		{
			try
			{
				// The purpose is copied only when a direction exists, so an event without one
				// keeps the value on the event alone.
				if ( Event.Direction != null )
					Event.Direction.Perpose = Event.EventPerpose;
			}
			catch ( Exception ex )
			{
				// Errors are passed to ExceptionHandler.Catch instead of leaving the UI event
				// handler.
				ExceptionHandler.Catch( ex );
			}
		}

		private void DirectorDORDERELComboBox_OnEdited( object sender , EventArgs e )
		{
			try
			{
				if ( Direction.MilitaryDirector.Value != 10910 )
				{
					RajonLinkBox.ForceReadOnly = true;
					// Any director other than 10910 also loses its district, and the refresh below
					// then shows the cleared value.
					Direction.Rajon = null;
				}
				else
				{
					RajonLinkBox.ForceReadOnly = false;  
				}
				RajonLinkBox.RefreshData();
			}
			catch ( Exception ex )
			{
				ExceptionHandler.Catch( ex );
			}
		}

		private void DirectionDateDTP_Leave( object sender , System.EventArgs e )
		{
			try
			{
				// The date is copied only in the operator_event_form context, only when there is a
				// direction date, and only while the event date is empty. A date entered by hand
				// is therefore never overwritten.
				if (Context == "operator_event_form")
				{
					var Event = this.Event;
					if (Event.Direction != null &&
						!Event.Direction.DirectionDate.IsNull &&
						Event.EventDate.IsNull
						)
					{
						Event.EventDate.Value = Event.Direction.DirectionDate.Value;
						// Only the event date control is refreshed so that it shows the copied
						// value.
						EventDateDTP.RefreshData();
						}
				 }	 
			}
			catch ( Exception ex )
			{
				ExceptionHandler.Catch( ex );
			}
		}


		#endregion
	}
}
