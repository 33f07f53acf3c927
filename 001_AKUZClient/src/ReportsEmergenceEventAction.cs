/*
 * Specialises ReportsSelectedObjectAction by hiding its static Name and Icon with values of its
 * own. GroupName is not redeclared, so when read through this type it resolves to the inherited
 * one.
 */
namespace AKUZ.Client
{
    #region Using
    using System.Drawing;
    using System.Windows.Forms;

    using ff;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces;

    using VCLib.Client;
    using VCLib.Client.Extern;

    using STOR.Client.Grids;
    using STOR.Entities;

    using VCLib.Common;
    using VCLib.Entities;

    using ff.interfaces.client;
    using ff.forms;

    #region STOR.Client
    using STOR.Client;
    #endregion

    #region VCLib.Client
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using VCLib.Client.SDFilter;
    using VCLib.Client.Extensions;
    using VCLib.Client.Extensions.Controls;
    #endregion

    using VCLib.WinForms.Controls.Base;
    using VCLib.WinForms.Controls.Models;
    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;
    #endregion

    public class ReportsEmergenceEventAction : ReportsSelectedObjectAction
    {
        /// <summary>
        /// Имя действия
        /// </summary>
        public static new string Name { get; } = GetFromType(typeof(ReportsEmergenceEventAction));
        /// <summary>
        /// Expression-bodied, so the resource property is read again on every access instead of
        /// once like Name. Because it is declared new, code that reads Icon through
        /// ReportsSelectedObjectAction still gets the base image.
        /// </summary>
        public static new Image Icon => Properties.Resources.OpenBook;
    }
}
