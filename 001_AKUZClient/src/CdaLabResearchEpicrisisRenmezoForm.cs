/*
 * Edits one CDA_LAB_RESEARCH_EPICRISIS_RENMEZO object. The conclusion text, the date and the group
 * list are bound to the object's attributes, while the author reference is handled by hand through
 * two buttons. CustomInitControls binds the controls. RefreshData sets the author buttons from
 * whether an author exists and then hands over to the base refresh. Both author handlers edit a
 * clone and merge it back only when the editor returns an object; every change calls SetDirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
    public class CdaLabResearchEpicrisisRenmezoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibDateBox NoteSetDateVCLibDateBox;
        private System.Windows.Forms.Label CommonConclusionLabel;
        private System.Windows.Forms.Label NoteSetDateLabel;
        private System.Windows.Forms.Label CdaExecutorRenmezoLabel;
        private System.Windows.Forms.Label CdaLabGroupAkeneosLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private VCLibListView CdaLabGroupAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DbcTextBox CommonConclusionDbcTextBox;
        private GlassButton ExecutorButtonDelete;
        private GlassButton ExecutorButtonAdd;

        // параметр для быстрого доступа к данному объекту
        private CDA_LAB_RESEARCH_EPICRISIS_RENMEZO CdaLabResearchEpicrisisRenmezo
        {
            get
            {
                // The cast throws if the bound object is not CDA_LAB_RESEARCH_EPICRISIS_RENMEZO;
                // the form must only be opened on that type.
                return (CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)DataObjectAtPath;
            }
        }

        // конструктор формы
        public CdaLabResearchEpicrisisRenmezoForm()
        {
            InitializeComponent();
        }

        // привязываем контролы
        protected override void CustomInitControls ()
        {
            // однотипные поля
            CommonConclusionDbcTextBox.SetDataPath(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.siaCommonConclusion);
            Connect(CommonConclusionDbcTextBox);
            NoteSetDateVCLibDateBox.SetDataPath(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.siaNoteSetDate);
            Connect(NoteSetDateVCLibDateBox);
            CdaLabGroupAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.sicCdaLabGroupAkeneos));
            // The list shows one attribute of each group item, siaStudiesGroup, under its single
            // column header.
            CdaLabGroupAkeneosVcLibListView.Attributes =new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(CDA_LAB_GROUP_RENMEZO.siaStudiesGroup));
            Connect(CdaLabGroupAkeneosVcLibListView);
        }


        // обновление содержимого контролов формы
        public override void RefreshData()
        {
            // автор
            if (CdaLabResearchEpicrisisRenmezo.CdaExecutorRenmezo != null)
            {
                // With an author present the add button becomes an edit button, and delete is
                // allowed; with no author it reverts to add and delete is blocked.
                ExecutorButtonAdd.Text = "Изменить";
                ExecutorButtonDelete.Enabled = true;
            }
            else
            {
                ExecutorButtonAdd.Text = "Добавить";
                ExecutorButtonDelete.Enabled = false;
            }

            // The button state is set before the base refresh.
            base.RefreshData ();
        }

        // функция, вызываемая кнопкой Изменить/Добавить в разделе Автор/Эксперт
        private void ExecutorButtonAdd_Click(object sender, EventArgs e)
        {
            if (CdaLabResearchEpicrisisRenmezo.CdaExecutorRenmezo == null)
            {
                // The new author is built on a clone, so a cancelled editor leaves the bound
                // object untouched.
                CDA_LAB_RESEARCH_EPICRISIS_RENMEZO probe = (CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)CdaLabResearchEpicrisisRenmezo.Clone();

                // The new executor comes from the clone's Apartment by type name and is passed
                // straight into the editor.
                probe.CdaExecutorRenmezo = probe.Apartment.GetInstance("AKUZ.CDA_EXECUTOR_RENMEZO", true) as CDA_EXECUTOR_RENMEZO;
                // The result is cast with "as", so a null or wrongly typed result is treated as
                // cancelled and nothing is merged.
                probe.CdaExecutorRenmezo = OpenFormProcess.Run(probe.CdaExecutorRenmezo, true, null, this, new PriteTra.Expression.Path(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.sipCdaExecutorRenmezo)) as CDA_EXECUTOR_RENMEZO;

                if (probe.CdaExecutorRenmezo != null)
                {
                    // Overwrite mode copies the clone, now holding the new author, over the bound
                    // object.
                    CdaLabResearchEpicrisisRenmezo.MergeFrom(probe, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    // Calls this override, so the button caption and delete state follow the new
                    // author.
                    RefreshData();
                }
            }
            else
            {
                // The existing author is edited as a clone so that cancelling discards the
                // changes.
                CDA_EXECUTOR_RENMEZO executor = (CDA_EXECUTOR_RENMEZO)CdaLabResearchEpicrisisRenmezo.CdaExecutorRenmezo.Clone();
                executor = OpenFormProcess.Run(executor, true, null, this, new PriteTra.Expression.Path(CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.sipCdaExecutorRenmezo)) as CDA_EXECUTOR_RENMEZO;
                if (executor != null)
                {
                    // Changes are merged into the existing author object rather than replacing the
                    // reference. No refresh follows, since an author still exists and the buttons
                    // already show the edit state.
                    CdaLabResearchEpicrisisRenmezo.CdaExecutorRenmezo.MergeFrom(executor, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                }
            }
        }

        // кнопка удаления автора
        private void ExecutorButtonDelete_Click(object sender, EventArgs e)
        {
            // Removing the author only clears the reference; the refresh below updates the
            // button caption and delete state.
            CdaLabResearchEpicrisisRenmezo.CdaExecutorRenmezo = null;
            SetDirty();
            RefreshData();
        }


        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The base form's errorProvider is wrapped in BeginInit/EndInit, and
        /// delete starts disabled, which matches the no-author state until RefreshData runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaLabResearchEpicrisisRenmezoForm));
            this.CommonConclusionLabel = new System.Windows.Forms.Label();
            this.NoteSetDateLabel = new System.Windows.Forms.Label();
            this.CdaExecutorRenmezoLabel = new System.Windows.Forms.Label();
            this.CdaLabGroupAkeneosLabel = new System.Windows.Forms.Label();
            this.CommonConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NoteSetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ExecutorButtonDelete = new PriteTra.UI.GlassButton();
            this.ExecutorButtonAdd = new PriteTra.UI.GlassButton();
            this.CdaLabGroupAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommonConclusionLabel
            // 
            this.CommonConclusionLabel.AutoSize = true;
            this.CommonConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommonConclusionLabel.Location = new System.Drawing.Point(2, 19);
            this.CommonConclusionLabel.Name = "CommonConclusionLabel";
            this.CommonConclusionLabel.Size = new System.Drawing.Size(145, 13);
            this.CommonConclusionLabel.TabIndex = 2;
            this.CommonConclusionLabel.Text = "Текст общего заключения:";
            // 
            // NoteSetDateLabel
            // 
            this.NoteSetDateLabel.AutoSize = true;
            this.NoteSetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteSetDateLabel.Location = new System.Drawing.Point(2, 75);
            this.NoteSetDateLabel.Name = "NoteSetDateLabel";
            this.NoteSetDateLabel.Size = new System.Drawing.Size(173, 13);
            this.NoteSetDateLabel.TabIndex = 4;
            this.NoteSetDateLabel.Text = "Дата установления заключения:";
            // 
            // CdaExecutorRenmezoLabel
            // 
            this.CdaExecutorRenmezoLabel.AutoSize = true;
            this.CdaExecutorRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorRenmezoLabel.Location = new System.Drawing.Point(2, 106);
            this.CdaExecutorRenmezoLabel.Name = "CdaExecutorRenmezoLabel";
            this.CdaExecutorRenmezoLabel.Size = new System.Drawing.Size(104, 13);
            this.CdaExecutorRenmezoLabel.TabIndex = 6;
            this.CdaExecutorRenmezoLabel.Text = "Автор заключения:";
            // 
            // CdaLabGroupAkeneosLabel
            // 
            this.CdaLabGroupAkeneosLabel.AutoSize = true;
            this.CdaLabGroupAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLabGroupAkeneosLabel.Location = new System.Drawing.Point(5, 57);
            this.CdaLabGroupAkeneosLabel.Name = "CdaLabGroupAkeneosLabel";
            this.CdaLabGroupAkeneosLabel.Size = new System.Drawing.Size(269, 13);
            this.CdaLabGroupAkeneosLabel.TabIndex = 10;
            this.CdaLabGroupAkeneosLabel.Text = "Группы показателей лабораторного исследования:";
            // 
            // CommonConclusionDbcTextBox
            // 
            this.CommonConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommonConclusionDbcTextBox.Location = new System.Drawing.Point(181, 19);
            this.CommonConclusionDbcTextBox.Multiline = true;
            this.CommonConclusionDbcTextBox.Name = "CommonConclusionDbcTextBox";
            this.CommonConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommonConclusionDbcTextBox.Size = new System.Drawing.Size(377, 50);
            this.CommonConclusionDbcTextBox.TabIndex = 0;
            // 
            // NoteSetDateVCLibDateBox
            // 
            this.NoteSetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NoteSetDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.NoteSetDateVCLibDateBox.Location = new System.Drawing.Point(181, 75);
            this.NoteSetDateVCLibDateBox.Name = "NoteSetDateVCLibDateBox";
            this.NoteSetDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.NoteSetDateVCLibDateBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.ExecutorButtonDelete);
            this.groupBox1.Controls.Add(this.ExecutorButtonAdd);
            this.groupBox1.Controls.Add(this.CommonConclusionLabel);
            this.groupBox1.Controls.Add(this.CommonConclusionDbcTextBox);
            this.groupBox1.Controls.Add(this.CdaExecutorRenmezoLabel);
            this.groupBox1.Controls.Add(this.NoteSetDateLabel);
            this.groupBox1.Controls.Add(this.NoteSetDateVCLibDateBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(565, 130);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Общее заключение";
            // 
            // ExecutorButtonDelete
            // 
            this.ExecutorButtonDelete.BackColor = System.Drawing.Color.White;
            this.ExecutorButtonDelete.CornerRadius = 1;
            this.ExecutorButtonDelete.Enabled = false;
            this.ExecutorButtonDelete.Image = ((System.Drawing.Image)(AKUZ.Client.Properties.Resources.delete1));
            this.ExecutorButtonDelete.Location = new System.Drawing.Point(271, 101);
            this.ExecutorButtonDelete.Name = "ExecutorButtonDelete";
            this.ExecutorButtonDelete.Size = new System.Drawing.Size(30, 23);
            this.ExecutorButtonDelete.TabIndex = 3;
            this.ExecutorButtonDelete.Click += new System.EventHandler(this.ExecutorButtonDelete_Click);
            // 
            // ExecutorButtonAdd
            // 
            this.ExecutorButtonAdd.BackColor = System.Drawing.Color.White;
            this.ExecutorButtonAdd.CornerRadius = 1;
            this.ExecutorButtonAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ExecutorButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.ExecutorButtonAdd.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.ExecutorButtonAdd.Location = new System.Drawing.Point(181, 101);
            this.ExecutorButtonAdd.Name = "ExecutorButtonAdd";
            this.ExecutorButtonAdd.Size = new System.Drawing.Size(84, 23);
            this.ExecutorButtonAdd.TabIndex = 2;
            this.ExecutorButtonAdd.Tag = "";
            this.ExecutorButtonAdd.Text = "Добавить";
            this.ExecutorButtonAdd.Click += new System.EventHandler(this.ExecutorButtonAdd_Click);
            // 
            // CdaLabGroupAkeneosVcLibListView
            // 
            this.CdaLabGroupAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLabGroupAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaLabGroupAkeneosVcLibListView.FullRowSelect = true;
            this.CdaLabGroupAkeneosVcLibListView.GridLines = true;
            this.CdaLabGroupAkeneosVcLibListView.HideSelection = false;
            this.CdaLabGroupAkeneosVcLibListView.Location = new System.Drawing.Point(287, 3);
            this.CdaLabGroupAkeneosVcLibListView.MultiSelect = false;
            this.CdaLabGroupAkeneosVcLibListView.Name = "CdaLabGroupAkeneosVcLibListView";
            this.CdaLabGroupAkeneosVcLibListView.SelectedObject = null;
            this.CdaLabGroupAkeneosVcLibListView.Size = new System.Drawing.Size(274, 120);
            this.CdaLabGroupAkeneosVcLibListView.StyleType = null;
            this.CdaLabGroupAkeneosVcLibListView.TabIndex = 0;
            this.CdaLabGroupAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLabGroupAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLabGroupAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Группировка исследований";
            this.columnHeader1.Width = 174;
            // 
            // CdaLabResearchEpicrisisRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.CdaLabGroupAkeneosVcLibListView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CdaLabGroupAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 263);
            this.MinimumSize = new System.Drawing.Size(573, 263);
            this.Name = "CdaLabResearchEpicrisisRenmezoForm";
            this.Size = new System.Drawing.Size(573, 263);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
