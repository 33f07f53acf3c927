using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for registering a newborn. Every property here is get-only, so it can be set only in
    /// an initializer or a constructor.
    /// </summary>
    public class NewbornRegistrationAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(NewbornRegistrationAction));
        DateTime CurrentDate
		{
			// NoInlining makes the JIT keep this getter as a real call, so it shows up as its own
			// frame in stack traces.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		bool IsTreatingDoctor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

        /// <summary>
        /// A newborn of the mother's stay (the selected division card's registration, or the selected newborn's
        /// mother's) registered in its form, as the registration form's «Дети» list adds one where the workspaces do
        /// not (MedicalcardRegistrationForm.ChildListView_OnAdd).
        /// </summary>
        public override void Action()
        {
            var registration = (SelectedObject as AKUZ.Entities.CHILD_REGISTRATION)?.MedicalcardRegistration
                ?? (SelectedObject as AKUZ.Entities.MOVEMENTS_DIVISION_CARD)?.Movement as AKUZ.Entities.MEDICALCARD_REGISTRATION;
            if (registration == null)
                return;
            RegisterChild(registration);
        }
    }
}
