/*
 * Edits a CDA_SECTION_DGN_RENMEZO section whose preliminary and final diagnoses share one
 * CdaDgnAkeneos collection, shown in two list views that are split by exact object type. Both
 * lists read the same collection, so the list an item appears in depends only on the type it was
 * created as. Each list's add handler clones the section and creates the matching diagnosis type
 * in the clone's Apartment. It then attaches the diagnosis to the clone's collection and opens it
 * with OpenFormProcess.Run. Only a result of the expected type causes an Overwrite merge back into
 * the bound section, SetDirty and a refresh of that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Processes;
using PriteTra.Expression;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление объекта "CDA_SECTION_DGN_RENMEZO" (со всеми вложенными классами),
    /// которое содержит диагнозы КАС
    /// </summary>
    public class CdaSectionDgnNorviNexForm : AKUZDataForm
    {
        #region  Поля
        private IContainer components;
        private Label CdaDgnAkeneosLabel;
        private Label label1;
        private VCLibListView CdaDgnAkeneosVcLibListView;
        private VCLibListView CdaFinalDgnAkeneosVcLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;

        #endregion

        #region  Свойства
        /// <summary>
        /// This cast is the single access point to the bound section; a bound object of another
        /// non-null type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
        {
            get { return (CDA_SECTION_DGN_RENMEZO)DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы
        public CdaSectionDgnNorviNexForm()
        {
            InitializeComponent();

            ValidationContext = new CdaNorviNexValidationContext();
        }

        #endregion

        #region  Методы
        protected override void CustomInitControls()
        {
            // The preliminary list is bound to CdaDgnAkeneos and shows siaNameEHR, reached through
            // the sipEhrRusApke6ar2v5 reference.
            CdaDgnAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos));
            CdaDgnAkeneosVcLibListView.Attributes = new PriteTra.Expression.PathsList(
               new PriteTra.Expression.Path(
                  new PriteTra.Expression.ILexem[] { CDA_DGN_RENMEZO.sipEhrRusApke6ar2v5, EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR }));
            // Only records of type CDA_DGN_COMMON_RENMEZO appear in the preliminary list.
            CdaDgnAkeneosVcLibListView.ViewFilter =
               new PriteTra.Expression.Criterion(
                  PriteTra.Common.BaseObject.SSObjectTypeID,
                  new PriteTra.Expression.ConstOperand(
                     PriteTra.Common.BaseObject.GetObjectDescription(
                     "AKUZ.CDA_DGN_COMMON_RENMEZO").Index));
            Connect(CdaDgnAkeneosVcLibListView);

            // The final list uses the same collection and column, and only its type filter
            // differs. An item of either diagnosis type therefore appears in just one of the two
            // lists.
            CdaFinalDgnAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos));
            CdaFinalDgnAkeneosVcLibListView.Attributes = new PriteTra.Expression.PathsList(
               new PriteTra.Expression.Path(
                  new PriteTra.Expression.ILexem[] { CDA_DGN_RENMEZO.sipEhrRusApke6ar2v5, EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR }));
            // Only records of type CDA_FINAL_DGN_RENMEZO appear in the final list.
            CdaFinalDgnAkeneosVcLibListView.ViewFilter =
               new PriteTra.Expression.Criterion(
                  PriteTra.Common.BaseObject.SSObjectTypeID,
                  new PriteTra.Expression.ConstOperand(
                     PriteTra.Common.BaseObject.GetObjectDescription(
                     "AKUZ.CDA_FINAL_DGN_RENMEZO").Index));
            Connect(CdaFinalDgnAkeneosVcLibListView);
        }

        private void CdaFinalDgnAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new final diagnosis is built in a cloned section, so a null from Run drops the
            // clone and leaves the bound data unchanged.
            CDA_SECTION_DGN_RENMEZO section = (CDA_SECTION_DGN_RENMEZO)CdaSectionDgnRenmezo.Clone();

            CDA_FINAL_DGN_RENMEZO newDgn = (CDA_FINAL_DGN_RENMEZO)section.Apartment.GetInstance("AKUZ.CDA_FINAL_DGN_RENMEZO", true);
            // Diagnoses created from this list get DgnType 1, but the list shows them because of
            // their object type, not because of this value.
            newDgn.DgnType.Value = 1;
            section.CdaDgnAkeneos.AddChild(newDgn);
            
            newDgn = OpenFormProcess.Run(newDgn, true, null, this,
                  new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos)) as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
            if (newDgn != null)
            {
                // The whole cloned section is merged with Overwrite, which carries the new child
                // into the live collection; after SetDirty only the final list is refreshed.
                CdaSectionDgnRenmezo.MergeFrom(section, PriteTra.Common.MergeOverwriteMode.Overwrite, null);

                SetDirty();
                CdaFinalDgnAkeneosVcLibListView.RefreshData();
            }
        }

        private void CdaDgnAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // A preliminary diagnosis follows the same steps, with no DgnType assigned. The result
            // goes through an "as" cast, so either a null or an object of another type skips the
            // merge.
            CDA_SECTION_DGN_RENMEZO section = (CDA_SECTION_DGN_RENMEZO)CdaSectionDgnRenmezo.Clone();
            
            CDA_DGN_COMMON_RENMEZO newDgn = (CDA_DGN_COMMON_RENMEZO)section.Apartment.GetInstance("AKUZ.CDA_DGN_COMMON_RENMEZO", true);
            section.CdaDgnAkeneos.AddChild(newDgn);

            newDgn = OpenFormProcess.Run(newDgn, true, null, this,
                  new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos)) as AKUZ.Entities.CDA_DGN_COMMON_RENMEZO;
            if (newDgn != null)
            {
                CdaSectionDgnRenmezo.MergeFrom(section, PriteTra.Common.MergeOverwriteMode.Overwrite, null);

                SetDirty();
                CdaDgnAkeneosVcLibListView.RefreshData();
            }
        }



        /// <summary>
        /// Очистка используемых ресурсов
        /// </summary>
        /// <param name="disposing">true, если управляемый ресурс должен быть освобожден; false В противном случае</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, but base.Dispose
            // runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaDgnAkeneosLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaDgnAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CdaFinalDgnAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnAkeneosLabel
            // 
            this.CdaDgnAkeneosLabel.AutoSize = true;
            this.CdaDgnAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnAkeneosLabel.Location = new System.Drawing.Point(3, 53);
            this.CdaDgnAkeneosLabel.Name = "CdaDgnAkeneosLabel";
            this.CdaDgnAkeneosLabel.Size = new System.Drawing.Size(155, 13);
            this.CdaDgnAkeneosLabel.TabIndex = 4;
            this.CdaDgnAkeneosLabel.Text = "Предварительные диагнозы:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Заключительные диагнозы:";
            // 
            // CdaDgnAkeneosVcLibListView
            // 
            this.CdaDgnAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaDgnAkeneosVcLibListView.FullRowSelect = true;
            this.CdaDgnAkeneosVcLibListView.GridLines = true;
            this.CdaDgnAkeneosVcLibListView.HideSelection = false;
            this.CdaDgnAkeneosVcLibListView.Location = new System.Drawing.Point(203, 3);
            this.CdaDgnAkeneosVcLibListView.MultiSelect = false;
            this.CdaDgnAkeneosVcLibListView.Name = "CdaDgnAkeneosVcLibListView";
            this.CdaDgnAkeneosVcLibListView.SelectedObject = null;
            this.CdaDgnAkeneosVcLibListView.Size = new System.Drawing.Size(456, 120);
            this.CdaDgnAkeneosVcLibListView.StyleType = null;
            this.CdaDgnAkeneosVcLibListView.TabIndex = 0;
            this.CdaDgnAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnAkeneosVcLibListView.ViewFilter = null;
            this.CdaDgnAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDgnAkeneosVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Степень обоснованности";
            // 
            // CdaFinalDgnAkeneosVcLibListView
            // 
            this.CdaFinalDgnAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaFinalDgnAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaFinalDgnAkeneosVcLibListView.FullRowSelect = true;
            this.CdaFinalDgnAkeneosVcLibListView.GridLines = true;
            this.CdaFinalDgnAkeneosVcLibListView.HideSelection = false;
            this.CdaFinalDgnAkeneosVcLibListView.Location = new System.Drawing.Point(203, 129);
            this.CdaFinalDgnAkeneosVcLibListView.MultiSelect = false;
            this.CdaFinalDgnAkeneosVcLibListView.Name = "CdaFinalDgnAkeneosVcLibListView";
            this.CdaFinalDgnAkeneosVcLibListView.SelectedObject = null;
            this.CdaFinalDgnAkeneosVcLibListView.Size = new System.Drawing.Size(456, 120);
            this.CdaFinalDgnAkeneosVcLibListView.StyleType = null;
            this.CdaFinalDgnAkeneosVcLibListView.TabIndex = 1;
            this.CdaFinalDgnAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaFinalDgnAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaFinalDgnAkeneosVcLibListView.ViewFilter = null;
            this.CdaFinalDgnAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaFinalDgnAkeneosVcLibListView_OnAdd);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Степень обоснованности";
            // 
            // CdaSectionDgnNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaFinalDgnAkeneosVcLibListView);
            this.Controls.Add(this.CdaDgnAkeneosVcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaDgnAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 252);
            this.MinimumSize = new System.Drawing.Size(663, 252);
            this.Name = "CdaSectionDgnNorviNexForm";
            this.Size = new System.Drawing.Size(663, 252);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #endregion
    }
}
