using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Entities;
using PriteTra.Common;
using Microsoft.Win32;

namespace AKUZ.Client
{
    public class CdaLabParameterChemToxForm : AKUZDataForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ResearchTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ResultDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
        private PriteTra.UI.DbcTextBox BioObjectBarCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox QuantityDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaExecutorChemToxsDbcListView2;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.VCLibDateBox NoteSetDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox AuthorIdDbcTextBox;
        private PriteTra.UI.DbcTextBox AuthorIdExtensionDbcTextBox;
        private PriteTra.UI.DbcTextBox BarCodeExtensionDbcTextBox;
        private PriteTra.UI.DbcTextBox RefIntervalDescDbcTextBox;
        private PriteTra.UI.DbcTextBox RefIntervalLowDbcTextBox;
        private PriteTra.UI.DbcTextBox RefIntervalHighDbcTextBox;
        private PriteTra.UI.VCLibLinkBox RefIntervalEhrRus2glkfs0nqjVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
        private System.Windows.Forms.Label ResearchTimeLabel;
        private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
        private System.Windows.Forms.Label BioObjectBarCodeLabel;
        private System.Windows.Forms.Label QuantityLabel;
        private System.Windows.Forms.Label CdaExecutorChemToxsLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label NoteSetDateLabel;
        private System.Windows.Forms.Label AuthorIdLabel;
        private System.Windows.Forms.Label RefIntervalDescLabel;
        private System.Windows.Forms.Label RefIntervalLowLabel;
        private System.Windows.Forms.Label RefIntervalHighLabel;
        private System.Windows.Forms.Label RefIntervalEhrRus2glkfs0nqjLabel;
        private PriteTra.UI.VCLibDateBox ResTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox NoteSetTimeVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;

        /// <summary>
        /// Клиентский объект, получаемый из объекта данных
        /// </summary>
        private CDA_LAB_PARAMETER_CHEM_TOX CdaLabParameterChemTox
        {
            get { return (CDA_LAB_PARAMETER_CHEM_TOX)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Инициализация компонент
        /// </summary>
        public CdaLabParameterChemToxForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.sipEhrRusTtn3rj4bcg);
            this.Connect(EhrRusTtn3rj4bcgVCLibLinkBox);

            ResearchTimeVCLibDateBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaResearchTime);
            this.Connect(ResearchTimeVCLibDateBox);

            ResTimeVcLibDateBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaResearchTime);
            this.Connect(ResTimeVcLibDateBox);

            EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.sipEhrRus2glkfs0nqj);
            this.Connect(EhrRus2glkfs0nqjVCLibLinkBox);

            ResultDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaResult);
            this.Connect(ResultDbcTextBox);

            EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.sipEhrRusNbpeonsbp4);
            this.Connect(EhrRusNbpeonsbp4VCLibLinkBox);

            BioObjectBarCodeDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaBioObjectBarCode);
            this.Connect(BioObjectBarCodeDbcTextBox);

            QuantityDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaQuantity);
            this.Connect(QuantityDbcTextBox);

            CdaExecutorChemToxsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_PARAMETER_CHEM_TOX.sicCdaExecutorChemToxs));
            this.Connect(CdaExecutorChemToxsDbcListView2);

            CommentDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaComment);
            this.Connect(CommentDbcTextBox);

            NoteSetDateVCLibDateBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaNoteSetDate);
            this.Connect(NoteSetDateVCLibDateBox);

            NoteSetTimeVcLibDateBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaNoteSetDate);
            this.Connect(NoteSetTimeVcLibDateBox);

            AuthorIdDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaAuthorId);
            this.Connect(AuthorIdDbcTextBox);

            AuthorIdExtensionDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaAuthorIdExtension);
            this.Connect(AuthorIdExtensionDbcTextBox);

            BarCodeExtensionDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaBarCodeExtension);
            this.Connect(BarCodeExtensionDbcTextBox);

            RefIntervalDescDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaRefIntervalDesc);
            this.Connect(RefIntervalDescDbcTextBox);

            RefIntervalLowDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaRefIntervalLow);
            this.Connect(RefIntervalLowDbcTextBox);

            RefIntervalHighDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.siaRefIntervalHigh);
            this.Connect(RefIntervalHighDbcTextBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.sipEhrRusS0JLHGTLBJ);
            this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_CHEM_TOX.sipRefIntervalEhrRus2glkfs0nqj);
            this.Connect(RefIntervalEhrRus2glkfs0nqjVCLibLinkBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
            this.ResearchTimeLabel = new System.Windows.Forms.Label();
            this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
            this.BioObjectBarCodeLabel = new System.Windows.Forms.Label();
            this.QuantityLabel = new System.Windows.Forms.Label();
            this.CdaExecutorChemToxsLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.NoteSetDateLabel = new System.Windows.Forms.Label();
            this.AuthorIdLabel = new System.Windows.Forms.Label();
            this.RefIntervalDescLabel = new System.Windows.Forms.Label();
            this.RefIntervalLowLabel = new System.Windows.Forms.Label();
            this.RefIntervalHighLabel = new System.Windows.Forms.Label();
            this.RefIntervalEhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BioObjectBarCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.QuantityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaExecutorChemToxsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NoteSetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AuthorIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AuthorIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BarCodeExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalLowDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalHighDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NoteSetTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusTtn3rj4bcgLabel
            // 
            this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
            this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
            this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(147, 13);
            this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
            this.EhrRusTtn3rj4bcgLabel.Text = "Лабораторный показатель:";
            // 
            // ResearchTimeLabel
            // 
            this.ResearchTimeLabel.AutoSize = true;
            this.ResearchTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchTimeLabel.Location = new System.Drawing.Point(12, 35);
            this.ResearchTimeLabel.Name = "ResearchTimeLabel";
            this.ResearchTimeLabel.Size = new System.Drawing.Size(183, 13);
            this.ResearchTimeLabel.TabIndex = 2;
            this.ResearchTimeLabel.Text = "Время выполнения исследования:";
            // 
            // EhrRus2glkfs0nqjLabel
            // 
            this.EhrRus2glkfs0nqjLabel.AutoSize = true;
            this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(12, 60);
            this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
            this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRus2glkfs0nqjLabel.TabIndex = 4;
            this.EhrRus2glkfs0nqjLabel.Text = "Код интерпретации результата:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultLabel.Location = new System.Drawing.Point(12, 85);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 6;
            this.ResultLabel.Text = "Результат:";
            // 
            // EhrRusNbpeonsbp4Label
            // 
            this.EhrRusNbpeonsbp4Label.AutoSize = true;
            this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(4, 19);
            this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
            this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(126, 13);
            this.EhrRusNbpeonsbp4Label.TabIndex = 8;
            this.EhrRusNbpeonsbp4Label.Text = "Биологический объект:";
            // 
            // BioObjectBarCodeLabel
            // 
            this.BioObjectBarCodeLabel.AutoSize = true;
            this.BioObjectBarCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BioObjectBarCodeLabel.Location = new System.Drawing.Point(4, 44);
            this.BioObjectBarCodeLabel.Name = "BioObjectBarCodeLabel";
            this.BioObjectBarCodeLabel.Size = new System.Drawing.Size(59, 13);
            this.BioObjectBarCodeLabel.TabIndex = 10;
            this.BioObjectBarCodeLabel.Text = "Штрихкод:";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSize = true;
            this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityLabel.Location = new System.Drawing.Point(4, 69);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(69, 13);
            this.QuantityLabel.TabIndex = 12;
            this.QuantityLabel.Text = "Количество:";
            // 
            // CdaExecutorChemToxsLabel
            // 
            this.CdaExecutorChemToxsLabel.AutoSize = true;
            this.CdaExecutorChemToxsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorChemToxsLabel.Location = new System.Drawing.Point(12, 247);
            this.CdaExecutorChemToxsLabel.Name = "CdaExecutorChemToxsLabel";
            this.CdaExecutorChemToxsLabel.Size = new System.Drawing.Size(77, 13);
            this.CdaExecutorChemToxsLabel.TabIndex = 14;
            this.CdaExecutorChemToxsLabel.Text = "Исполнители:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(6, 25);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(227, 13);
            this.CommentLabel.TabIndex = 16;
            this.CommentLabel.Text = "Комментарий к лабораторному параметру:";
            // 
            // NoteSetDateLabel
            // 
            this.NoteSetDateLabel.AutoSize = true;
            this.NoteSetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteSetDateLabel.Location = new System.Drawing.Point(6, 76);
            this.NoteSetDateLabel.Name = "NoteSetDateLabel";
            this.NoteSetDateLabel.Size = new System.Drawing.Size(173, 13);
            this.NoteSetDateLabel.TabIndex = 18;
            this.NoteSetDateLabel.Text = "Дата установления примечания:";
            // 
            // AuthorIdLabel
            // 
            this.AuthorIdLabel.AutoSize = true;
            this.AuthorIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.AuthorIdLabel.Location = new System.Drawing.Point(6, 101);
            this.AuthorIdLabel.Name = "AuthorIdLabel";
            this.AuthorIdLabel.Size = new System.Drawing.Size(257, 13);
            this.AuthorIdLabel.TabIndex = 20;
            this.AuthorIdLabel.Text = "Уникальный идентификатор автора примечания:";
            // 
            // RefIntervalDescLabel
            // 
            this.RefIntervalDescLabel.AutoSize = true;
            this.RefIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalDescLabel.Location = new System.Drawing.Point(9, 19);
            this.RefIntervalDescLabel.Name = "RefIntervalDescLabel";
            this.RefIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
            this.RefIntervalDescLabel.TabIndex = 26;
            this.RefIntervalDescLabel.Text = "Описание референтного интервала:";
            // 
            // RefIntervalLowLabel
            // 
            this.RefIntervalLowLabel.AutoSize = true;
            this.RefIntervalLowLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalLowLabel.Location = new System.Drawing.Point(9, 44);
            this.RefIntervalLowLabel.Name = "RefIntervalLowLabel";
            this.RefIntervalLowLabel.Size = new System.Drawing.Size(225, 13);
            this.RefIntervalLowLabel.TabIndex = 28;
            this.RefIntervalLowLabel.Text = "Нижняя граница референтного интервала:";
            // 
            // RefIntervalHighLabel
            // 
            this.RefIntervalHighLabel.AutoSize = true;
            this.RefIntervalHighLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalHighLabel.Location = new System.Drawing.Point(9, 69);
            this.RefIntervalHighLabel.Name = "RefIntervalHighLabel";
            this.RefIntervalHighLabel.Size = new System.Drawing.Size(227, 13);
            this.RefIntervalHighLabel.TabIndex = 30;
            this.RefIntervalHighLabel.Text = "Верхняя граница референтного интервала:";
            // 
            // RefIntervalEhrRus2glkfs0nqjLabel
            // 
            this.RefIntervalEhrRus2glkfs0nqjLabel.AutoSize = true;
            this.RefIntervalEhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalEhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(9, 95);
            this.RefIntervalEhrRus2glkfs0nqjLabel.Name = "RefIntervalEhrRus2glkfs0nqjLabel";
            this.RefIntervalEhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(185, 13);
            this.RefIntervalEhrRus2glkfs0nqjLabel.TabIndex = 34;
            this.RefIntervalEhrRus2glkfs0nqjLabel.Text = "код типа референтного интервала:";
            // 
            // EhrRusTtn3rj4bcgVCLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(299, 10);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 0;
            // 
            // ResearchTimeVCLibDateBox
            // 
            this.ResearchTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchTimeVCLibDateBox.Location = new System.Drawing.Point(299, 35);
            this.ResearchTimeVCLibDateBox.Name = "ResearchTimeVCLibDateBox";
            this.ResearchTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResearchTimeVCLibDateBox.TabIndex = 1;
            // 
            // EhrRus2glkfs0nqjVCLibLinkBox
            // 
            this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(299, 60);
            this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 3;
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Location = new System.Drawing.Point(299, 85);
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDbcTextBox.TabIndex = 4;
            // 
            // EhrRusNbpeonsbp4VCLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(291, 19);
            this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 0;
            // 
            // BioObjectBarCodeDbcTextBox
            // 
            this.BioObjectBarCodeDbcTextBox.Location = new System.Drawing.Point(291, 44);
            this.BioObjectBarCodeDbcTextBox.Name = "BioObjectBarCodeDbcTextBox";
            this.BioObjectBarCodeDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.BioObjectBarCodeDbcTextBox.TabIndex = 1;
            // 
            // QuantityDbcTextBox
            // 
            this.QuantityDbcTextBox.Location = new System.Drawing.Point(291, 69);
            this.QuantityDbcTextBox.Name = "QuantityDbcTextBox";
            this.QuantityDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.QuantityDbcTextBox.TabIndex = 2;
            // 
            // CdaExecutorChemToxsDbcListView2
            // 
            this.CdaExecutorChemToxsDbcListView2.CanOpenObjects = true;
            this.CdaExecutorChemToxsDbcListView2.ForceReadOnly = false;
            this.CdaExecutorChemToxsDbcListView2.FullRowSelect = true;
            this.CdaExecutorChemToxsDbcListView2.GridLines = true;
            this.CdaExecutorChemToxsDbcListView2.HideSelection = false;
            this.CdaExecutorChemToxsDbcListView2.Location = new System.Drawing.Point(299, 217);
            this.CdaExecutorChemToxsDbcListView2.Name = "CdaExecutorChemToxsDbcListView2";
            this.CdaExecutorChemToxsDbcListView2.SelectedObject = null;
            this.CdaExecutorChemToxsDbcListView2.ShowItemToolTips = true;
            this.CdaExecutorChemToxsDbcListView2.Size = new System.Drawing.Size(585, 88);
            this.CdaExecutorChemToxsDbcListView2.StyleType = null;
            this.CdaExecutorChemToxsDbcListView2.TabIndex = 7;
            this.CdaExecutorChemToxsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaExecutorChemToxsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(293, 25);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(224, 45);
            this.CommentDbcTextBox.TabIndex = 0;
            // 
            // NoteSetDateVCLibDateBox
            // 
            this.NoteSetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NoteSetDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.NoteSetDateVCLibDateBox.Location = new System.Drawing.Point(293, 76);
            this.NoteSetDateVCLibDateBox.Name = "NoteSetDateVCLibDateBox";
            this.NoteSetDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.NoteSetDateVCLibDateBox.TabIndex = 1;
            // 
            // AuthorIdDbcTextBox
            // 
            this.AuthorIdDbcTextBox.Location = new System.Drawing.Point(293, 101);
            this.AuthorIdDbcTextBox.Name = "AuthorIdDbcTextBox";
            this.AuthorIdDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.AuthorIdDbcTextBox.TabIndex = 3;
            // 
            // AuthorIdExtensionDbcTextBox
            // 
            this.AuthorIdExtensionDbcTextBox.Location = new System.Drawing.Point(659, 101);
            this.AuthorIdExtensionDbcTextBox.Name = "AuthorIdExtensionDbcTextBox";
            this.AuthorIdExtensionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.AuthorIdExtensionDbcTextBox.TabIndex = 4;
            // 
            // BarCodeExtensionDbcTextBox
            // 
            this.BarCodeExtensionDbcTextBox.Location = new System.Drawing.Point(657, 44);
            this.BarCodeExtensionDbcTextBox.Name = "BarCodeExtensionDbcTextBox";
            this.BarCodeExtensionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.BarCodeExtensionDbcTextBox.TabIndex = 3;
            // 
            // RefIntervalDescDbcTextBox
            // 
            this.RefIntervalDescDbcTextBox.Location = new System.Drawing.Point(296, 19);
            this.RefIntervalDescDbcTextBox.Name = "RefIntervalDescDbcTextBox";
            this.RefIntervalDescDbcTextBox.Size = new System.Drawing.Size(219, 20);
            this.RefIntervalDescDbcTextBox.TabIndex = 0;
            // 
            // RefIntervalLowDbcTextBox
            // 
            this.RefIntervalLowDbcTextBox.Location = new System.Drawing.Point(296, 44);
            this.RefIntervalLowDbcTextBox.Name = "RefIntervalLowDbcTextBox";
            this.RefIntervalLowDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.RefIntervalLowDbcTextBox.TabIndex = 1;
            // 
            // RefIntervalHighDbcTextBox
            // 
            this.RefIntervalHighDbcTextBox.Location = new System.Drawing.Point(296, 69);
            this.RefIntervalHighDbcTextBox.Name = "RefIntervalHighDbcTextBox";
            this.RefIntervalHighDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.RefIntervalHighDbcTextBox.TabIndex = 2;
            // 
            // RefIntervalEhrRus2glkfs0nqjVCLibLinkBox
            // 
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(296, 95);
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.Name = "RefIntervalEhrRus2glkfs0nqjVCLibLinkBox";
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 4;
            // 
            // ResTimeVcLibDateBox
            // 
            this.ResTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResTimeVcLibDateBox.ButtonVisible = false;
            this.ResTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ResTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ResTimeVcLibDateBox.Location = new System.Drawing.Point(425, 35);
            this.ResTimeVcLibDateBox.Name = "ResTimeVcLibDateBox";
            this.ResTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.ResTimeVcLibDateBox.TabIndex = 2;
            // 
            // NoteSetTimeVcLibDateBox
            // 
            this.NoteSetTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NoteSetTimeVcLibDateBox.ButtonVisible = false;
            this.NoteSetTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.NoteSetTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.NoteSetTimeVcLibDateBox.Location = new System.Drawing.Point(419, 76);
            this.NoteSetTimeVcLibDateBox.Name = "NoteSetTimeVcLibDateBox";
            this.NoteSetTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.NoteSetTimeVcLibDateBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.CommentLabel);
            this.groupBox1.Controls.Add(this.NoteSetTimeVcLibDateBox);
            this.groupBox1.Controls.Add(this.AuthorIdExtensionDbcTextBox);
            this.groupBox1.Controls.Add(this.AuthorIdDbcTextBox);
            this.groupBox1.Controls.Add(this.AuthorIdLabel);
            this.groupBox1.Controls.Add(this.NoteSetDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.NoteSetDateLabel);
            this.groupBox1.Controls.Add(this.CommentDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 311);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(886, 128);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Комментарий";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.RefIntervalDescDbcTextBox);
            this.groupBox2.Controls.Add(this.RefIntervalEhrRus2glkfs0nqjVCLibLinkBox);
            this.groupBox2.Controls.Add(this.RefIntervalEhrRus2glkfs0nqjLabel);
            this.groupBox2.Controls.Add(this.RefIntervalHighDbcTextBox);
            this.groupBox2.Controls.Add(this.RefIntervalHighLabel);
            this.groupBox2.Controls.Add(this.RefIntervalLowDbcTextBox);
            this.groupBox2.Controls.Add(this.RefIntervalLowLabel);
            this.groupBox2.Controls.Add(this.RefIntervalDescLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 445);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 120);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Референтный интервал";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
            this.groupBox3.Controls.Add(this.BarCodeExtensionDbcTextBox);
            this.groupBox3.Controls.Add(this.QuantityDbcTextBox);
            this.groupBox3.Controls.Add(this.QuantityLabel);
            this.groupBox3.Controls.Add(this.BioObjectBarCodeDbcTextBox);
            this.groupBox3.Controls.Add(this.BioObjectBarCodeLabel);
            this.groupBox3.Controls.Add(this.EhrRusNbpeonsbp4Label);
            this.groupBox3.Location = new System.Drawing.Point(3, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(886, 100);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Материал исследования";
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(545, 85);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(425, 88);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 34;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
            // 
            // CdaLabParameterChemToxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ResTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
            this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
            this.Controls.Add(this.ResearchTimeLabel);
            this.Controls.Add(this.ResearchTimeVCLibDateBox);
            this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
            this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.CdaExecutorChemToxsLabel);
            this.Controls.Add(this.CdaExecutorChemToxsDbcListView2);
            this.Name = "CdaLabParameterChemToxForm";
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(894, 568);
            this.MinimumSize = new System.Drawing.Size(894, 568);
            this.Size = new System.Drawing.Size(894, 568);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
