/*
 * Lists the DEPARTINFO_SUM_POLT items of a CDA_DEPARTINFO_SUM_POLT and edits one on double-click.
 * Unlike a plain section-name column, its single column follows a reference to an
 * EHR_RUS_N1J8Q2SOIU entry and shows that entry's name. A double-click edits a clone in a dialog
 * and merges an accepted result back, then sets the form dirty and refreshes it.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Interop.WinForms;
using PriteTra.Processes;
using OBSC.Entities;
using OBSC.Client;
using VCLib.Documents;
using VCLib.Common.Cda;
using VCLib.WinForms.Controls.Cda;
using PriteTra;
using PriteTra.Entities.DU;
using VCLib.Entities;
using PriteTra.UI.Common;
using System.IO;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class CdaDepartinfoSumPoltForm : AKUZDataForm
    {
        #region Свойства

        private AKUZ.Entities.CDA_DEPARTINFO_SUM_POLT CdaDepartinfoSumPolt
        {
            get { return (AKUZ.Entities.CDA_DEPARTINFO_SUM_POLT)(object)DataObjectAtPath; }
        }

        #endregion Свойства

        #region Конструктор

        public CdaDepartinfoSumPoltForm()
        {
            InitializeComponent();
        }

        #endregion Конструктор

        protected override void CustomInitControls()
        {
            this.CdaDepartinfoSumPoltDbcListView.SetDataPath(AKUZ.Entities.CDA_DEPARTINFO_SUM_POLT.sicDepartinfoSumPolts);
            // This two-step Path reads siaNameEHR from the object reached through
            // sipEhrRusN1J8Q2SOIU, so the column shows the linked entry's name rather than a field
            // of the row itself.
            this.CdaDepartinfoSumPoltDbcListView.Attributes = new PathsList()
            {
                new Path(AKUZ.Entities.DEPARTINFO_SUM_POLT.sipEhrRusN1J8Q2SOIU, EHR.Entities.EHR_RUS_N1J8Q2SOIU.siaNameEHR)
            };
            Connect(this.CdaDepartinfoSumPoltDbcListView);
        }

        private void CdaDepartinfoSumPoltDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.DEPARTINFO_SUM_POLT tmpData = this.CdaDepartinfoSumPoltDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_SUM_POLT;
            AKUZ.Entities.DEPARTINFO_SUM_POLT tmpClone = tmpData.Clone() as AKUZ.Entities.DEPARTINFO_SUM_POLT;
            tmpClone = (OpenFormProcess.Run(tmpClone, true, null, this) as AKUZ.Entities.DEPARTINFO_SUM_POLT);
            // Run's result is checked because `as` yields null both when there is no result and
            // when the result is of another type.
            if (tmpClone != null)
            {
                tmpData.MergeFrom(tmpClone);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
