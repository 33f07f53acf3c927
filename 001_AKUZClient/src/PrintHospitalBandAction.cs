using System.Windows.Forms;
using Image = System.Drawing.Image;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that prints the hospital wristband. Image is aliased to System.Drawing.Image.
    /// </summary>
    public class PrintHospitalBandAction : MainAction
    {
        public static string Name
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
        /// Prints the band of the registration of the selected case (or of the selected division card's stay): the
        /// client's PrintBandProcess (PatientClientModule, ArmExtension.BarCode_PrintBand).
        /// </summary>
        public override void Action()
        {
            var registration = (SelectedObject as AKUZ.Entities.EMERGENCY_EVENT)?.MedicalcardRegistration
                ?? (SelectedObject as AKUZ.Entities.MOVEMENTS_DIVISION_CARD)?.Movement as AKUZ.Entities.MEDICALCARD_REGISTRATION;
            if (registration != null)
                new VCLib.Common.Process("PrintBandProcess", registration).Run();
        }
    }
}
