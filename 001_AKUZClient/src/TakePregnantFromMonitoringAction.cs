/*
 * Ends the monitoring of a pregnancy. Action queries the MONITORED_PREGNANT_RECORDS of the
 * selected PREGNANT_DISPANSERISATION whose DateOut is still empty. It then sets each record's
 * DateOut to the workspace's CurrentDate and saves it in merge mode, one record at a time.
 */
namespace AKUZ.Client
{
    using System.Drawing;

    using ff;
    using ff.interfaces;

    using VCLib.Client;
    using VCLib.Client.Extensions;
    using STOR.Client;
    using STOR.Entities;
    using VCLib.Common;
    using VCLib.Entities;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces.client;
    using ff.forms;

    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class TakePregnantFromMonitoringAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TakePregnantFromMonitoringAction));
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TakePregnantFromMonitoringAction));
        public static Image Icon { get; } = Properties.Resources.MinusRed;
        #endregion

        /// <summary>
        /// Takes the chosen pregnancy off monitoring: its open monitoring records (MONITORED_PREGNANT_RECORDS with no
        /// DateOut, which keep it in the list «Беременные на контроле АДКЦ») end on the workspace's date.
        /// </summary>
        public override void Action()
        {
            var dispanserisation = SelectedObject as AKUZ.Entities.PREGNANT_DISPANSERISATION;
            // Any other selection, or none, stops the action before a query is built.
            if (dispanserisation == null)
                return;
            var criteria = new PriteTra.Expression.Criteria();
            // The first criterion matches the records linked to the selected dispanserisation
            // object.
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation), new PriteTra.Expression.BaseObjectOperand(dispanserisation)));
            // ConstOperand(null) compares DateOut with null, which picks the records that are
            // still open.
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MONITORED_PREGNANT_RECORDS.siaDateOut), new PriteTra.Expression.ConstOperand(null)));
            var query = new PriteTra.Expression.Query(AKUZ.Entities.MONITORED_PREGNANT_RECORDS._Entity, criteria);
            // DateOut is added to the returned attributes; it is the attribute the loop then sets.
            query.ReturnAttributes.Add(AKUZ.Entities.MONITORED_PREGNANT_RECORDS.siaDateOut);
            // With no matching records, nothing changes and no message is shown; with several open
            // records, each one is closed.
            foreach (AKUZ.Entities.MONITORED_PREGNANT_RECORDS record in query.Run())
            {
                // The date comes from the workspace's CurrentDate attribute, unboxed to DateTime,
                // and not from the user's clock.
                record.DateOut.Value = (System.DateTime)GetArmAttribute("CurrentDate");
                // Each record is saved on its own, right after its date is set.
                ArmExtension.ArmSave(record, ArmExtension.ArmSaveMode.Merge);
            }
        }
    }
}
