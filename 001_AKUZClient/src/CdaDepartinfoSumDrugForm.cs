/*
 * Lists the DEPARTINFO_SUM_DRUG items of a CDA_DEPARTINFO_SUM_DRUG by section name and lets the
 * user edit one with a double-click. CustomInitControls binds the list before Connect. The handler
 * edits a clone in a dialog and merges it back into the listed item only when the dialog returns
 * one, then marks the form dirty and refreshes it.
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
    public partial class CdaDepartinfoSumDrugForm : AKUZDataForm
    {
        #region Свойства

        private AKUZ.Entities.CDA_DEPARTINFO_SUM_DRUG CdaDepartinfoSumDrug
        {
            // Casting through object lets the compiler accept any static type of DataObjectAtPath,
            // but a wrong run-time type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_DEPARTINFO_SUM_DRUG)(object)DataObjectAtPath; }
        }

        #endregion Свойства

        #region Конструктор

        public CdaDepartinfoSumDrugForm()
        {
            InitializeComponent();
        }

        #endregion Конструктор

        protected override void CustomInitControls()
        {
            this.DepartinfoSumDrugsDbcListView.SetDataPath(AKUZ.Entities.CDA_DEPARTINFO_SUM_DRUG.sicDepartinfoSumDrugs);
            this.DepartinfoSumDrugsDbcListView.Attributes = new PathsList() 
            {
                new Path(AKUZ.Entities.DEPARTINFO_SUM_DRUG.siaSectionName)
            };
            Connect(this.DepartinfoSumDrugsDbcListView);
        }

        private void DepartinfoSumDrugsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.DEPARTINFO_SUM_DRUG tmpData = this.DepartinfoSumDrugsDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_SUM_DRUG;
            // Editing a clone leaves the listed item untouched until a result comes back. A null
            // result, or one of another type that `as` turns into null, skips the merge.
            AKUZ.Entities.DEPARTINFO_SUM_DRUG tmpClone = tmpData.Clone() as AKUZ.Entities.DEPARTINFO_SUM_DRUG;
            tmpClone = (OpenFormProcess.Run(tmpClone, true, null, this) as AKUZ.Entities.DEPARTINFO_SUM_DRUG);
            if (tmpClone != null)
            {
                tmpData.MergeFrom(tmpClone);
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
