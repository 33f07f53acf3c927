/*
 * Workspace action that opens the appointment selector, in the "NewAppointment" context, for
 * today's examination of the workspace post, then marks the data form dirty. The base Action runs
 * first. The examination supplies the record ID, event, division, post and date that seed the
 * selector.
 */
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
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

namespace AKUZ.Client
{
    public class OpenAppointmentSelectorDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }

        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenAppointmentSelectorDataFormAction";
        }

        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEFtd";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Makes appointments (AppointmentSelectorForm, context "NewAppointment") for the post's examination of today in the
        /// diary's episode, as the examination form's «Назначения» does; the diary keeps them (SetDirty).
        /// </summary>
        public override void Action()
        {
            base.Action();
            // Precondition: TodayExamination must yield an examination, since its members are read
            // at once below.
            var examination = TodayExamination(CurrentDate);
            // Post is cast to RESOURCE to reach its Division; the constructor's last five
            // arguments are passed as null, and the schema component comes from the workspace data
            // form.
            var form = new AppointmentSelectorForm(examination.MedicalRecordID.Value, examination.AmbulanceEvent, ((RESOURCE)examination.Post).Division,
                examination.Post, examination.ExaminationDate.Value, null, null, null, null, null) { SchemaComponent = Pattern.ArmDataForm.SchemaComponent };
            PriteTra.Processes.UI.OpenFormProcess.Create(form, true, "NewAppointment", Pattern).Run();
            // Run's return value is not checked, so SetDirty follows on every run whatever the
            // form returned.
            SetDirty();
        }
    }
}
