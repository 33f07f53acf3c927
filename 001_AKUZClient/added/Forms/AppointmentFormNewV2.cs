// Added: AppointmentFormNewV2, which MainExaminationForm opens over a clone of the examination's event with
// the examination's date, post, movement and division card; no file declares it. The newer version of
// AppointmentFormNew (the same tree of the event's prescriptions and results), with that context: written from its
// caller.
using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// AppointmentFormNew for an examination: it shows the event's prescriptions and keeps the examination's context
	/// (its date, post, movement and division card) for the prescriptions made from it.
	/// </summary>
	public class AppointmentFormNewV2 : AppointmentFormNew
	{
		/// <summary>The date and time of the examination.</summary>
		public DateTime currentDateTime;

		/// <summary>The post of the examination.</summary>
		public POST currentPost;

		/// <summary>The movement the examination belongs to, if any.</summary>
		public MOVEMENT currentMovement;

		/// <summary>The division card of the movement, if any.</summary>
		public MOVEMENTS_DIVISION_CARD curentMovementDivisionCard;
	}
}
