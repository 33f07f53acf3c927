/*
 * Edits the diagnosis section of a CDA_SECTION_DGN_RENMEZO object. A list shows the CdaDgnAkeneos
 * children whose DgnType is 0, and two buttons add, edit or remove the final diagnosis read from
 * the sipCdaFinalDgnRenmezo attribute. Each add or edit works on a clone, either of the whole
 * section or of the existing diagnosis, and merges it back with Overwrite only when
 * OpenFormProcess.Run returns an object of the expected type. RefreshData keeps the button text
 * and the enabled state of delete in step with whether a final diagnosis exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Processes;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление объекта "CDA_SECTION_DGN_RENMEZO" (со всеми вложенными классами),
    /// </summary>
    public class CdaSectionDgnMatherinityEpicrisisRenmezoForm : AKUZDataForm
    {
        #region  Поля
        private IContainer components;
        private Label CdaDgnAkeneosLabel;
        private Label label1;
        private GlassButton AddFinalDgnButton;
        private GlassButton DeleteFinalDgnButton;
        private VCLibListView CdaDgnAkeneosVcLibListView;
        private ColumnHeader columnHeader1;
        #endregion

        #region  Свойства
        /// <summary>
        /// Every handler reads the section through this cast, so a bound object of another non-null
        /// type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
        {
            get { return (CDA_SECTION_DGN_RENMEZO)DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы
        public CdaSectionDgnMatherinityEpicrisisRenmezoForm()
        {
            InitializeComponent();

            ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
        }

        #endregion

        #region  Методы
        protected override void CustomInitControls()
        {
            // The list is bound to CdaDgnAkeneos and keeps only items with DgnType 0, read through
            // the AKUZ.CDA_FINAL_DGN_RENMEZO step. Its one column shows siaNameEHR, reached
            // through the sipEhrRusApke6ar2v5 reference.
            CdaDgnAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos));
            CdaDgnAkeneosVcLibListView.ViewFilter =
                new PriteTra.Expression.Criterion(
                    new PriteTra.Expression.Path(
                        new PriteTra.Expression.StepAs("AKUZ.CDA_FINAL_DGN_RENMEZO"), CDA_FINAL_DGN_RENMEZO.sichDgnType),
                    new PriteTra.Expression.ConstOperand(0));
            CdaDgnAkeneosVcLibListView.Attributes = new PriteTra.Expression.PathsList(
               new PriteTra.Expression.Path(
                  new PriteTra.Expression.ILexem[] { CDA_DGN_RENMEZO.sipEhrRusApke6ar2v5, EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR }));

            Connect(CdaDgnAkeneosVcLibListView);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

            // RefreshData and both button handlers read this attribute, so its path is added to
            // whatever the base class asks for in this context.
            res.Add(new Path(CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo));

            return res;
        }

        public override void RefreshData()
        {
            // With a final diagnosis present, the add button reads "Изменить" and delete is
            // enabled. Otherwise it reads "Добавить" and delete stays disabled, so the delete
            // handler cannot be clicked while the attribute holds no diagnosis.
            if (CdaSectionDgnRenmezo.GetAttribute(CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo)
                is AKUZ.Entities.CDA_FINAL_DGN_RENMEZO)
            {
                AddFinalDgnButton.Text = "Изменить";
                DeleteFinalDgnButton.Enabled = true;
            }
            else
            {
                AddFinalDgnButton.Text = "Добавить";
                DeleteFinalDgnButton.Enabled = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// This context name is passed to OpenFormProcess.Run only when a new final diagnosis is
        /// created; editing an existing one passes null.
        /// </summary>
        public const string FinalDgnContext = "FinalDgnContext ";

        private void AddFinalDgnButton_Click(object sender, EventArgs e)
        {
            CDA_FINAL_DGN_RENMEZO finalDgn = (CDA_FINAL_DGN_RENMEZO)CdaSectionDgnRenmezo.GetAttribute(CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo);
            if (finalDgn == null)
            {
                // The new diagnosis is built inside a cloned section, so if Run returns null the
                // clone is dropped and the bound section is untouched.
                CDA_SECTION_DGN_RENMEZO section = (CDA_SECTION_DGN_RENMEZO)CdaSectionDgnRenmezo.Clone();

                // The instance comes from the clone's Apartment and joins the clone's collection.
                // Unlike the list's add handler, this path leaves DgnType unset.
                CDA_FINAL_DGN_RENMEZO newDgn = (CDA_FINAL_DGN_RENMEZO)section.Apartment.GetInstance("AKUZ.CDA_FINAL_DGN_RENMEZO", true);
                section.CdaDgnAkeneos.AddChild(newDgn);
                
                newDgn = OpenFormProcess.Run(newDgn, true, FinalDgnContext, this,
                            new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo)) as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
                if (newDgn != null)
                {
                    // Merging the clone carries the new child into the live section. RefreshData
                    // then switches the buttons to the edit state before SetDirty.
                    CdaSectionDgnRenmezo.MergeFrom(section, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    
                    RefreshData();
                    SetDirty();
                }
            }
            else
            {
                // An existing diagnosis is edited through its clone and merged back into finalDgn
                // itself. The button state cannot change on this path, so RefreshData is not
                // called.
                CDA_FINAL_DGN_RENMEZO clone = (CDA_FINAL_DGN_RENMEZO)finalDgn.Clone();

                clone = OpenFormProcess.Run(clone, true, null, this,
                            new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo)) as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
                if (clone != null)
                {
                    finalDgn.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);

                    SetDirty();
                }
            }
        }

        private void DeleteFinalDgnButton_Click(object sender, EventArgs e)
        {
            // Removes the object held in the attribute from CdaDgnAkeneos, then refreshes so the
            // buttons follow the attribute's new value.
            CdaSectionDgnRenmezo.CdaDgnAkeneos.Remove((CDA_DGN_RENMEZO)CdaSectionDgnRenmezo.GetAttribute(
                CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo));
            RefreshData();

            SetDirty();
        }

        private void CdaDgnAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // This uses the same clone-and-merge steps as the add button. Here DgnType is set to 0
            // so the new item passes this list's filter, and on success only the list view is
            // refreshed.
            CDA_SECTION_DGN_RENMEZO section = (CDA_SECTION_DGN_RENMEZO)CdaSectionDgnRenmezo.Clone();

            CDA_FINAL_DGN_RENMEZO newDgn = (CDA_FINAL_DGN_RENMEZO)section.Apartment.GetInstance("AKUZ.CDA_FINAL_DGN_RENMEZO", true);
            newDgn.DgnType.Value = 0;
            section.CdaDgnAkeneos.AddChild(newDgn);
            
            newDgn = OpenFormProcess.Run(newDgn, true, null, this,
                  new PriteTra.Expression.Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos)) as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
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
            // The components container is disposed only when disposing is true, but base.Dispose
            // runs in both cases.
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
            this.AddFinalDgnButton = new PriteTra.UI.GlassButton();
            this.DeleteFinalDgnButton = new PriteTra.UI.GlassButton();
            this.CdaDgnAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnAkeneosLabel
            // 
            this.CdaDgnAkeneosLabel.AutoSize = true;
            this.CdaDgnAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnAkeneosLabel.Location = new System.Drawing.Point(3, 3);
            this.CdaDgnAkeneosLabel.Name = "CdaDgnAkeneosLabel";
            this.CdaDgnAkeneosLabel.Size = new System.Drawing.Size(155, 13);
            this.CdaDgnAkeneosLabel.TabIndex = 4;
            this.CdaDgnAkeneosLabel.Text = "Предварительные диагнозы:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Заключительный диагноз:";
            // 
            // AddFinalDgnButton
            // 
            this.AddFinalDgnButton.BackColor = System.Drawing.Color.White;
            this.AddFinalDgnButton.CornerRadius = 1;
            this.AddFinalDgnButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddFinalDgnButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.AddFinalDgnButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.AddFinalDgnButton.Location = new System.Drawing.Point(164, 129);
            this.AddFinalDgnButton.Name = "AddFinalDgnButton";
            this.AddFinalDgnButton.Size = new System.Drawing.Size(75, 23);
            this.AddFinalDgnButton.TabIndex = 1;
            this.AddFinalDgnButton.Tag = "";
            this.AddFinalDgnButton.Text = "Добавить";
            this.AddFinalDgnButton.Click += new System.EventHandler(this.AddFinalDgnButton_Click);
            // 
            // DeleteFinalDgnButton
            // 
            this.DeleteFinalDgnButton.BackColor = System.Drawing.Color.White;
            this.DeleteFinalDgnButton.CornerRadius = 1;
            this.DeleteFinalDgnButton.Enabled = false;
            this.DeleteFinalDgnButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteFinalDgnButton.Location = new System.Drawing.Point(244, 129);
            this.DeleteFinalDgnButton.Name = "DeleteFinalDgnButton";
            this.DeleteFinalDgnButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteFinalDgnButton.TabIndex = 2;
            this.DeleteFinalDgnButton.Click += new System.EventHandler(this.DeleteFinalDgnButton_Click);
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
            this.CdaDgnAkeneosVcLibListView.Location = new System.Drawing.Point(164, 3);
            this.CdaDgnAkeneosVcLibListView.MultiSelect = false;
            this.CdaDgnAkeneosVcLibListView.Name = "CdaDgnAkeneosVcLibListView";
            this.CdaDgnAkeneosVcLibListView.SelectedObject = null;
            this.CdaDgnAkeneosVcLibListView.Size = new System.Drawing.Size(323, 120);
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
            this.columnHeader1.Width = 180;
            // 
            // CdaSectionDgnMatherinityEpicrisisRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDgnAkeneosVcLibListView);
            this.Controls.Add(this.AddFinalDgnButton);
            this.Controls.Add(this.DeleteFinalDgnButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaDgnAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 158);
            this.MinimumSize = new System.Drawing.Size(490, 158);
            this.Name = "CdaSectionDgnMatherinityEpicrisisRenmezoForm";
            this.Size = new System.Drawing.Size(490, 158);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #endregion
    }
}
