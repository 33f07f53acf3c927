/*
 * Shows the medicines recorded for an ambulance event in a read-only grid, with four icon columns
 * whose tooltips show each row's contraindications, restrictions, dosage and side effects.
 * CustomInitControls builds the grid, and GetRequiredAttributes asks the data layer to load the
 * attributes that the columns and tooltips read. Opening a row first goes through SaveEvent, so
 * unsaved changes to the event are saved or the open is abandoned. Only then is the row's
 * destination opened in its own form and the data refreshed.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class DrugInteractionForm : AKUZDataForm
    {
        /// <summary>
        /// Результат вызова вызова
        /// </summary>
        private AMBULANCE_EVENT EventBase
        {
            // The cast throws if the object at the form's data path is not an AMBULANCE_EVENT.
            get { return (AMBULANCE_EVENT)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public DrugInteractionForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Rows come from the event's medicament collection, so each bound row item is expected
            // to be a DESTINATION_COMPONENTS.
            ElementsDataGrid.SetDataPath(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents));
            ElementsDataGrid.StyleType = "COLOR_TYPE";
            // The four data columns take indices 0 to 3. The image columns added below therefore
            // get indices 4 to 7, and the tooltip handler relies on that order.
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(DESTINATION_COMPONENTS.sipCMnn, PHARM.Entities.C_MNN.siaNameRus)) { HeaderText = "МНН", Width = 150, ReadOnly = true });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(DESTINATION_COMPONENTS.sipCTrn, PHARM.Entities.C_TRN.siaNameRus)) { HeaderText = "ТРН", Width = 150, ReadOnly = true });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(DESTINATION_COMPONENTS.siaDosa)) { HeaderText = "Доза", Width = 30, ReadOnly = true });
            ElementsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(DESTINATION_COMPONENTS.sipDoseView, PHARM.Entities.DOSE_VIEW.siaName)) { HeaderText = "Единицы измерения", Width = 70, ReadOnly = true });
            // Connect runs before the image columns are added, so the image columns are plain
            // WinForms columns with no data path.
            Connect(ElementsDataGrid);

            // Each image column shows a fixed icon, and its Name is the key that
            // ElementsDataGrid_CellFormatting switches on.
            var col5 = new DataGridViewImageColumn();
            col5.HeaderText = "Пр";           
            col5.Image = Resources.Contraindications;
            col5.Name = "Contraindications";
            col5.Resizable = DataGridViewTriState.True;
            col5.Width = 30;
            col5.ImageLayout = DataGridViewImageCellLayout.Stretch;
            
            ElementsDataGrid.Columns.Add(col5);

            var col6 = new DataGridViewImageColumn();
            col6.HeaderText = "О";
            col6.Image = Resources.Restrictions;
            col6.Name = "Restrictions";
            col6.Resizable = DataGridViewTriState.True;
            col6.Width = 30;
            col6.ImageLayout = DataGridViewImageCellLayout.Stretch;

            ElementsDataGrid.Columns.Add(col6);

            var col7 = new DataGridViewImageColumn();
            col7.HeaderText = "Д";
            col7.Image = Resources.Dosa;
            col7.Name = "Dosa";
            col7.Resizable = DataGridViewTriState.True;
            col7.Width = 30;
            col7.ImageLayout = DataGridViewImageCellLayout.Stretch;

            ElementsDataGrid.Columns.Add(col7);

            var col8 = new DataGridViewImageColumn();
            col8.HeaderText = "Пд";
            col8.Image = Resources.SideEffects;
            col8.Name = "SideEffects";
            col8.Resizable = DataGridViewTriState.True;
            col8.Width = 30;
            col8.ImageLayout = DataGridViewImageCellLayout.Stretch;

            ElementsDataGrid.Columns.Add(col8);
            // Tooltip text is built on demand from the bound row, so it reflects the current
            // attribute values rather than text stored in the cells.
            ElementsDataGrid.CellToolTipTextNeeded += ElementsDataGrid_CellToolTipTextNeeded;

            // This legend explains the one- and two-letter headers of the four icon columns.
            toolTip1.SetToolTip(InfoLabel, "Пр - противопоказания, О - ограничения, Д - дозировка. Пд - побочные действия");
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        /// <summary>
        /// Adds the related paths to the collection for this form's data path, so these attributes
        /// arrive with the event. Without them, the tooltips and the open handler would read
        /// attributes that were never fetched.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            var cl = result.GetCollection(DataPath);
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.siaMinMaxDosa));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.siaRestrictions));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.siaSideEffects));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.siaContraindications));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipMedicationForms));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipCMnn));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.siaDose));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.siaDose));
            // These paths go one level deeper, through the component's destination, to reach its
            // reception scheme, frequency and number.
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipDestination, DESTINATION.siaSchemeReception));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipDestination, DESTINATION.siaFrequency));
            cl.Add(new Path(AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipDestination, DESTINATION.siaNumberMake));
            return result;
        }

        private void ElementsDataGrid_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Row index -1 is the column header row, which has no bound item.
            if (e.RowIndex == -1)
                return;

            switch (e.ColumnIndex)
            {
                // Column 4 is the contraindications icon. Cases 5, 6 and 7 follow the order in
                // which the image columns were added, so reordering the columns in
                // CustomInitControls would attach the wrong text to each icon.
                case 4:
                    var mzObject = ElementsDataGrid.Rows[e.RowIndex].DataBoundItem as DESTINATION_COMPONENTS;
                    // A row whose item is not a DESTINATION_COMPONENTS gets no tooltip. Returning
                    // leaves ToolTipText unchanged.
                    if (mzObject == null)
                        return;
                    e.ToolTipText = string.Format("Противопоказания: {0}",  mzObject.GetAttributeAsString(DESTINATION_COMPONENTS.siaContraindications));
                    break;
                case 5:
                    var mzObject2 = ElementsDataGrid.Rows[e.RowIndex].DataBoundItem as DESTINATION_COMPONENTS;
                    if (mzObject2 == null)
                        return;
                    e.ToolTipText = string.Format("Ограничения к применению: {0}", mzObject2.GetAttributeAsString(DESTINATION_COMPONENTS.siaRestrictions));
                    break;
                case 6:
                    var mzObject3 = ElementsDataGrid.Rows[e.RowIndex].DataBoundItem as DESTINATION_COMPONENTS;
                    if (mzObject3 == null)
                        return;
                    e.ToolTipText = string.Format("Дозировка: {0}", mzObject3.GetAttributeAsString(DESTINATION_COMPONENTS.siaMinMaxDosa));
                    break;
                case 7:
                    var mzObject4 = ElementsDataGrid.Rows[e.RowIndex].DataBoundItem as DESTINATION_COMPONENTS;
                    if (mzObject4 == null)
                        return;
                    e.ToolTipText = string.Format("Побочные эфекты: {0}", mzObject4.GetAttributeAsString(DESTINATION_COMPONENTS.siaSideEffects));
                    break;
            }
        }

        /// <summary>
        /// Replaces a cell's default new-row value with its column's icon, chosen by column name.
        /// Cells of non-image columns, and image cells that already hold another value, are left as
        /// they are.
        /// </summary>
        private void ElementsDataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = ElementsDataGrid[e.ColumnIndex, e.RowIndex] as DataGridViewImageCell;
            if (cell != null && cell.Value == cell.DefaultNewRowValue)
            {
                switch (cell.OwningColumn.Name)
                {
                    case "Contraindications":
                        cell.Value = Resources.Contraindications;
                        break;
                    case "Restrictions":
                        cell.Value = Resources.Restrictions;
                        break;
                    case "Dosa":
                        cell.Value = Resources.Dosa;
                        break;
                    case "SideEffects":
                        cell.Value = Resources.SideEffects;
                        break;
                }
            }
        }

        /// <summary>
        /// Сохранение случая
        /// </summary>
        /// <returns></returns>
        private bool SaveEvent()
        {
            // IsModified(true) is combined with the form's own dirty flag, so either a change in
            // the event's data or a pending edit on the form triggers the prompt.
            if (EventBase.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущий случай заболевания.\n\rСохранить данные?", "Сохранение случая", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If saving fails, the method returns false and the caller does not continue.
                    if (!DoSave())
                        return false;
                }
                else
                {
                    // Declining to save also returns false, so the caller's action is dropped
                    // rather than run against unsaved data.
                    return false;
                }
            }
            // An unmodified event needs no save and passes straight through.
            return true;
        }

        private void ElementsDataGrid_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The row opens only after any pending changes are saved. Otherwise nothing happens
            // and the event arguments are left untouched.
            if (SaveEvent())
            {
                var mz = ElementsDataGrid.SelectedObject as DESTINATION_COMPONENTS;
                if (mz != null)
                {
                    // A clone of the destination is passed to the opened form, not the instance
                    // held by this grid.
                    PriteTra.Processes.UI.OpenFormProcess.Create(mz.Destination.Clone(), true).Run();
                    // The refresh reloads the grid so it reflects changes made through the opened
                    // form.
                    DoRefresh();
                }  
            }
        }      
    }
}
