using EHR.Entities;
using PHARM.Entities;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;
using Exp = VCLib.Common.Expressions;


namespace AKUZ.Client
{
    /// <summary>
    /// Polyclinic examination action; it shares the "MainEvan" group with
    /// MedicalExaminationDataFormAction.
    /// </summary>
    public class MedicalExaminationInPolyclinicDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        /// <summary>
        /// Each read resolves chg.ec again and calls iin(); nothing is cached between reads.
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }


        /// <summary>
        /// Identifier string equal to the class name; keep the two in step when renaming.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MedicalExaminationInPolyclinicDataFormAction";
        }

        /// <summary>
        /// Group strings are matched exactly, so "MainEvan" here must match the other actions that
        /// share this group.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEvan";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Writes a new primary (main) outpatient examination of the diary's event by the ARM's post on the ARM's date,
        /// filled from the diary's episode when it has one (MEDICAL_EXAMINATION.FillMedicalExaminationFromData), and opens
        /// it in the ARM's context with the parameters with which the diary opens an examination outside a division card
        /// (DoctorDiaryHtmlViewAdapter); the examination the form gives back is stored and the diary read again, as
        /// MedicalExaminationDataFormAction does in the hospital.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT aevent = (AKUZ.Entities.AMBULANCE_EVENT)DataObject;
            AKUZ.Entities.POST currentPost = (AKUZ.Entities.POST)GetArmAttribute("CurrentPost");
            AKUZ.Entities.MEDICAL_EXAMINATION_DATA data = GetArmAttribute("CurrentMEData") as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;

            var examination = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)aevent.Apartment.GetInstance(AKUZ.Entities.MEDICAL_EXAMINATION_MAIN._Entity, true);
            examination.AmbulanceEvent = aevent;
            examination.AmbulanceCard = aevent.AmbulanceCard;
            aevent.AmbulanceRecords.Add(examination);
            examination.Post = currentPost;
            examination.ExaminationDate.Value = CurrentDate;
            examination.PostingDate.Value = CurrentDate;
            examination.ExaminationTime.Value = CurrentDateTime;
            examination.MedicalExaminationType.Value = 0;
            if (data != null)
                AKUZ.Entities.MEDICAL_EXAMINATION.FillMedicalExaminationFromData(examination, data);

            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(examination, true, Context, Pattern);
            process.SetParameterValue("externalExamination", true);
            process.SetParameterValue("Division", (GetArmAttribute("CurrentDivision") as AKUZ.Entities.DIVISION)?.DivisionID.Value);
            process.SetParameterValue("CurrentPost", currentPost);
            process.SetParameterValue("CurrentDate", CurrentDateTime);
            var result = process.Run()[process] as AKUZ.Entities.MEDICAL_EXAMINATION;
            if (result == null)
                return;
            AKUZ.Client.ArmExtension.ArmSave(result, AKUZ.Client.ArmExtension.ArmSaveMode.Merge);
            RefreshData();
        }
    }
}
