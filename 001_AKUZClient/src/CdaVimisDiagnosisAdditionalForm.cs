/*
 * Implements a WinForms editing panel for an additional diagnosis record, built on AKUZDataForm.
 * InitializeComponent creates and places the labels and input controls and subscribes to the code
 * picker's OnEdited event. CustomInitControls gives each input control a field path and registers
 * it with Connect. When the ICD code picker is edited, a handler copies the chosen entry's name
 * into the description field, or sets that field to null, and then refreshes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common.Controls;
using PriteTra.Expression;
using PriteTra.Persistence;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.Common.Dialogs;
using PriteTra.Data;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Дополнительный диагноз: код МКБ, характер и течение заболевания.
    /// </summary>
    public class CdaVimisDiagnosisAdditionalForm : AKUZDataForm
    {
        #region Приватные компоненты класса
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox EhrRusHtz230VCLibLinkBox;
        private VCLibDateBox DateDgnFirstVCLibDateBox;
        private VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
        private VCLibDateBox DateOnsetVCLibDateBox;
        private DbcTextBox TimeOnsetDbcTextBox;
        private VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusHtz230Label;
        private System.Windows.Forms.Label DateDgnFirstLabel;
        private System.Windows.Forms.Label EhrRusKkcvc7gl7oLabel;
        private System.Windows.Forms.Label DateOnsetLabel;
        private System.Windows.Forms.Label TimeOnsetLabel;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        /// <summary>
        /// Gives typed access to DataObjectAtPath. The explicit cast throws if the form holds an
        /// object of another type, and the OnEdited handler depends on this property.
        /// </summary>
        private AKUZ.Entities.CDA_VIMIS_DIAGNOSIS_ADDITIONAL CdaVimisDiagnosisAdditional
        {
            get { return (AKUZ.Entities.CDA_VIMIS_DIAGNOSIS_ADDITIONAL)DataObjectAtPath; }
        }
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
        private DbcTextBox MKBDescDbcTextBox;
        private VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private Label label60;
        private Label label1;
        private Label label2;
        #endregion

        public CdaVimisDiagnosisAdditionalForm()
        {
            // Only creates and lays out the controls and hooks mkbCodeLinkBox1.OnEdited. No data
            // paths are set here.
            InitializeComponent();
        }

        /// <summary>
        /// Настраиваем привязки источников данных.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its field path before it is passed to Connect. The code and
            // description paths set here are the fields the OnEdited handler reads and writes.
            mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.siaMKBCode);
            Connect(mkbCodeLinkBox1);

            MKBDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.siaMKBDesc);
            Connect(MKBDescDbcTextBox);

            EhrRusPrk237VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.sipEhrRusPrk237);
            Connect(EhrRusPrk237VCLibLinkBox);

            EhrRusHtz230VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.sipEhrRusHtz230);
            Connect(EhrRusHtz230VCLibLinkBox);

            DateDgnFirstVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.siaDateDgnFirst);
            Connect(DateDgnFirstVCLibDateBox);

            EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7oVCLibLinkBox);

            DateOnsetVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.siaDateOnset);
            Connect(DateOnsetVCLibDateBox);

            TimeOnsetDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DGN_BASE.siaTimeOnset);
            Connect(TimeOnsetDbcTextBox);

            // This is the only binding whose path constant comes from
            // CDA_VIMIS_DIAGNOSIS_ADDITIONAL. All the other bindings use CDA_VIMIS_DGN_BASE
            // constants.
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_DIAGNOSIS_ADDITIONAL.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The as cast gives null when DataObject is null or of another type. In that case the
            // description is set to null rather than keeping the text of a previous code.
            var mkb = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
            if (mkb != null)
                CdaVimisDiagnosisAdditional.MKBDesc.Value = mkb.NameEHR.Value;
            else
                CdaVimisDiagnosisAdditional.MKBDesc.IsNull = true;

            // Called after the entity change so the bound description box can show the new value.
            RefreshData();
            RefreshData();
        }

        #region Код, автоматически созданный конструктором Windows

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal. base.Dispose runs in both cases so
            // the base form can free its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            EhrRusHtz230Label = new System.Windows.Forms.Label();
            DateDgnFirstLabel = new System.Windows.Forms.Label();
            EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            DateOnsetLabel = new System.Windows.Forms.Label();
            TimeOnsetLabel = new System.Windows.Forms.Label();
            EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            EhrRusHtz230VCLibLinkBox = new VCLibLinkBox();
            DateDgnFirstVCLibDateBox = new VCLibDateBox();
            EhrRusKkcvc7gl7oVCLibLinkBox = new VCLibLinkBox();
            DateOnsetVCLibDateBox = new VCLibDateBox();
            TimeOnsetDbcTextBox = new DbcTextBox();
            EhrRusMk291qg5lnVCLibLinkBox = new VCLibLinkBox();
            mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            MKBDescDbcTextBox = new DbcTextBox();
            EhrRusPrk237VCLibLinkBox = new VCLibLinkBox();
            label60 = new Label();
            label1 = new Label();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // EhrRusHtz230Label
            // 
            EhrRusHtz230Label.AutoSize = true;
            EhrRusHtz230Label.Location = new System.Drawing.Point(16, 255);
            EhrRusHtz230Label.Name = "EhrRusHtz230Label";
            EhrRusHtz230Label.Size = new System.Drawing.Size(170, 13);
            EhrRusHtz230Label.TabIndex = 6;
            EhrRusHtz230Label.Text = "Характер течения заболевания:";
            // 
            // DateDgnFirstLabel
            // 
            DateDgnFirstLabel.AutoSize = true;
            DateDgnFirstLabel.Location = new System.Drawing.Point(16, 298);
            DateDgnFirstLabel.Name = "DateDgnFirstLabel";
            DateDgnFirstLabel.Size = new System.Drawing.Size(250, 13);
            DateDgnFirstLabel.TabIndex = 8;
            DateDgnFirstLabel.Text = "Дата установления диагноза впервые в жизни:";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            EhrRusKkcvc7gl7oLabel.AutoSize = true;
            EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(16, 346);
            EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(196, 13);
            EhrRusKkcvc7gl7oLabel.TabIndex = 10;
            EhrRusKkcvc7gl7oLabel.Text = "Источник медицинской информации:";
            // 
            // DateOnsetLabel
            // 
            DateOnsetLabel.AutoSize = true;
            DateOnsetLabel.Location = new System.Drawing.Point(16, 398);
            DateOnsetLabel.Name = "DateOnsetLabel";
            DateOnsetLabel.Size = new System.Drawing.Size(284, 13);
            DateOnsetLabel.TabIndex = 12;
            DateOnsetLabel.Text = "Дата возникновения первых клинических симптомов:";
            // 
            // TimeOnsetLabel
            // 
            TimeOnsetLabel.AutoSize = true;
            TimeOnsetLabel.Location = new System.Drawing.Point(16, 434);
            TimeOnsetLabel.Name = "TimeOnsetLabel";
            TimeOnsetLabel.Size = new System.Drawing.Size(251, 13);
            TimeOnsetLabel.TabIndex = 14;
            TimeOnsetLabel.Text = "Время возникновения первых клин.симптомов:";
            // 
            // EhrRusMk291qg5lnLabel
            // 
            EhrRusMk291qg5lnLabel.AutoSize = true;
            EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(16, 12);
            EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            EhrRusMk291qg5lnLabel.TabIndex = 18;
            EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // EhrRusHtz230VCLibLinkBox
            // 
            EhrRusHtz230VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EhrRusHtz230VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusHtz230VCLibLinkBox.EnteredText = "";
            EhrRusHtz230VCLibLinkBox.Location = new System.Drawing.Point(285, 255);
            EhrRusHtz230VCLibLinkBox.Name = "EhrRusHtz230VCLibLinkBox";
            EhrRusHtz230VCLibLinkBox.Size = new System.Drawing.Size(374, 20);
            EhrRusHtz230VCLibLinkBox.TabIndex = 7;
            // 
            // DateDgnFirstVCLibDateBox
            // 
            DateDgnFirstVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DateDgnFirstVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DateDgnFirstVCLibDateBox.EditTextInShortDateFromat = true;
            DateDgnFirstVCLibDateBox.Location = new System.Drawing.Point(285, 298);
            DateDgnFirstVCLibDateBox.Name = "DateDgnFirstVCLibDateBox";
            DateDgnFirstVCLibDateBox.Size = new System.Drawing.Size(183, 20);
            DateDgnFirstVCLibDateBox.TabIndex = 9;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            EhrRusKkcvc7gl7oVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(285, 346);
            EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 11;
            // 
            // DateOnsetVCLibDateBox
            // 
            DateOnsetVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DateOnsetVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DateOnsetVCLibDateBox.EditTextInShortDateFromat = true;
            DateOnsetVCLibDateBox.Location = new System.Drawing.Point(348, 391);
            DateOnsetVCLibDateBox.Name = "DateOnsetVCLibDateBox";
            DateOnsetVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            DateOnsetVCLibDateBox.TabIndex = 13;
            // 
            // TimeOnsetDbcTextBox
            // 
            TimeOnsetDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TimeOnsetDbcTextBox.Location = new System.Drawing.Point(348, 434);
            TimeOnsetDbcTextBox.Name = "TimeOnsetDbcTextBox";
            TimeOnsetDbcTextBox.Size = new System.Drawing.Size(120, 20);
            TimeOnsetDbcTextBox.TabIndex = 15;
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            EhrRusMk291qg5lnVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(244, 12);
            EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 19;
            // 
            // mkbCodeLinkBox1
            // 
            mkbCodeLinkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            mkbCodeLinkBox1.EnteredText = "";
            mkbCodeLinkBox1.Location = new System.Drawing.Point(103, 59);
            mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            mkbCodeLinkBox1.Size = new System.Drawing.Size(83, 20);
            mkbCodeLinkBox1.TabIndex = 75;
            mkbCodeLinkBox1.OnEdited += new EventHandler(mkbCodeLinkBox1_OnEdited);
            // 
            // MKBDescDbcTextBox
            // 
            MKBDescDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MKBDescDbcTextBox.Location = new System.Drawing.Point(103, 115);
            MKBDescDbcTextBox.Multiline = true;
            MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            MKBDescDbcTextBox.ScrollBars = ScrollBars.Both;
            MKBDescDbcTextBox.Size = new System.Drawing.Size(554, 57);
            MKBDescDbcTextBox.TabIndex = 74;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            EhrRusPrk237VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusPrk237VCLibLinkBox.EnteredText = "";
            EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(285, 206);
            EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(371, 20);
            EhrRusPrk237VCLibLinkBox.TabIndex = 77;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(16, 209);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(124, 13);
            label60.TabIndex = 76;
            label60.Text = "Характер заболевания";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(16, 59);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(33, 13);
            label1.TabIndex = 72;
            label1.Text = "МКБ:";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(16, 134);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 73;
            label2.Text = "Диагноз";
            // 
            // CdaVimisDiagnosisAdditionalForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(mkbCodeLinkBox1);
            Controls.Add(MKBDescDbcTextBox);
            Controls.Add(EhrRusPrk237VCLibLinkBox);
            Controls.Add(label60);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(EhrRusHtz230Label);
            Controls.Add(EhrRusHtz230VCLibLinkBox);
            Controls.Add(DateDgnFirstLabel);
            Controls.Add(DateDgnFirstVCLibDateBox);
            Controls.Add(EhrRusKkcvc7gl7oLabel);
            Controls.Add(EhrRusKkcvc7gl7oVCLibLinkBox);
            Controls.Add(DateOnsetLabel);
            Controls.Add(DateOnsetVCLibDateBox);
            Controls.Add(TimeOnsetLabel);
            Controls.Add(TimeOnsetDbcTextBox);
            Controls.Add(EhrRusMk291qg5lnLabel);
            Controls.Add(EhrRusMk291qg5lnVCLibLinkBox);
            FetchMode = FetchMode.Default;
            Name = "CdaVimisDiagnosisAdditionalForm";
            Size = new System.Drawing.Size(683, 468);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

    }
}
