/*
 * Binds a list view to the child collection of the active object and handles adding a child to it.
 * CustomInitControls sets the list's data path, which the add handler later passes to the opened
 * form, so binding must come first. On add, the new child is created on a clone of the active
 * object, and only a non-null result from the edit form merges the clone back, marks the form
 * dirty and refreshes the list.
 */
#region

using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра и редактирования объекта CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK
    /// </summary>
    public partial class CdaSectionExaminfoReportForElmkForm : AKUZDataForm
    {
        public CdaSectionExaminfoReportForElmkForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Активный объект CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK
        /// </summary>
        private CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK CdaSectionExaminfoReportForElmk
        {
            get
            {
                // The cast assumes the object at the form's data path is this entity type; any
                // other type throws InvalidCastException.
                return (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Начальная инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // The path is set before Connect, and the add handler reuses this DataPath when it
            // opens the child form.
            this.CdaExaminfoReportForElmksDbcListView2.SetDataPath(
                CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK.sicCdaExaminfoReportForElmks);
            this.Connect(this.CdaExaminfoReportForElmksDbcListView2);

        }

        private void CdaExaminfoReportForElmksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child goes on a clone, so the active object is touched only in the merge
            // step below.
            CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK CDASECTIONEXAMINFOREPORTFORELMK =
                            (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)this.CdaSectionExaminfoReportForElmk.Clone();
            // A null return from OpenFormProcess.Run is taken as a cancel, and nothing is merged,
            // marked dirty or refreshed.
            if (OpenFormProcess.Run(CDASECTIONEXAMINFOREPORTFORELMK.CdaExaminfoReportForElmks.AddNewChild(),
                true, null, this, this.CdaExaminfoReportForElmksDbcListView2.DataPath) != null)
            {
                // The merge runs before RefreshData so that the refresh reads the updated active
                // object.
                this.CdaSectionExaminfoReportForElmk.MergeFrom(CDASECTIONEXAMINFOREPORTFORELMK);
                this.SetDirty();
                this.CdaExaminfoReportForElmksDbcListView2.RefreshData();
            }
        }
    }
}
