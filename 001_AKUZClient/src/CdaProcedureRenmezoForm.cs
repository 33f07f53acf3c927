/*
 * A WinForms data form that shows and edits one CDA_PROCEDURE_RENMEZO object. CustomInitControls
 * binds each control to a data path on that object and registers it with Connect. RefreshData
 * adjusts the executors list before calling the base refresh. When the owner is a
 * CdaNewbornRenmezoForm, the first refresh switches to a CdaNewbornRenmezoContext validation
 * context and shows the "only one" hint, and each refresh allows adding executors only while the
 * list is empty. InitializeComponent lays out a fixed 535×371 form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client
{
    //! Форма для просмотра и редактирования операции
    public class CdaProcedureRenmezoForm : AKUZDataForm
    {
        #region Components
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private PriteTra.UI.DbcTextBox ProcedureDescriptionDbcTextBox;
        private System.Windows.Forms.Label ProcedureDescriptionLabel;
        private PriteTra.UI.VCLibDateBox OperationDateVCLibDateBox;
        private System.Windows.Forms.Label OperationDateLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0465VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusNk0465Label;
        private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
        private System.Windows.Forms.Label CdaExecutorAkeneosLabel;
        private PriteTra.UI.VCLibDateBox OperationDateVCLibTimeBox;
        private System.Windows.Forms.Label label1;
        private DbcDataGridView CdaOperationExtensionsDbcListView;
        private System.Windows.Forms.Label OnlyOneLabel;
        private DbcListView2 CdaExecutorAkeneosDbcListView;
        #endregion

        #region Properties
        //! Объект формы
        private CDA_PROCEDURE_RENMEZO CdaProcedureRenmezo
        {
            // Casts the form's bound object directly, so a bound object of any other type makes
            // this getter throw InvalidCastException.
            get { return (CDA_PROCEDURE_RENMEZO)DataObjectAtPath; }
        }

        /// <summary>
        /// Set to false on the first refresh under a newborn owner, so the validation context and
        /// hint label are set up only once; nothing sets it back to true.
        /// </summary>
        private Boolean firstRefresh = true;
        #endregion
        #region "Constructors"
        //! Конструктор
        public CdaProcedureRenmezoForm()
        {
            InitializeComponent();
        }
        #endregion

        protected override void CustomInitControls()
        {
            //LinkBox для dSelectedObject.EhrRus5p7qt9v2nb
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_PROCEDURE_RENMEZO.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            //TextBox для dSelectedObject.ProcedureDescription
            this.ProcedureDescriptionDbcTextBox.SetDataPath(CDA_PROCEDURE_RENMEZO.siaProcedureDescription);
            Connect(this.ProcedureDescriptionDbcTextBox);

            //DateBox для dSelectedObject.OperationDate
            this.OperationDateVCLibDateBox.SetDataPath(CDA_PROCEDURE_RENMEZO.siaOperationDate);
            Connect(this.OperationDateVCLibDateBox);
            //TimeBox для dSelectedObject.OperationDate
            OperationDateVCLibTimeBox.SetDataPath(CDA_PROCEDURE_RENMEZO.siaOperationDate);
            // The date box and the time box share the siaOperationDate path; the time box uses the
            // "HH:mm" format with no button, so each edits one part of the same value.
            Connect(OperationDateVCLibTimeBox);

            //LinkBox для dSelectedObject.EhrRusNk0465
            EhrRusNk0465VCLibLinkBox.SetDataPath(CDA_PROCEDURE_RENMEZO.sipEhrRusNk0465);
            Connect(EhrRusNk0465VCLibLinkBox);

            //LinkBox для dSelectedObject.EhrRusEc7l1a1icm
            EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_PROCEDURE_RENMEZO.sipEhrRusEc7l1a1icm);
            Connect(EhrRusEc7l1a1icmVCLibLinkBox);


            //!ListView CdaExecutorAkeneos-ов
            CdaExecutorAkeneosDbcListView.SetDataPath(new Path(CDA_PROCEDURE_RENMEZO.sicCdaExecutorAkeneos));
            Connect(CdaExecutorAkeneosDbcListView);


            // The path is built from CDA_OPERATION_RENMEZO, not CDA_PROCEDURE_RENMEZO, although the
            // form's object is a CDA_PROCEDURE_RENMEZO.
            CdaOperationExtensionsDbcListView.SetDataPath(new Path(CDA_OPERATION_RENMEZO.sicCdaOperationExtensions));
            // The column displays the NameEHR of each extension's linked EHR_RUS_9PDRCQ63TV item,
            // while edits go to the link itself through a VCLibLinkBox editor.
            this.CdaOperationExtensionsDbcListView.Columns.Add(
               new DbcDataGridViewColumn(
                  new Path(CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaNameEHR),
                  new Path(CDA_OPERATION_EXTENSION.sipEhrRus9pdrcq63tv),
                  typeof(VCLibLinkBox), null, null)
               { HeaderText = "Имплантируемое устройство", Width = 250 });
            Connect(CdaOperationExtensionsDbcListView);
        
        }

        public override void RefreshData()
        {
            // The newborn-specific rules apply only when the owner is a CdaNewbornRenmezoForm; for
            // any other owner, only the base refresh runs.
            if (Owner is CdaNewbornRenmezoForm)
            {
                if (firstRefresh)
                {
                    ValidationContext = new CdaNewbornRenmezoContext();
                    firstRefresh = false;
                    OnlyOneLabel.Visible = true;
                }
                // With one executor, Count is 1 and adding is turned off; after that executor is
                // removed, Count is 0 and the next refresh turns adding back on.
                if (CdaProcedureRenmezo.CdaExecutorAkeneos.Count > 0)
                {
                    CdaExecutorAkeneosDbcListView.CanAddObjects = false;
                }
                else
                {
                    CdaExecutorAkeneosDbcListView.CanAddObjects = true;
                }
            }
            base.RefreshData();
        }

        /// <summary>
        /// Re-runs RefreshData so the add permission on the executors list is recomputed from the
        /// current count.
        /// </summary>
        private void ExecutorCountChanged(Object sender, DbcListViewEventArgs e)
        {
            RefreshData();
        }

        #region Windows Form Designer generated code

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, and the base class is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Design Code"
        /// <summary>
        /// The minimum and maximum sizes are both set to the form size, so the form cannot be
        /// resized. BeginInit and EndInit surround the property setup for the providers and the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.ProcedureDescriptionLabel = new System.Windows.Forms.Label();
            this.OperationDateLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0465Label = new System.Windows.Forms.Label();
            this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
            this.CdaExecutorAkeneosLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProcedureDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNk0465VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDateVCLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaOperationExtensionsDbcListView = new PriteTra.UI.DbcDataGridView();
            this.OnlyOneLabel = new System.Windows.Forms.Label();
            this.CdaExecutorAkeneosDbcListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationExtensionsDbcListView)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // ProcedureDescriptionLabel
            // 
            this.ProcedureDescriptionLabel.AutoSize = true;
            this.ProcedureDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcedureDescriptionLabel.Location = new System.Drawing.Point(12, 35);
            this.ProcedureDescriptionLabel.Name = "ProcedureDescriptionLabel";
            this.ProcedureDescriptionLabel.Size = new System.Drawing.Size(173, 13);
            this.ProcedureDescriptionLabel.TabIndex = 2;
            this.ProcedureDescriptionLabel.Text = "Текстовое описание процедуры:";
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.OperationDateLabel.Location = new System.Drawing.Point(12, 91);
            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
            this.OperationDateLabel.TabIndex = 4;
            this.OperationDateLabel.Text = "Дата операции:";
            // 
            // EhrRusNk0465Label
            // 
            this.EhrRusNk0465Label.AutoSize = true;
            this.EhrRusNk0465Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0465Label.Location = new System.Drawing.Point(12, 117);
            this.EhrRusNk0465Label.Name = "EhrRusNk0465Label";
            this.EhrRusNk0465Label.Size = new System.Drawing.Size(111, 13);
            this.EhrRusNk0465Label.TabIndex = 6;
            this.EhrRusNk0465Label.Text = "Название операции:";
            // 
            // EhrRusEc7l1a1icmLabel
            // 
            this.EhrRusEc7l1a1icmLabel.AutoSize = true;
            this.EhrRusEc7l1a1icmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(12, 142);
            this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
            this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(85, 13);
            this.EhrRusEc7l1a1icmLabel.TabIndex = 8;
            this.EhrRusEc7l1a1icmLabel.Text = "Вид анестезии:";
            // 
            // CdaExecutorAkeneosLabel
            // 
            this.CdaExecutorAkeneosLabel.AutoSize = true;
            this.CdaExecutorAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorAkeneosLabel.Location = new System.Drawing.Point(12, 168);
            this.CdaExecutorAkeneosLabel.Name = "CdaExecutorAkeneosLabel";
            this.CdaExecutorAkeneosLabel.Size = new System.Drawing.Size(77, 13);
            this.CdaExecutorAkeneosLabel.TabIndex = 10;
            this.CdaExecutorAkeneosLabel.Text = "Исполнители:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(291, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // ProcedureDescriptionDbcTextBox
            // 
            this.ProcedureDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcedureDescriptionDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.ProcedureDescriptionDbcTextBox.Multiline = true;
            this.ProcedureDescriptionDbcTextBox.Name = "ProcedureDescriptionDbcTextBox";
            this.ProcedureDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ProcedureDescriptionDbcTextBox.Size = new System.Drawing.Size(291, 50);
            this.ProcedureDescriptionDbcTextBox.TabIndex = 1;
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(240, 91);
            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OperationDateVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusNk0465VCLibLinkBox
            // 
            this.EhrRusNk0465VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNk0465VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0465VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0465VCLibLinkBox.Location = new System.Drawing.Point(240, 117);
            this.EhrRusNk0465VCLibLinkBox.Name = "EhrRusNk0465VCLibLinkBox";
            this.EhrRusNk0465VCLibLinkBox.Size = new System.Drawing.Size(291, 20);
            this.EhrRusNk0465VCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusEc7l1a1icmVCLibLinkBox
            // 
            this.EhrRusEc7l1a1icmVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(240, 142);
            this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(291, 20);
            this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 5;
            // 
            // OperationDateVCLibTimeBox
            // 
            this.OperationDateVCLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateVCLibTimeBox.ButtonVisible = false;
            this.OperationDateVCLibTimeBox.DateTimeFormat = "HH:mm";
            this.OperationDateVCLibTimeBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.OperationDateVCLibTimeBox.Location = new System.Drawing.Point(366, 91);
            this.OperationDateVCLibTimeBox.Name = "OperationDateVCLibTimeBox";
            this.OperationDateVCLibTimeBox.Size = new System.Drawing.Size(79, 20);
            this.OperationDateVCLibTimeBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Использование устройств и имплантов:";
            // 
            // CdaOperationExtensionsDbcListView
            // 
            this.CdaOperationExtensionsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOperationExtensionsDbcListView.Context = null;
            this.CdaOperationExtensionsDbcListView.DataObject = null;
            this.CdaOperationExtensionsDbcListView.ForceEditable = false;
            this.CdaOperationExtensionsDbcListView.ForceReadOnly = false;
            this.CdaOperationExtensionsDbcListView.Location = new System.Drawing.Point(240, 269);
            this.CdaOperationExtensionsDbcListView.Name = "CdaOperationExtensionsDbcListView2";
            this.CdaOperationExtensionsDbcListView.ParentControl = null;
            this.CdaOperationExtensionsDbcListView.Size = new System.Drawing.Size(291, 97);
            this.CdaOperationExtensionsDbcListView.StyleType = null;
            this.CdaOperationExtensionsDbcListView.TabIndex = 7;
            // 
            // OnlyOneLabel
            // 
            this.OnlyOneLabel.AutoSize = true;
            this.OnlyOneLabel.BackColor = System.Drawing.Color.Transparent;
            this.OnlyOneLabel.Location = new System.Drawing.Point(12, 191);
            this.OnlyOneLabel.Name = "OnlyOneLabel";
            this.OnlyOneLabel.Size = new System.Drawing.Size(208, 13);
            this.OnlyOneLabel.TabIndex = 22;
            this.OnlyOneLabel.Text = "(Необходимо заполнить только одного)";
            this.OnlyOneLabel.Visible = false;
            // 
            // CdaExecutorAkeneosDbcListView
            // 
            this.CdaExecutorAkeneosDbcListView.ForceReadOnly = false;
            this.CdaExecutorAkeneosDbcListView.FullRowSelect = true;
            this.CdaExecutorAkeneosDbcListView.GridLines = true;
            this.CdaExecutorAkeneosDbcListView.HideSelection = false;
            this.CdaExecutorAkeneosDbcListView.Location = new System.Drawing.Point(240, 168);
            this.CdaExecutorAkeneosDbcListView.Name = "CdaExecutorAkeneosDbcListView2";
            this.CdaExecutorAkeneosDbcListView.SelectedObject = null;
            this.CdaExecutorAkeneosDbcListView.ShowItemToolTips = true;
            this.CdaExecutorAkeneosDbcListView.Size = new System.Drawing.Size(291, 95);
            this.CdaExecutorAkeneosDbcListView.StyleType = null;
            this.CdaExecutorAkeneosDbcListView.TabIndex = 31;
            this.CdaExecutorAkeneosDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaExecutorAkeneosDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaProcedureRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaExecutorAkeneosDbcListView);
            this.Controls.Add(this.OnlyOneLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaOperationExtensionsDbcListView);
            this.Controls.Add(this.OperationDateVCLibTimeBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.ProcedureDescriptionLabel);
            this.Controls.Add(this.ProcedureDescriptionDbcTextBox);
            this.Controls.Add(this.OperationDateLabel);
            this.Controls.Add(this.OperationDateVCLibDateBox);
            this.Controls.Add(this.EhrRusNk0465Label);
            this.Controls.Add(this.EhrRusNk0465VCLibLinkBox);
            this.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.Controls.Add(this.CdaExecutorAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(535, 371);
            this.MinimumSize = new System.Drawing.Size(535, 371);
            this.Name = "CdaProcedureRenmezoForm";
            this.Size = new System.Drawing.Size(535, 371);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationExtensionsDbcListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
