/*
 * Keeps the end-of-hospitalization notification of a new movement result in step with what is
 * entered on the form. Two list-view handlers rebuild the notification's operation list from the
 * surgical operations among the hospital records whenever a record is added or deleted. A link-box
 * handler maps the chosen treatment outcome to the notification's discharge value. All three act
 * only when the movement result is new and its ambulance event has both a hospital notification
 * and an end-of-hospitalization notification; Dispose releases the form's components before the
 * base disposal.
 */
using System;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class MovementResultFormV2 : AKUZDataForm
	{
		private void OperationListView_OnAdded( object sender, DbcListViewEventArgs e )
        {
            if ( MovementResult.IsNew && MovementResult.AmbulanceEvent.NotificationAboutHospital != null &&
                 MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization != null )
            {
                // The list is cleared and refilled rather than patched, so after each add it holds
                // exactly one entry per surgical operation now in HospitalRecords and earlier
                // entries cannot pile up as duplicates.
                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.NotificationEndHospitalizationOperations.RemoveAll();
                foreach ( HOSPITAL_RECORD hr in MovementResult.HospitalRecords )
                {
                    // Hospital records of other kinds fail this cast, give null and are skipped.
                    SURGICAL_OPERATION so = hr as SURGICAL_OPERATION;
                    if ( so != null )
                    {
                        NOTIFICATION_END_HOSPITALIZATION_OPERATION neho = MovementResult.AmbulanceEvent.NotificationAboutHospital.
                            NotificationEndHospitalization.NotificationEndHospitalizationOperations.AddNewChild() as NOTIFICATION_END_HOSPITALIZATION_OPERATION;
                            
                        neho.OperationName.Value = so.Research.Name.Value;
                        neho.OperationDate.Value = so.PostingDate.Value;
                    }
                }
                // The grid is refreshed after the rebuild so it shows the new entries rather than
                // the cleared ones.
                NotificationOperationListView.RefreshData();
            }
        }

		private void OperationListView_OnDeleted( object sender, DbcListViewEventArgs e )
        {
            if ( MovementResult.IsNew && MovementResult.AmbulanceEvent.NotificationAboutHospital != null &&
                 MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization != null )
            {
                // Same rebuild as on add; the deleted operation is simply not re-created because
                // it is no longer in HospitalRecords.
                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.NotificationEndHospitalizationOperations.RemoveAll();
                foreach ( HOSPITAL_RECORD hr in MovementResult.HospitalRecords )
                {
                    SURGICAL_OPERATION so = hr as SURGICAL_OPERATION;
                    if ( so != null )
                    {
                        NOTIFICATION_END_HOSPITALIZATION_OPERATION neho = MovementResult.AmbulanceEvent.NotificationAboutHospital.
                            NotificationEndHospitalization.NotificationEndHospitalizationOperations.AddNewChild() as NOTIFICATION_END_HOSPITALIZATION_OPERATION;
                            
                        neho.OperationName.Value = so.Research.Name.Value;
                        neho.OperationDate.Value = so.PostingDate.Value;
                    }
                }
                NotificationOperationListView.RefreshData();
            }
        }

		private void TreatmentOutcomelinkBox_OnEdited( object sender, EventArgs e )
        {
            if ( MovementResult.IsNew && MovementResult.AmbulanceEvent.NotificationAboutHospital != null &&
                 MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization != null )
            {
                if ( MovementResult.TreatmentOutcome != null )
                {
                    MOVEMENTS_DIVISION_CARD dc = null;
                    // With a single episode it is taken directly; otherwise the first episode, in
                    // dateIn sort order, whose division equals the movement result's division is
                    // chosen.
                    if ( MovementResult.MedicalEpisodes.Count == 1 )
                        dc = (MOVEMENTS_DIVISION_CARD)MovementResult.MedicalEpisodes[0];
                    else
                    {
                        LexemList sortPath = new LexemList();
                        sortPath.Add( new Path( MEDICAL_EPISODE.siaDateIn ) );
                        // The sort reorders MedicalEpisodes itself, so the new order remains
                        // visible to any other code that walks this collection afterwards.
                        MovementResult.MedicalEpisodes.Sort( sortPath, new List<bool> { true } );
                        foreach (MOVEMENTS_DIVISION_CARD dc_ in MovementResult.MedicalEpisodes)
                            if( BaseObject.Equals(dc_.Division, MovementResult.Division) )
                            {
                                dc = dc_;
                                break;
                            }
                    }

                    // For an ON_BED_DAY_SERVICE exit the discharge value is left unchanged and
                    // only the label is refreshed.
                    if( dc.MovementTypeOut.Value != (int)MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ON_BED_DAY_SERVICE )
                        switch ( MovementResult.TreatmentOutcome.IDIZ.Value )
                        {
                            // Outcome codes 101 to 104 map to discharge values 1 to 4; any other
                            // code, for example 105, falls to the default and gives 1, the same as
                            // 101.
                            case 101:
                                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.Discharged.Value = 1;
                                break;

                            case 102:
                                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.Discharged.Value = 2;
                                break;

                            case 103:
                                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.Discharged.Value = 3;
                                break;

                            case 104:
                                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.Discharged.Value = 4;
                                break;

                            default:
                                MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.Discharged.Value = 1;
                                break;
                        }

                    // The label is refreshed from the data so it shows the value just set.
                    NotificationDischargedLabel.RefreshData();
                }
                else
                {
                    // With no outcome chosen the discharge value is cleared, and the label gets
                    // fixed text because there is no value to display.
                    MovementResult.AmbulanceEvent.NotificationAboutHospital.NotificationEndHospitalization.Discharged.IsNull = true;
                    NotificationDischargedLabel.Text = "Устанавливается автоматически";
                }
            }
        }


		/// <summary>
		/// Managed components are disposed only on an explicit Dispose call, when disposing is
		/// true, and only if the container was created; base disposal always runs afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
