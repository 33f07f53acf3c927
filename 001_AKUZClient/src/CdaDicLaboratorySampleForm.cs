/*
 * Edits one laboratory sample dictionary record in a data-bound form. CustomInitControls gives
 * each editor an attribute path on the record and registers it with Connect, so the form loads and
 * stores those values. The list view shows the record's upper-sample link objects. Its OnAdd
 * handler lets the user pick one sample from a filtered selection list, loads that sample's
 * material name, appends a new link child pointing at it, then marks the form dirty and refreshes
 * the view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Reporting;


using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
namespace AKUZ.Client
{
    public class CdaDicLaboratorySampleForm : AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.VCLibLinkBox SampleMaterialVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox QuantityAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox QuantityMeasureVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private System.Windows.Forms.Label SampleMaterialLabel;
        private System.Windows.Forms.Label QuantityLabel;
        private System.Windows.Forms.Label QuantityMeasureLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label UpLevelSampleLabel;
        private PriteTra.UI.VCLibListView CdaUpperSampleListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox ServiceLinkBox;

        /// <summary>
        /// Casts the form's bound object to the sample record; the cast throws if another type is
        /// bound.
        /// </summary>
        private CDA_DIC_LABORATORY_SAMPLE CdaDicLaboratorySample
        {
            get { return (CDA_DIC_LABORATORY_SAMPLE)DataObjectAtPath; }
        }

        public CdaDicLaboratorySampleForm()
        {
            //Проинициализируем контролы на форме
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SampleMaterialVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial);
            Connect(SampleMaterialVCLibLinkBox);
            QuantityAKUZNumBox.SetDataPath(CDA_DIC_LABORATORY_SAMPLE.siaQuantity);
            Connect(QuantityAKUZNumBox);
            QuantityMeasureVCLibLinkBox.SetDataPath(CDA_DIC_LABORATORY_SAMPLE.sipQuantityMeasure);
            Connect(QuantityMeasureVCLibLinkBox);
            DescriptionDbcTextBox.SetDataPath(CDA_DIC_LABORATORY_SAMPLE.siaDescription);
            Connect(DescriptionDbcTextBox);
            ServiceLinkBox.SetDataPath(CDA_DIC_LABORATORY_SAMPLE.sipMedicalService);
            Connect(ServiceLinkBox);
            #region Инициализация CdaUpperSampleListView
            // The list is bound to the UpperSamples collection, whose items are link objects
            // rather than samples.
            CdaUpperSampleListView.SetDataPath(CDA_DIC_LABORATORY_SAMPLE.sicUpperSamples);
            CdaUpperSampleListView.SmallImageList = null;
            // The only column follows the path link, then UpSample, then SampleMaterial, then
            // NameEHR, so each row shows the material name of the linked upper sample.
            CdaUpperSampleListView.Attributes = new PathsList()
            {
             new Path(CDA_DIC_LABORATORY_SAMPLE_LINK.sipUpSample,CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial,EHR_RUS_NBPEONSBP4.siaNameEHR),               
            };
            Connect(CdaUpperSampleListView);
            #endregion

        }

        private void CdaUpperSampleListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            //Параметры способа заполнения формы
            StandardListFormParameters listFormParameters = new StandardListFormParameters();
            listFormParameters.CloseOnSelect = false;
            //Контекст и Сущность для выбора
            listFormParameters.Context = "AddObject";
            listFormParameters.Entity = "AKUZ.CDA_DIC_LABORATORY_SAMPLE";
            //Условие фильтрации
            listFormParameters.HiddenFilterLexem = new Criterion(CDA_DICTONARY_BASE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            listFormParameters.MultiSelect = false;
            //Перейдём в режим выбора объекта   
            QueryResult selectRes = OpenListProcess.Run(listFormParameters, true) as QueryResult;
            // Only a single selected object is processed; any other count leaves the collection
            // unchanged.
            if (selectRes.Count == 1)
            {
                CDA_DIC_LABORATORY_SAMPLE set= (CDA_DIC_LABORATORY_SAMPLE)selectRes[0];
                // Adds the material name to the fetch list before Fetch, so the list column has
                // its value once the link is shown.
                set.FetchAttributes.Add(new Path(CDA_DIC_LABORATORY_SAMPLE.sipSampleMaterial, EHR_RUS_NBPEONSBP4.siaNameEHR));
                set.Fetch(false);

                // Appends a new link child to the edited record's UpperSamples and points it at
                // the chosen sample.
                CDA_DIC_LABORATORY_SAMPLE_LINK s= ((CDA_DIC_LABORATORY_SAMPLE_LINK)CdaDicLaboratorySample.UpperSamples.AddNewChild());
                s.UpSample = (CDA_DIC_LABORATORY_SAMPLE)selectRes[0];
                // Marks the form as changed, then redraws so the new row appears.
                SetDirty();
                RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x=5 and editors at x=186 with width 301; the quantity box accepts values
        /// from 0 to 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.SampleMaterialLabel = new System.Windows.Forms.Label();
            this.QuantityLabel = new System.Windows.Forms.Label();
            this.QuantityMeasureLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.UpLevelSampleLabel = new System.Windows.Forms.Label();
            this.SampleMaterialVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QuantityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.QuantityMeasureVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaUpperSampleListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.ServiceLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SampleMaterialLabel
            // 
            this.SampleMaterialLabel.AutoSize = true;
            this.SampleMaterialLabel.Location = new System.Drawing.Point(5, 7);
            this.SampleMaterialLabel.Name = "SampleMaterialLabel";
            this.SampleMaterialLabel.Size = new System.Drawing.Size(127, 13);
            this.SampleMaterialLabel.TabIndex = 0;
            this.SampleMaterialLabel.Text = "Лабораторный образец";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSize = true;
            this.QuantityLabel.Location = new System.Drawing.Point(5, 34);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(137, 13);
            this.QuantityLabel.TabIndex = 2;
            this.QuantityLabel.Text = "Необходимое количество";
            // 
            // QuantityMeasureLabel
            // 
            this.QuantityMeasureLabel.AutoSize = true;
            this.QuantityMeasureLabel.Location = new System.Drawing.Point(5, 61);
            this.QuantityMeasureLabel.Name = "QuantityMeasureLabel";
            this.QuantityMeasureLabel.Size = new System.Drawing.Size(168, 13);
            this.QuantityMeasureLabel.TabIndex = 4;
            this.QuantityMeasureLabel.Text = "Справочник единиц измерения:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(5, 86);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(61, 13);
            this.DescriptionLabel.TabIndex = 6;
            this.DescriptionLabel.Text = "Контейнер";
            // 
            // UpLevelSampleLabel
            // 
            this.UpLevelSampleLabel.AutoSize = true;
            this.UpLevelSampleLabel.Location = new System.Drawing.Point(5, 113);
            this.UpLevelSampleLabel.Name = "UpLevelSampleLabel";
            this.UpLevelSampleLabel.Size = new System.Drawing.Size(46, 13);
            this.UpLevelSampleLabel.TabIndex = 8;
            this.UpLevelSampleLabel.Text = "Услуга:";
            // 
            // SampleMaterialVCLibLinkBox
            // 
            this.SampleMaterialVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SampleMaterialVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SampleMaterialVCLibLinkBox.EnteredText = "";
            this.SampleMaterialVCLibLinkBox.Location = new System.Drawing.Point(186, 5);
            this.SampleMaterialVCLibLinkBox.Name = "SampleMaterialVCLibLinkBox";
            this.SampleMaterialVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.SampleMaterialVCLibLinkBox.TabIndex = 0;
            // 
            // QuantityAKUZNumBox
            // 
            this.QuantityAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.QuantityAKUZNumBox.Editing = false;
            this.QuantityAKUZNumBox.Location = new System.Drawing.Point(186, 31);
            this.QuantityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.QuantityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QuantityAKUZNumBox.Name = "QuantityAKUZNumBox";
            this.QuantityAKUZNumBox.Size = new System.Drawing.Size(301, 20);
            this.QuantityAKUZNumBox.TabIndex = 1;
            // 
            // QuantityMeasureVCLibLinkBox
            // 
            this.QuantityMeasureVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.QuantityMeasureVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuantityMeasureVCLibLinkBox.EnteredText = "";
            this.QuantityMeasureVCLibLinkBox.Location = new System.Drawing.Point(186, 57);
            this.QuantityMeasureVCLibLinkBox.Name = "QuantityMeasureVCLibLinkBox";
            this.QuantityMeasureVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.QuantityMeasureVCLibLinkBox.TabIndex = 2;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(186, 83);
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.DescriptionDbcTextBox.TabIndex = 3;
            // 
            // CdaUpperSampleListView
            // 
            this.CdaUpperSampleListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaUpperSampleListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaUpperSampleListView.FullRowSelect = true;
            this.CdaUpperSampleListView.GridLines = true;
            this.CdaUpperSampleListView.HideSelection = false;
            this.CdaUpperSampleListView.Location = new System.Drawing.Point(186, 138);
            this.CdaUpperSampleListView.MultiSelect = false;
            this.CdaUpperSampleListView.Name = "CdaUpperSampleListView";
            this.CdaUpperSampleListView.SelectedObject = null;
            this.CdaUpperSampleListView.ShowItemToolTips = true;
            this.CdaUpperSampleListView.Size = new System.Drawing.Size(301, 146);
            this.CdaUpperSampleListView.StyleType = null;
            this.CdaUpperSampleListView.TabIndex = 5;
            this.CdaUpperSampleListView.UseCompatibleStateImageBehavior = false;
            this.CdaUpperSampleListView.View = System.Windows.Forms.View.Details;
            this.CdaUpperSampleListView.ViewFilter = null;
            this.CdaUpperSampleListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaUpperSampleListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 290;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Вышестоящий материал:";
            // 
            // ServiceLinkBox
            // 
            this.ServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceLinkBox.EnteredText = "";
            this.ServiceLinkBox.Location = new System.Drawing.Point(186, 109);
            this.ServiceLinkBox.Name = "ServiceLinkBox";
            this.ServiceLinkBox.Size = new System.Drawing.Size(301, 20);
            this.ServiceLinkBox.TabIndex = 4;
            // 
            // CdaDicLaboratorySampleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.Controls.Add(this.CdaUpperSampleListView);
            this.Controls.Add(this.SampleMaterialLabel);
            this.Controls.Add(this.SampleMaterialVCLibLinkBox);
            this.Controls.Add(this.QuantityLabel);
            this.Controls.Add(this.QuantityAKUZNumBox);
            this.Controls.Add(this.QuantityMeasureLabel);
            this.Controls.Add(this.ServiceLinkBox);
            this.Controls.Add(this.QuantityMeasureVCLibLinkBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UpLevelSampleLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 140);
            this.Name = "CdaDicLaboratorySampleForm";
            this.Size = new System.Drawing.Size(490, 288);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
