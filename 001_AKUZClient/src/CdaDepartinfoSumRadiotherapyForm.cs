/*
 * Binds a one-column list to the DEPARTINFO_SUM_RADIOTHERAPY collection of a
 * CDA_DEPARTINFO_SUM_RADIOTHERAPY, showing each item's section name, and edits items on
 * double-click. CustomInitControls sets the data path and column before Connect hooks the list to
 * the form. The handler passes a clone of the selected item to a dialog. When a result comes back,
 * it is merged into the original, the form is marked dirty and the list is redrawn.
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
    public partial class CdaDepartinfoSumRadiotherapyForm : AKUZDataForm
    {
        #region Свойства

        private AKUZ.Entities.CDA_DEPARTINFO_SUM_RADIOTHERAPY CdaDepartinfoSumRadiotherapy
        {
            get { return (AKUZ.Entities.CDA_DEPARTINFO_SUM_RADIOTHERAPY)(object)DataObjectAtPath; }
        }

        #endregion Свойства

        #region Конструктор

        public CdaDepartinfoSumRadiotherapyForm()
        {
            InitializeComponent();
        }

        #endregion Конструктор

        protected override void CustomInitControls()
        {
            // The path named here picks which collection of the form's object fills the rows.
            this.CdaDepartinfoSumRadiotherapyDbcListView.SetDataPath(AKUZ.Entities.CDA_DEPARTINFO_SUM_RADIOTHERAPY.sicDepartinfoSumRadiotherapys);
            this.CdaDepartinfoSumRadiotherapyDbcListView.Attributes = new PathsList() 
            {
                new Path(AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPY.siaSectionName)
            };
            Connect(this.CdaDepartinfoSumRadiotherapyDbcListView);
        }

        private void CdaDepartinfoSumRadiotherapyDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPY tmpData = this.CdaDepartinfoSumRadiotherapyDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPY;
            AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPY tmpClone = tmpData.Clone() as AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPY;
            tmpClone = (OpenFormProcess.Run(tmpClone, true, null, this) as AKUZ.Entities.DEPARTINFO_SUM_RADIOTHERAPY);
            if (tmpClone != null)
            {
                // The merge into the original happens before SetDirty and RefreshData, so the
                // refresh shows the merged values.
                tmpData.MergeFrom(tmpClone);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
