/*
 * Shows the current contract's template files in a grid so the user can tick which ones to print
 * and set how many copies of each. CustomInitControls binds the grid to the contract's
 * template-file child list and adds its columns. Only the print tick box and the count column can
 * be edited. RefreshData sorts that child list by priority before the base refresh redraws it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VCLib.Client.ClassFactory;
using PriteTra.Client.ClassFactory;
using PriteTra.Common.Collections;
using VCLib.CrudEvents;
using VCLib.CrudEvents.ChangeData;
using VCLib.UI;
using VCLib.Client;
using PriteTra.CrudEvents;
using PriteTra.CrudEvents.Event_Arguments;

namespace AKUZ.Client
{
    public class PrintContractFilesForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcDataGridView ContractTemplateFilesDbcDataGrid;
        private System.Windows.Forms.Label label1;

        public PrintContractFilesForm()
        {
            InitializeComponent();
        }

        public override string Caption => "Печать документов";

        /// <summary>
        /// Direct cast, so the object at the form's data path must be a PHYSICAL_CONTRACT. Any
        /// other type throws InvalidCastException on first use.
        /// </summary>
        private Entities.PHYSICAL_CONTRACT Contract => (Entities.PHYSICAL_CONTRACT)DataObjectAtPath;

        protected override void CustomInitControls()
        {
            // The grid only edits flags on the existing template files, so rows can't be added or
            // removed.
            ContractTemplateFilesDbcDataGrid.CanAddObjects = false;
            ContractTemplateFilesDbcDataGrid.CanDeleteObjects = false;
            ContractTemplateFilesDbcDataGrid.SetDataPath(
                new Path(Entities.PAID_SERVICE_CONTRACT.sicContractTemplateFiles));
            // The tick-box column reads and writes the same siaPrint attribute, which is passed as
            // both of its paths.
            ContractTemplateFilesDbcDataGrid.Columns.Add(new DbcCheckedDataGridViewColumn(new Path(Entities.CONTRACT_TEMPLATE_FILE.siaPrint),
                new Path(Entities.CONTRACT_TEMPLATE_FILE.siaPrint))
                {HeaderText = "Печать", Width = 50});
            ContractTemplateFilesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VCLib.Entities.FILE.siaFileDescription))
                {HeaderText = "Описание", Width = 160, ReadOnly = true});
            ContractTemplateFilesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.CONTRACT_TEMPLATE_FILE.sichDocType))
                {HeaderText = "Тип", Width = 90, ReadOnly = true});
            // A two-step path that follows the file's report format reference and shows that
            // format's name.
            ContractTemplateFilesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.CONTRACT_TEMPLATE_FILE.sipReportFileFormat, VCLib.Entities.ReportFileFormat.siaName))
                { HeaderText = "Формат", Width = 60, ReadOnly = true });
            ContractTemplateFilesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(
                new Path(Entities.CONTRACT_TEMPLATE_FILE.siaPriority))
                {HeaderText = "Приоритет", Width = 65, ReadOnly = true});
            // Left editable, unlike the columns above, so the user can change the count.
            ContractTemplateFilesDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(
                new Path(Entities.CONTRACT_TEMPLATE_FILE.siaCount))
                {HeaderText = "Кол-во", Width = 45});
            // Columns must be added before connecting, so the connected grid already has its full
            // layout.
            Connect(ContractTemplateFilesDbcDataGrid);
        }

        /// <summary>
        /// Returns an empty collection, so the form asks for no attributes to be loaded beforehand.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            return new PathsCollection();
        }

        /// <summary>
        /// Sorts the child list in place by ascending priority before the base refresh, so the grid
        /// shows rows in priority order.
        /// </summary>
        public override void RefreshData()
        {
            ((ChildList)Contract.GetAttribute(new Path(Entities.PAID_SERVICE_CONTRACT.sicContractTemplateFiles)))
                .Sort(new PathsList(new Path(Entities.CONTRACT_TEMPLATE_FILE.siaPriority)));
            base.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintContractFilesForm));
            ContractTemplateFilesDbcDataGrid = new PriteTra.UI.DbcDataGridView();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ContractTemplateFilesDbcDataGrid)).BeginInit();
            SuspendLayout();
            // 
            // ContractTemplateFilesDbcDataGrid
            // 
            ContractTemplateFilesDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ContractTemplateFilesDbcDataGrid.DataMember = "";
            ContractTemplateFilesDbcDataGrid.ForceReadOnly = false;
            ContractTemplateFilesDbcDataGrid.Location = new System.Drawing.Point(3, 35);
            ContractTemplateFilesDbcDataGrid.Name = "ContractTemplateFilesDbcDataGrid";
            ContractTemplateFilesDbcDataGrid.ParentControl = null;
            ContractTemplateFilesDbcDataGrid.Size = new System.Drawing.Size(526, 315);
            ContractTemplateFilesDbcDataGrid.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(222, 13);
            label1.TabIndex = 0;
            label1.Text = "Отметьте галочкой документы для печати";
            // 
            // PrintContractFilesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label1);
            Controls.Add(ContractTemplateFilesDbcDataGrid);
            MaximumSize = new System.Drawing.Size(532, 353);
            MinimumSize = new System.Drawing.Size(532, 353);
            Name = "PrintContractFilesForm";
            Size = new System.Drawing.Size(532, 353);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ContractTemplateFilesDbcDataGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
