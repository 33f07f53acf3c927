/*
 * Shows each DEPARTINFO_SUM_NONDRUG of a CDA_DEPARTINFO_SUM_NONDRUG as one row holding its section
 * name, and opens a row for editing on double-click. CustomInitControls binds the list to the
 * collection and its column path, then connects it to the form. Edits go through a clone, and the
 * returned copy is merged into the row's item, after which the form is flagged dirty and redrawn.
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
    public partial class CdaDepartinfoSumNondrugForm : AKUZDataForm
    {
        #region Свойства

        private AKUZ.Entities.CDA_DEPARTINFO_SUM_NONDRUG CdaDepartinfoSumNondrug
        {
            // The double cast compiles whatever DataObjectAtPath's declared type is, but fails at
            // run time if the object is not this entity.
            get { return (AKUZ.Entities.CDA_DEPARTINFO_SUM_NONDRUG)(object)DataObjectAtPath; }
        }

        #endregion Свойства

        #region Конструктор

        public CdaDepartinfoSumNondrugForm()
        {
            InitializeComponent();
        }

        #endregion Конструктор

        protected override void CustomInitControls()
        {
            this.DepartinfoSumNondrugsDbcListView.SetDataPath(AKUZ.Entities.CDA_DEPARTINFO_SUM_NONDRUG.sicDepartinfoSumNondrugs);
            this.DepartinfoSumNondrugsDbcListView.Attributes = new PathsList() 
            {
                new Path(AKUZ.Entities.DEPARTINFO_SUM_NONDRUG.siaSectionName)
            };
            Connect(this.DepartinfoSumNondrugsDbcListView);
        }

        private void DepartinfoSumNondrugsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.DEPARTINFO_SUM_NONDRUG tmpData = this.DepartinfoSumNondrugsDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_SUM_NONDRUG;
            AKUZ.Entities.DEPARTINFO_SUM_NONDRUG tmpClone = tmpData.Clone() as AKUZ.Entities.DEPARTINFO_SUM_NONDRUG;
            // The original item changes only through MergeFrom below, so a dialog that returns
            // null leaves it as it was.
            tmpClone = (OpenFormProcess.Run(tmpClone, true, null, this) as AKUZ.Entities.DEPARTINFO_SUM_NONDRUG);
            if (tmpClone != null)
            {
                tmpData.MergeFrom(tmpClone);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
