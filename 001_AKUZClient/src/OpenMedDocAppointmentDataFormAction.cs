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
    /// <summary>
    /// Medical-document appointment action; its group comes from a shared constant rather than a
    /// literal.
    /// </summary>
    public class OpenMedDocAppointmentDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        /// <summary>
        /// Role check against Roles.ihi; re-evaluated on every read.
        /// </summary>
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }
        /// <summary>
        /// Date-time resolved afresh per access.
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }

        /// <summary>
        /// Identifier equal to the class name.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenMedDocAppointmentDataFormAction";
        }

        /// <summary>
        /// Reads ActionGroupNames.VPCategory, so changing that constant moves every action
        /// that uses it at once.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ActionGroupNames.VPCategory;
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Adds a medical document to the post's examination of today in the diary's episode through the templates
        /// (MedDocumentTemplatesForm), as the doctor's card form does: on a copy, kept when the form asks (SetDirty).
        /// </summary>
        public override void Action()
        {
            base.Action();
            var examination = TodayExamination(CurrentDate);
            var copy = (MEDICAL_EXAMINATION)examination?.Clone();
            var form = new MedDocumentTemplatesForm(copy, Pattern) { SchemaComponent = Pattern.ArmDataForm.SchemaComponent };
            PriteTra.Processes.UI.OpenFormProcess.Run(form, true, owner: Pattern);
            if (form.MergeClone)
            {
                examination.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite);
                SetDirty();
            }
        }
    }
}
