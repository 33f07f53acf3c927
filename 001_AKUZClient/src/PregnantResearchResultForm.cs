/*
 * Edits one research result record through data-bound controls. CustomInitControls binds the date
 * boxes, text boxes and the parameter grid to attribute paths of the record. The event handlers
 * change the record's parameter collection and then refresh the affected control. The "Справочник"
 * button opens a modal list of medical services; picking one copies its name and, when ServiceType
 * is 0, appends one parameter row per child of the service's analysis template.
 * InitializeComponent builds the layout and wires the three handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public class PregnantResearchResultForm : AKUZDataForm
    {
        #region Private properties

        /// <summary>
        /// The explicit cast throws InvalidCastException if the bound object is of another type; a
        /// null object passes through as null.
        /// </summary>
        private PREGNANT_RESEARCH_RESULT PregnantResearchResult
        {
            get { return (PREGNANT_RESEARCH_RESULT)DataObjectAtPath; }
        }

        #endregion // Private properties

        #region Constructors

        public PregnantResearchResultForm()
        {
            InitializeComponent();
        }

        #endregion // Constructors

        #region Override methods

        protected override void CustomInitControls()
        {
            // Unlike the other fields, the record date takes its path constant from
            // PREGNANT_RECORD rather than PREGNANT_RESEARCH_RESULT.
            this.RecordDateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
            // Each control follows the same pattern: it gets a data path first and is then passed
            // to Connect.
            this.Connect(this.RecordDateVCLibDateBox);

            this.PostingDateVCLibDateBox.SetDataPath(PREGNANT_RESEARCH_RESULT.siaPostingDate);
            this.Connect(this.PostingDateVCLibDateBox);

            this.ServiceNameDbcTextBox.SetDataPath(PREGNANT_RESEARCH_RESULT.siaServiceName);
            this.Connect(this.ServiceNameDbcTextBox);

            this.DecsriptionDbcTextBox.SetDataPath(PREGNANT_RESEARCH_RESULT.siaDecsription);
            this.Connect(this.DecsriptionDbcTextBox);

            this.ServiceResultDbcTextBox.SetDataPath(PREGNANT_RESEARCH_RESULT.siaServiceResult);
            this.Connect(this.ServiceResultDbcTextBox);

            this.PostStringDbcTextBox.SetDataPath(PREGNANT_RESEARCH_RESULT.siaPostString);
            this.Connect(this.PostStringDbcTextBox);

            // The grid is bound to the parameter collection, so the column paths below are written
            // relative to a single PREGNANT_RESEARCH_PARAMETER item. Connect is called only after
            // all four columns exist.
            this.PregnantReseachParametersGridView.SetDataPath(PREGNANT_RESEARCH_RESULT.sicPregnantReseachParameters);

            // Each column shows one parameter attribute, is edited through a DbcTextBox and is 120
            // pixels wide.
            this.PregnantReseachParametersGridView.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path(PREGNANT_RESEARCH_PARAMETER.siaName),
                    typeof(DbcTextBox),
                    null,
                    null)
                {
                    HeaderText = "Наименование",
                    Width = 120
                }
            );

            this.PregnantReseachParametersGridView.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path(PREGNANT_RESEARCH_PARAMETER.siaValue),
                    typeof(DbcTextBox),
                    null,
                    null)
                {
                    HeaderText = "Значение",
                    Width = 120
                }
            );

            this.PregnantReseachParametersGridView.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path(PREGNANT_RESEARCH_PARAMETER.siaMeasurement),
                    typeof(DbcTextBox),
                    null,
                    null)
                {
                    HeaderText = "Ед. измерения",
                    Width = 120
                }
            );

            this.PregnantReseachParametersGridView.Columns.Add(new DbcDataGridViewColumn
                (
                    new Path(PREGNANT_RESEARCH_PARAMETER.siaNormativText),
                    typeof(DbcTextBox),
                    null,
                    null)
                {
                    HeaderText = "Норматив",
                    Width = 120
                }
            );

            this.Connect(this.PregnantReseachParametersGridView);
        }

        #endregion //Override methods

        #region Event handlers

        private void button1_Click(object sender, EventArgs e)
        {
            StandardListFormParameters slfp = new StandardListFormParameters();
            // The list is looked up by entity name and context string. FetchAttributes limits the
            // first load to the service name.
            slfp.Entity = "AKUZ.MEDICAL_SERVICE";
            slfp.Context = "Filter UI";
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
            slfp.FetchAttributes = fetchAttributes;
            // The `as` cast yields null when the dialog returns nothing or a different type. In
            // that case the record is left untouched.
            MEDICAL_SERVICE medicalService = OpenListProcess.OpenListModal(slfp) as MEDICAL_SERVICE;
            if (medicalService != null)
            {
                this.PregnantResearchResult.ServiceName.Value = medicalService.Name.Value;
                // The name is written straight into the data object, so the text box is refreshed
                // to display it.
                this.ServiceNameDbcTextBox.RefreshData();
                #region Загрузка шаблонов анализа
                // Templates are loaded only when ServiceType is 0. Any other value keeps just the
                // copied name.
                if (this.PregnantResearchResult.ServiceType.Value == 0)
                {
                    // The three paths widen the fetch along link, then template, then children.
                    // Each child brings its name, its measurement's short name and its normative
                    // text in a single Fetch.
                    medicalService.FetchAttributes = new PathsCollection
					{
						new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicChildren, ANALYSIS_TEMPLATE.siaName),
						new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicChildren, ANALYSIS_TEMPLATE.sipAnalysisMeasurement, ANALYSIS_MEASUREMENT.siaShortName),
						new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicChildren, ANALYSIS_TEMPLATE.siaNormativText)
					};
                    medicalService.Fetch();
                    if (medicalService.AnalysisMedicalServiceLink != null)
                    {
                        // Rows are appended to the parameters that already exist. Picking a
                        // service a second time adds another full set of template rows.
                        foreach (ANALYSIS_TEMPLATE analysisTemplateChild in medicalService.AnalysisMedicalServiceLink.AnalysisTemplate.Children)
                        {
                            // Value is left unset so that the user enters it in the grid.
                            PREGNANT_RESEARCH_PARAMETER researchParameter = (PREGNANT_RESEARCH_PARAMETER)this.PregnantResearchResult.PregnantReseachParameters.AddNewChild();
                            researchParameter.Name.Value = analysisTemplateChild.Name.Value;
                            // A child without a measurement gets an empty string instead of a
                            // dereferenced null.
                            researchParameter.Measurement.Value = analysisTemplateChild.AnalysisMeasurement == null ? string.Empty : analysisTemplateChild.AnalysisMeasurement.ShortName.Value;
                            // A null normative text is stored as an empty string.
                            researchParameter.NormativText.Value = analysisTemplateChild.NormativText.IsNull ? string.Empty : analysisTemplateChild.NormativText.Value;
                        }
                        this.PregnantReseachParametersGridView.RefreshData();
                    }
                }
                #endregion
            }
        }

        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Appends a blank parameter for manual entry. The grid must be refreshed to show the
            // new row.
            this.PregnantResearchResult.PregnantReseachParameters.AddNewChild();
            this.PregnantReseachParametersGridView.RefreshData();
        }

        private void DeleteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When no row is selected, clicking the link does nothing.
            if (this.PregnantReseachParametersGridView.SelectedObject != null)
            {
                this.PregnantResearchResult.PregnantReseachParameters.Remove(this.PregnantReseachParametersGridView.SelectedObject);
                this.PregnantReseachParametersGridView.RefreshData();
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer component container when called from Dispose(), then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control before setting any properties. The grid and the errorProvider are
        /// set up between BeginInit and EndInit, and layout is suspended until all controls have
        /// been added.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PregnantResearchResultForm));
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.ServiceNameLabel = new System.Windows.Forms.Label();
            this.DecsriptionLabel = new System.Windows.Forms.Label();
            this.ServiceResultLabel = new System.Windows.Forms.Label();
            this.PostStringLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ServiceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DecsriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostStringDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PregnantReseachParametersGridView = new PriteTra.UI.DbcDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PregnantReseachParametersGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(3, 6);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(72, 13);
            this.RecordDateLabel.TabIndex = 0;
            this.RecordDateLabel.Text = "Дата записи";
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Location = new System.Drawing.Point(328, 6);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(120, 13);
            this.PostingDateLabel.TabIndex = 2;
            this.PostingDateLabel.Text = "Дата оказания услуги";
            // 
            // ServiceNameLabel
            // 
            this.ServiceNameLabel.AutoSize = true;
            this.ServiceNameLabel.Location = new System.Drawing.Point(3, 32);
            this.ServiceNameLabel.Name = "ServiceNameLabel";
            this.ServiceNameLabel.Size = new System.Drawing.Size(119, 13);
            this.ServiceNameLabel.TabIndex = 4;
            this.ServiceNameLabel.Text = "Наименование услуги";
            // 
            // DecsriptionLabel
            // 
            this.DecsriptionLabel.AutoSize = true;
            this.DecsriptionLabel.Location = new System.Drawing.Point(3, 58);
            this.DecsriptionLabel.Name = "DecsriptionLabel";
            this.DecsriptionLabel.Size = new System.Drawing.Size(96, 13);
            this.DecsriptionLabel.TabIndex = 7;
            this.DecsriptionLabel.Text = "Описание услуги:";
            // 
            // ServiceResultLabel
            // 
            this.ServiceResultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ServiceResultLabel.AutoSize = true;
            this.ServiceResultLabel.Location = new System.Drawing.Point(3, 335);
            this.ServiceResultLabel.Name = "ServiceResultLabel";
            this.ServiceResultLabel.Size = new System.Drawing.Size(72, 13);
            this.ServiceResultLabel.TabIndex = 13;
            this.ServiceResultLabel.Text = "Заключение:";
            // 
            // PostStringLabel
            // 
            this.PostStringLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PostStringLabel.AutoSize = true;
            this.PostStringLabel.Location = new System.Drawing.Point(3, 420);
            this.PostStringLabel.Name = "PostStringLabel";
            this.PostStringLabel.Size = new System.Drawing.Size(188, 13);
            this.PostStringLabel.TabIndex = 15;
            this.PostStringLabel.Text = "Ответственный за оказание услуги";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(197, 3);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RecordDateVCLibDateBox.TabIndex = 1;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostingDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(457, 3);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PostingDateVCLibDateBox.TabIndex = 3;
            // 
            // ServiceNameDbcTextBox
            // 
            this.ServiceNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceNameDbcTextBox.Location = new System.Drawing.Point(197, 29);
            this.ServiceNameDbcTextBox.Name = "ServiceNameDbcTextBox";
            this.ServiceNameDbcTextBox.Size = new System.Drawing.Size(297, 20);
            this.ServiceNameDbcTextBox.TabIndex = 5;
            // 
            // DecsriptionDbcTextBox
            // 
            this.DecsriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DecsriptionDbcTextBox.Location = new System.Drawing.Point(3, 74);
            this.DecsriptionDbcTextBox.Multiline = true;
            this.DecsriptionDbcTextBox.Name = "DecsriptionDbcTextBox";
            this.DecsriptionDbcTextBox.Size = new System.Drawing.Size(574, 60);
            this.DecsriptionDbcTextBox.TabIndex = 8;
            // 
            // ServiceResultDbcTextBox
            // 
            this.ServiceResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceResultDbcTextBox.Location = new System.Drawing.Point(3, 351);
            this.ServiceResultDbcTextBox.Multiline = true;
            this.ServiceResultDbcTextBox.Name = "ServiceResultDbcTextBox";
            this.ServiceResultDbcTextBox.Size = new System.Drawing.Size(574, 60);
            this.ServiceResultDbcTextBox.TabIndex = 14;
            // 
            // PostStringDbcTextBox
            // 
            this.PostStringDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostStringDbcTextBox.Location = new System.Drawing.Point(197, 417);
            this.PostStringDbcTextBox.Name = "PostStringDbcTextBox";
            this.PostStringDbcTextBox.Size = new System.Drawing.Size(380, 20);
            this.PostStringDbcTextBox.TabIndex = 16;
            // 
            // PregnantReseachParametersGridView
            // 
            this.PregnantReseachParametersGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PregnantReseachParametersGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PregnantReseachParametersGridView.Context = null;
            this.PregnantReseachParametersGridView.DataObject = null;
            this.PregnantReseachParametersGridView.ForceEditable = false;
            this.PregnantReseachParametersGridView.ForceReadOnly = false;
            this.PregnantReseachParametersGridView.Location = new System.Drawing.Point(3, 159);
            this.PregnantReseachParametersGridView.Name = "PregnantReseachParametersGridView";
            this.PregnantReseachParametersGridView.ParentControl = null;
            this.PregnantReseachParametersGridView.Size = new System.Drawing.Size(574, 167);
            this.PregnantReseachParametersGridView.StyleType = null;
            this.PregnantReseachParametersGridView.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Результат:";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(500, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 22);
            this.button1.TabIndex = 6;
            this.button1.Text = "Справочник";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(467, 143);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 9;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
            // 
            // DeleteLinkLabel
            // 
            this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteLinkLabel.AutoSize = true;
            this.DeleteLinkLabel.Location = new System.Drawing.Point(530, 143);
            this.DeleteLinkLabel.Name = "DeleteLinkLabel";
            this.DeleteLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteLinkLabel.TabIndex = 10;
            this.DeleteLinkLabel.TabStop = true;
            this.DeleteLinkLabel.Text = "Удалить";
            this.DeleteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteLinkLabel_LinkClicked);
            // 
            // PregnantResearchResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.PregnantReseachParametersGridView);
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.PostingDateLabel);
            this.Controls.Add(this.PostingDateVCLibDateBox);
            this.Controls.Add(this.ServiceNameLabel);
            this.Controls.Add(this.ServiceNameDbcTextBox);
            this.Controls.Add(this.DecsriptionDbcTextBox);
            this.Controls.Add(this.ServiceResultDbcTextBox);
            this.Controls.Add(this.PostStringLabel);
            this.Controls.Add(this.PostStringDbcTextBox);
            this.Controls.Add(this.DecsriptionLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ServiceResultLabel);
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.DeleteLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(580, 440);
            this.Name = "PregnantResearchResultForm";
            this.Size = new System.Drawing.Size(580, 440);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PregnantReseachParametersGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// These fields are assigned only in InitializeComponent. button1 opens the service list,
        /// and the two link labels add and remove grid rows.
        /// </summary>
        private DbcDataGridView PregnantReseachParametersGridView;
        private Label label1;
        private Button button1;
        private LinkLabel AddLinkLabel;
        private LinkLabel DeleteLinkLabel;
        private IContainer components;
        private VCLibDateBox RecordDateVCLibDateBox;
        private VCLibDateBox PostingDateVCLibDateBox;
        private DbcTextBox ServiceNameDbcTextBox;
        private DbcTextBox DecsriptionDbcTextBox;
        private DbcTextBox ServiceResultDbcTextBox;
        private DbcTextBox PostStringDbcTextBox;
        private Label RecordDateLabel;
        private Label PostingDateLabel;
        private Label ServiceNameLabel;
        private Label DecsriptionLabel;
        private Label ServiceResultLabel;
        private Label PostStringLabel;
    }
}
