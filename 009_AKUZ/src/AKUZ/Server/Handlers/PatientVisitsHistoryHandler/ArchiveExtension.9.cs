/*
 * Provides a date comparison for sorting a patient's archive records. Examinations, surgical
 * operations, diagnostic results, hospital epicrises and first-diagnosis notifications are dated
 * by their ambulance event, and movement results by DatOut.
 */
#pragma warning disable 1591

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
	using System;
	using AKUZ.Entities;
	using PriteTra.Common;

	internal partial class ArchiveExtension
	{
		private enum diseaseTypes
		{
			Acuted = 0,
			FirstChronic = 1,
			ManifestedChronic = 2,
			KnownChronic = 3,
			SicnessLost = 4
		}

		/// <summary>
		/// Returns negative, zero or positive for ascending date order. A type not listed keeps the
		/// current time, so an examination dated yesterday sorts before an unrecognized record.
		/// </summary>
		private static int CompareByDate(BaseObject x, BaseObject y)
		{
			// Now is read once, so two records of unrecognized types get the same date and compare
			// as 0.
			DateTime now = DateTime.Now;
			DateTime xDate = now;
			DateTime yDate = now;

			if (x is MEDICAL_EXAMINATION xExamination)
			{
				xDate = xExamination.AmbulanceEvent.EventDate.Value;
			}
			else if (x is SURGICAL_OPERATION xOperation)
			{
				xDate = xOperation.AmbulanceEvent.EventDate.Value;
			}
			else if (x is DIAGNOSTICS_RESULTS xDiagnostics)
			{
				xDate = xDiagnostics.AmbulanceEvent.EventDate.Value;
			}
			else if (x is HOSPITAL_SUMMARY_EPICRIS xEpicris)
			{
				xDate = xEpicris.AmbulanceEvent.EventDate.Value;
			}
			else if (x is ONK_FIRST_PATIENT_DIAG_NOTIFICATION xNotification)
			{
				xDate = xNotification.AmbulanceEvent.EventDate.Value;
			}
			else if (x is MOVEMENT_RESULT xMovement)
			{
				xDate = xMovement.DatOut.Value;
			}

			if (y is MEDICAL_EXAMINATION yExamination)
			{
				yDate = yExamination.AmbulanceEvent.EventDate.Value;
			}
			else if (y is SURGICAL_OPERATION yOperation)
			{
				yDate = yOperation.AmbulanceEvent.EventDate.Value;
			}
			else if (y is DIAGNOSTICS_RESULTS yDiagnostics)
			{
				yDate = yDiagnostics.AmbulanceEvent.EventDate.Value;
			}
			else if (y is HOSPITAL_SUMMARY_EPICRIS yEpicris)
			{
				yDate = yEpicris.AmbulanceEvent.EventDate.Value;
			}
			else if (y is ONK_FIRST_PATIENT_DIAG_NOTIFICATION yNotification)
			{
				yDate = yNotification.AmbulanceEvent.EventDate.Value;
			}
			else if (y is MOVEMENT_RESULT yMovement)
			{
				yDate = yMovement.DatOut.Value;
			}

			return xDate.CompareTo(yDate);
		}
	}
}

#pragma warning restore 1591
