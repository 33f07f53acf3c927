/*
 * Workspace action that opens the MKB classifier list; it reads no data from the form and saves
 * nothing.
 */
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
    public class MKBSelectorDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        /// <summary>
        /// Literal string equal to the class name.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MKBSelectorDataFormAction";
        }

        /// <summary>
        /// Groups the action under the literal "MainEFtd".
        /// </summary>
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

        /// <summary>The classifier of diagnoses (AKUZ.MKB), as the dictionaries' menu opens it.</summary>
        public override void Action()
        {
            // Only Entity is set on the list parameters, so caption, context, selection mode and
            // filter keep the values of a freshly created StandardListFormParameters; no refresh
            // follows.
            PriteTra.Processes.UI.OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters { Entity = "AKUZ.MKB" }, true);
        }
    }
}
