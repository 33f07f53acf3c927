using VCLib.Client;
using fug;
using hue;
using idr;
using idy;
using iul;
using OBSC.Entities;
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Entities;
using VCLib.Entities.Filters;
using VCLib.Entities.Tuples;
using VCLib.Entities.Tuples.Common;
using vwc;

namespace AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions
{
    /// <summary>
    /// Список записей выбранного или выбранных пользователем приемных дней (поликлиника).
    /// </summary>
    public class PolyclinicAppointmenstListAction : DataFormAction
    {
        #region Переменные и свойства

        /// <summary>
        /// The date part of LocalConfiguration.GetDateTime(), so the time of day is cut off and comparisons against it cover
        /// the whole current day.
        /// </summary>
        DateTime CurrentDate => LocalConfiguration.GetDateTime().Date;
        /// <summary>
        /// Computed once when the action is created, so a later change of role or work area does
        /// not affect this instance.
        /// </summary>
        bool IsTreatingDoctor { get; } = CurrentWorkArea.IsDoctor && CurrentWorkArea.WorkAreaType == WorkAreaType.Bolnica;
        /// <summary>
        /// Unlike CurrentDate this keeps the time of day; re-read from LocalConfiguration.GetDateTime() on every access.
        /// </summary>
        DateTime CurrentDateTime => LocalConfiguration.GetDateTime();

        #endregion

        /// <summary>
        /// Наименование.
        /// </summary>
        public static string Name { get; protected set; } = "Список записей";

        /// <summary>
        /// Наименование группы.
        /// </summary>
        public static string GroupName { get; protected set; } = "АРМ";

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon { get; protected set; } = OBSC.Entities.Resources.Menu.Grid;

        /// <summary>
        /// Opens the polyclinic appointments list (PolyclinicAppointmentsListForm) of the diary's event for the ARM's
        /// post and division, with the post's examination of today in the diary's episode (the one its repeated routes
        /// take their diagnosis from) and the current date-time; the diary is read again after it closes.
        /// </summary>
        public override void Action()
        {
            var post = (AKUZ.Entities.POST)GetArmAttribute("CurrentPost");
            var data = GetArmAttribute("CurrentMEData") as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;
            var form = new AKUZ.Client.DataForms.Operation_Block.PolyclinicAppointments.PolyclinicAppointmentsListForm
            {
                CurrentPost = post,
                AmbulanceEvent = (AKUZ.Entities.AMBULANCE_EVENT)DataObject,
                CurrentDivision = GetArmAttribute("CurrentDivision") as AKUZ.Entities.DIVISION,
                MedicalExamination = data == null ? null : ArmExtension.GetLastTodayExamination(data, post, CurrentDate),
                CurrentDateTime = CurrentDateTime,
                SchemaComponent = Pattern.ArmDataForm.SchemaComponent
            };
            PriteTra.Processes.UI.OpenFormProcess.Run(form, true, Context, Pattern);
            RefreshData();
        }
    }
}
