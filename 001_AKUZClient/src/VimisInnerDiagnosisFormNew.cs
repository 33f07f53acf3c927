/*
 * Edits one inner diagnosis record. It binds the date, description, two lookup fields and an MKB
 * code picker, and manages an optional clarification object whose subtype must match the list
 * (onmkDiagnosis or oksDiagnosis) that holds the chosen code. The first RefreshData call sets
 * which link labels are visible and stores the loaded code in prevEhrRusMkb308. The link handlers
 * and the picker's OnEdited handler then change the clarification, call SetDirty and
 * RefreshControls, and use prevEhrRusMkb308 as the rollback point when the user refuses to remove
 * a mismatched clarification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class VimisInnerDiagnosisFormNew : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every access, so the form assumes the bound object is a
        /// VIMIS_INNER_DIAGNOSIS; any other type throws InvalidCastException here.
        /// </summary>
        VIMIS_INNER_DIAGNOSIS VimisInnerDiagnosis { get { return (VIMIS_INNER_DIAGNOSIS)DataObjectAtPath; } }
        
        /// <summary>
        /// Rollback target when the user declines removing a clarification; set on the first
        /// refresh and again at the end of every OnEdited.
        /// </summary>
        private EHR_RUS_MKB308 prevEhrRusMkb308; // Предыдущее значение диагноза
        /// <summary>
        /// Keeps the first-refresh setup from running again, so later refreshes don't overwrite
        /// prevEhrRusMkb308 with a value the user has not confirmed.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Membership is tested with exact string Contains, so "I63.3" matches but "I63" does not,
        /// while "I64" and "I69" appear without a subcode and match only as written.
        /// </summary>
        private List<string> onmkDiagnosis = new List<string>() { "I60.0", "I60.1", "I60.2", "I60.3", "I60.4", "I60.5", "I60.6", "I60.7", "I60.8", "I60.9", "I61.0", "I61.1", "I61.2", "I61.3", "I61.4", "I61.5", "I61.6", "I61.8", "I61.9", "I62.0", "I62.1", "I62.9", "I63.0", "I63.1", "I63.2", "I63.3", "I63.4", "I63.5", "I63.6", "I63.8", "I63.9", "I64", "I69", "I69.0", "I69.1", "I69.2", "I69.3", "I69.4", "I69.8", "G45.0", "G45.1", "G45.2", "G45.3", "G45.4", "G45.8", "G45.9", "G46.0", "G46.1", "G46.2", "G46.3", "G46.4", "G46.5", "G46.6", "G46.7", "G46.8" };

        /// <summary>
        /// No code appears in both lists, so at most one of onmkEnable and oksEnable can be true in
        /// OnEdited.
        /// </summary>
        private List<string> oksDiagnosis = new List<string>() { "I20.0", "I21.0", "I21.1", "I21.2", "I21.3", "I21.4", "I21.9", "I22.0", "I22.1", "I22.8", "I22.9", "I24.0", "I24.8", "I24.9" };

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.LinkLabel ClarificationLinkLabel;
        private LinkLabel DeleteClarificationLinkLabel;
        private EHR.Client.MKB3CodeLinkBox EhrRusMkb308MKB3CodeLinkBox;
        private PriteTra.UI.DbcTextBox dbcTextBox1;

        public VimisInnerDiagnosisFormNew()
            : base()
        {
            InitializeComponent();
        }

        #region Загрузка формы

        protected override void CustomInitControls()
        {
            // Each editor is given its attribute path and then connected; the MKB picker below is
            // configured further before its Connect call.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.sipEhrRusMk291qg5ln); Connect(EhrRusMk291qg5lnVCLibLinkBox);

            DiagnosisDateVCLibDateBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.siaDiagnosisDate); Connect(DiagnosisDateVCLibDateBox);

            EhrRusPrk237VCLibLinkBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.sipEhrRusPrk237); Connect(EhrRusPrk237VCLibLinkBox);

            DiagnosisDescriptionDbcTextBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.siaDiagnosisDescription); Connect(DiagnosisDescriptionDbcTextBox);

            this.EhrRusMkb308MKB3CodeLinkBox.SetDataPath(VIMIS_INNER_DIAGNOSIS.sipEhrRusMkb308);

            EhrRusMkb308MKB3CodeLinkBox.SetSearchPath(
                   EHR_RUS_MKB308.siaMKB_CODE
            );
            // Извлекать атрибуты
            PathsCollection attrs = new PathsCollection();
            // MKB_CODE is fetched with each picked entry because RefreshControls and both handlers
            // compare its Value against the lists.
            attrs.Add(EHR_RUS_MKB308.siaMKB_CODE);
            EhrRusMkb308MKB3CodeLinkBox.FetchAttributes = attrs;

            Criteria hiddenFilter = new Criteria();
            // Hidden filter limits the picker to entries whose ACTUAL is true, plus a second
            // criterion on MKB_CODE against an empty string.
            hiddenFilter.Add(new Criterion(new Path(EHR_RUS_MKB308.siaACTUAL), new ConstOperand(true)));
            hiddenFilter.Add(new Criterion(new Path(EHR_RUS_MKB308.siaMKB_CODE), new ConstOperand(""), true));
            EhrRusMkb308MKB3CodeLinkBox.HiddenFilter = hiddenFilter;

            Connect(this.EhrRusMkb308MKB3CodeLinkBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            // Loads the MKB code through the diagnosis link and the clarification link, which
            // RefreshControls and the handlers read directly.
            required.Add(new Path(
                VIMIS_INNER_DIAGNOSIS.sipEhrRusMkb308, EHR_RUS_MKB308.siaMKB_CODE
            ));
            required.Add(VIMIS_INNER_DIAGNOSIS.silVimisDiagClarification);

            return required;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // Later refreshes still run base.RefreshData but leave the link visibility and the
            // rollback value alone.
            if (firstRefresh)
            {
                RefreshControls();
                prevEhrRusMkb308 = VimisInnerDiagnosis.EhrRusMkb308;
                firstRefresh = false;
            }
        }

        #endregion

        #region Кнопки уточнения

        private void ClarificationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works on a clone so a newly created clarification is attached to the copy and
            // reaches the bound record only if the editor reports a change.
            VIMIS_INNER_DIAGNOSIS editable = (VIMIS_INNER_DIAGNOSIS) this.VimisInnerDiagnosis.Clone();

            VIMIS_DIAG_CLARIFICATION removable = null;
            if(VimisInnerDiagnosis.VimisDiagClarification == null) // Создание
            {
                // Reads the code without a null check; RefreshControls shows this link only when
                // the code is set and belongs to one of the two lists.
                string MKB_CODE = VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.Value;
                if (onmkDiagnosis.Contains(MKB_CODE))
                {
                    removable = VIMIS_DIAG_CLARIFICATION_ONMK.GetInstance(true, editable.Apartment);
                }
                else if (oksDiagnosis.Contains(MKB_CODE))
                {
                    removable = VIMIS_DIAG_CLARIFICATION_OKS.GetInstance(true, editable.Apartment);
                }

                // Добавляем уточнение в себя.
                editable.VimisDiagClarification = removable;
            }
            else // Изменение
            {
                removable = VimisInnerDiagnosis.VimisDiagClarification;
            }

            bool change;
            // Run returns the edited object and reports through change whether anything was
            // modified; a null result or no change leaves the record untouched.
            removable=(VIMIS_DIAG_CLARIFICATION)OpenFormProcess.Run(removable, true, null, this, null, out change);
            if (removable != null && change)
            {
                // Overwrite merge copies the clone, including any new clarification, into the
                // bound record; SetDirty then marks the form modified and RefreshControls reveals
                // the delete link.
                VimisInnerDiagnosis.MergeFrom(editable, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshControls();
            }
        }

        private void DeleteClarificationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Confirmation is asked only when a clarification exists, so clicking with none does
            // nothing.
            if(VimisInnerDiagnosis.VimisDiagClarification!=null)
                if(MessageBox.Show("Вы действительно хотите удалить уточнение диагноза?","Удаление",
                    MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.Yes)
                {
                    VimisInnerDiagnosis.VimisDiagClarification = null;

                    RefreshControls();
                    SetDirty();
                }
        }

        /// <summary>
        /// Add link shows when the code is set and in either list, e.g. "I21.0" shows it and "J18"
        /// hides it; delete link shows only when a clarification exists, and both can be visible at
        /// once.
        /// </summary>
        private void RefreshControls()
        {
            // Проверка "принадлежности группам заболеваний ОНМК либо ОКС"
            if (VimisInnerDiagnosis.EhrRusMkb308 != null && !VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.IsEmpty)
            {
                if (onmkDiagnosis.Contains(VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.Value) || oksDiagnosis.Contains(VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.Value))
                    ClarificationLinkLabel.Visible = true;
                else
                    ClarificationLinkLabel.Visible = false;
            }
            else
                ClarificationLinkLabel.Visible = false;

            
            if (VimisInnerDiagnosis.VimisDiagClarification != null)
                DeleteClarificationLinkLabel.Visible = true;
            else
                DeleteClarificationLinkLabel.Visible = false;
        }

        #endregion

        /// <summary>
        /// Trace: with an ONMK clarification the user picks "I21.0", so oksEnable is true and the
        /// first prompt fires; Yes clears the clarification, No puts the old code back.
        /// </summary>
        private void EhrRusMkb308MKB3CodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (VimisInnerDiagnosis.VimisDiagClarification != null)
            {
                bool onmkEnable = false;
                bool oksEnable = false;
                if (VimisInnerDiagnosis.EhrRusMkb308 != null && !VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.IsEmpty)
                {
                    if(onmkDiagnosis.Contains(VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.Value))
                        onmkEnable = true;
                    if(oksDiagnosis.Contains(VimisInnerDiagnosis.EhrRusMkb308.MKB_CODE.Value))
                        oksEnable = true;
                }

                // && binds tighter than ||, so this matches an OKS clarification with an onmk code
                // or an ONMK clarification with an oks code.
                if (VimisInnerDiagnosis.VimisDiagClarification is VIMIS_DIAG_CLARIFICATION_OKS && onmkEnable
                    || VimisInnerDiagnosis.VimisDiagClarification is VIMIS_DIAG_CLARIFICATION_ONMK && oksEnable)
                {
                    if (MessageBox.Show("Удалить существующее уточнение, так как оно не подходит по типу для выбранного диагноза?", "Вопрос", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        VimisInnerDiagnosis.VimisDiagClarification = null;
                        SetDirty();
                    }
                    else
                    {
                        // Declining the removal restores the previous diagnosis instead of leaving
                        // a clarification of the wrong type attached; before the first edit
                        // prevEhrRusMkb308 holds the diagnosis loaded with the record.
                        VimisInnerDiagnosis.EhrRusMkb308 = prevEhrRusMkb308;
                        // Refreshes the picker so it shows the restored code rather than the
                        // rejected one.
                        EhrRusMkb308MKB3CodeLinkBox.RefreshData();
                    }
                }
                // This case needs both flags false, which excludes the case above, so one edit
                // raises at most one prompt; a clarification matching the new code raises none.
                if (!onmkEnable && !oksEnable)
                {
                    if (MessageBox.Show("Удалить существующее уточнение, так как для выбранного диагноза уточнение не требуется?", "Вопрос", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        VimisInnerDiagnosis.VimisDiagClarification = null;
                        SetDirty();
                    }
                    else
                    {
                        // Same rollback as above, used when the new code needs no clarification at
                        // all.
                        VimisInnerDiagnosis.EhrRusMkb308 = prevEhrRusMkb308;
                        EhrRusMkb308MKB3CodeLinkBox.RefreshData();
                    }
                }
            }

            // Runs even when no clarification existed, so picking a listed code shows the add link
            // at once.
            RefreshControls();
            // After a rollback this stores the restored code, so the next edit compares against
            // the accepted value.
            prevEhrRusMkb308 = VimisInnerDiagnosis.EhrRusMkb308;
        }

        #region Автогенерированный код дизайнера форм

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the controls added to Controls are
            // disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            DiagnosisDateLabel = new System.Windows.Forms.Label();
            EhrRusPrk237Label = new System.Windows.Forms.Label();
            DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClarificationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteClarificationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EhrRusMkb308MKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.dbcTextBox1 = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            EhrRusMk291qg5lnLabel.AutoSize = true;
            EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(7, 9);
            EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(162, 13);
            EhrRusMk291qg5lnLabel.TabIndex = 2;
            EhrRusMk291qg5lnLabel.Text = "Виды нозол. единиц диагноза:";
            // 
            // DiagnosisDateLabel
            // 
            DiagnosisDateLabel.AutoSize = true;
            DiagnosisDateLabel.Location = new System.Drawing.Point(7, 35);
            DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            DiagnosisDateLabel.Size = new System.Drawing.Size(141, 13);
            DiagnosisDateLabel.TabIndex = 4;
            DiagnosisDateLabel.Text = "Дата установки диагноза:";
            // 
            // EhrRusPrk237Label
            // 
            EhrRusPrk237Label.AutoSize = true;
            EhrRusPrk237Label.Location = new System.Drawing.Point(7, 158);
            EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            EhrRusPrk237Label.Size = new System.Drawing.Size(127, 13);
            EhrRusPrk237Label.TabIndex = 6;
            EhrRusPrk237Label.Text = "Характер заболевания:";
            // 
            // DiagnosisDescriptionLabel
            // 
            DiagnosisDescriptionLabel.AutoSize = true;
            DiagnosisDescriptionLabel.Location = new System.Drawing.Point(7, 180);
            DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            DiagnosisDescriptionLabel.Size = new System.Drawing.Size(150, 13);
            DiagnosisDescriptionLabel.TabIndex = 8;
            DiagnosisDescriptionLabel.Text = "Клинич. описание диагноза:";
            // 
            // EhrRusMkb308Label
            // 
            EhrRusMkb308Label.AutoSize = true;
            EhrRusMkb308Label.Location = new System.Drawing.Point(7, 61);
            EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            EhrRusMkb308Label.Size = new System.Drawing.Size(162, 13);
            EhrRusMkb308Label.TabIndex = 12;
            EhrRusMkb308Label.Text = "Забол. (состояние) по МКБ-10:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(175, 6);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(307, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 3;
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(175, 32);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(175, 156);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(307, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 7;
            // 
            // DiagnosisDescriptionDbcTextBox
            // 
            this.DiagnosisDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(175, 180);
            this.DiagnosisDescriptionDbcTextBox.Multiline = true;
            this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
            this.DiagnosisDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(307, 108);
            this.DiagnosisDescriptionDbcTextBox.TabIndex = 9;
            // 
            // ClarificationLinkLabel
            // 
            this.ClarificationLinkLabel.AutoSize = true;
            this.ClarificationLinkLabel.Location = new System.Drawing.Point(317, 62);
            this.ClarificationLinkLabel.Name = "ClarificationLinkLabel";
            this.ClarificationLinkLabel.Size = new System.Drawing.Size(58, 13);
            this.ClarificationLinkLabel.TabIndex = 16;
            this.ClarificationLinkLabel.TabStop = true;
            this.ClarificationLinkLabel.Text = "уточнение";
            this.ClarificationLinkLabel.Visible = false;
            this.ClarificationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClarificationLinkLabel_LinkClicked);
            // 
            // DeleteClarificationLinkLabel
            // 
            this.DeleteClarificationLinkLabel.AutoSize = true;
            this.DeleteClarificationLinkLabel.Location = new System.Drawing.Point(381, 62);
            this.DeleteClarificationLinkLabel.Name = "DeleteClarificationLinkLabel";
            this.DeleteClarificationLinkLabel.Size = new System.Drawing.Size(101, 13);
            this.DeleteClarificationLinkLabel.TabIndex = 16;
            this.DeleteClarificationLinkLabel.TabStop = true;
            this.DeleteClarificationLinkLabel.Text = "удалить уточнение";
            this.DeleteClarificationLinkLabel.Visible = false;
            this.DeleteClarificationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteClarificationLinkLabel_LinkClicked);
            // 
            // EhrRusMkb308MKB3CodeLinkBox
            // 
            this.EhrRusMkb308MKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308MKB3CodeLinkBox.EnteredText = "";
            this.EhrRusMkb308MKB3CodeLinkBox.Location = new System.Drawing.Point(175, 58);
            this.EhrRusMkb308MKB3CodeLinkBox.Name = "EhrRusMkb308MKB3CodeLinkBox";
            this.EhrRusMkb308MKB3CodeLinkBox.Size = new System.Drawing.Size(120, 20);
            this.EhrRusMkb308MKB3CodeLinkBox.TabIndex = 17;
            this.EhrRusMkb308MKB3CodeLinkBox.OnEdited += new System.EventHandler(this.EhrRusMkb308MKB3CodeLinkBox_OnEdited);
            // 
            // dbcTextBox1
            // 
            this.dbcTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTextBox1.ForceReadOnly = true;
            this.dbcTextBox1.Location = new System.Drawing.Point(175, 84);
            this.dbcTextBox1.Multiline = true;
            this.dbcTextBox1.Name = "dbcTextBox1";
            this.dbcTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dbcTextBox1.Size = new System.Drawing.Size(307, 66);
            this.dbcTextBox1.TabIndex = 9;
            // 
            // VimisInnerDiagnosisFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRusMkb308MKB3CodeLinkBox);
            this.Controls.Add(this.DeleteClarificationLinkLabel);
            this.Controls.Add(this.ClarificationLinkLabel);
            this.Controls.Add(EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(DiagnosisDateLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(DiagnosisDescriptionLabel);
            this.Controls.Add(this.dbcTextBox1);
            this.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
            this.Controls.Add(EhrRusMkb308Label);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "VimisInnerDiagnosisFormNew";
            this.Size = new System.Drawing.Size(490, 296);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion


    }
}
