/*
 * A WinForms data form that edits a REQUEST_TYPE_REPORT record. The designer code places labels
 * and editors at fixed spots on a fixed 833x126 panel. CustomInitControls gives each editor a data
 * path and connects it to the form. RefreshData sets whether the template box is enabled from the
 * NeedSign flag, then calls the base refresh.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression.SqlDb;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Client;
using PriteTra.UI.Windows.Forms;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class RequestTypeReportForm : AKUZDataForm
    {
        /// <summary>
        /// Отчет для печати
        /// </summary>
        private VCLibLinkBox ReportVCLibLinkBox;
        private DbcTextBox NameDbcTextBox;
        private DbcTextBox CodeDbcTextBox;
        private DbcCheckBox NeedSignDbcCheckBox;
        private DbcComboBoxTbl ProcessTypeDbcComboBoxTbl;
        private System.ComponentModel.IContainer components;
        private Label ReportLabel;
        private Label NameLabel;
        private Label CodeLabel;
        private Label ProcessTypeLabel;
        private Label TemplateLabel;
        ///<summary>
        /// Шаблон ЕМДР
        ///</summary> 
        private VCLibLinkBox TemplateVcLibLinkBox;

        /// <summary>
        /// Текущий объект
        /// </summary>
        private REQUEST_TYPE_REPORT RequestTypeReport
        {
            // A direct cast, so it throws InvalidCastException if the object at the data path is
            // of another type.
            get { return (REQUEST_TYPE_REPORT) DataObjectAtPath; }
        }
        
        public RequestTypeReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // The report link takes its path from REQUEST_TYPE_REPORT, while the fields below use
            // REQUEST_TYPE paths. Each editor gets its path before Connect is called on it.
            ReportVCLibLinkBox.SetDataPath(REQUEST_TYPE_REPORT.sipReport);
            Connect(ReportVCLibLinkBox);
           
            NameDbcTextBox.SetDataPath(REQUEST_TYPE.siaName);
            Connect(NameDbcTextBox);
            CodeDbcTextBox.SetDataPath(REQUEST_TYPE.siaCode);
            Connect(CodeDbcTextBox);
            NeedSignDbcCheckBox.SetDataPath(REQUEST_TYPE.siaNeedSign);
            Connect(NeedSignDbcCheckBox);
            
            ProcessTypeDbcComboBoxTbl.SetDataPath(REQUEST_TYPE.sichProcessType);
            Connect(ProcessTypeDbcComboBoxTbl);
            //шаблон ЕМДР
            TemplateVcLibLinkBox.SetDataPath(REQUEST_TYPE.sipEmdrTemplate);
            Connect(TemplateVcLibLinkBox);
        }

        public override void RefreshData()
        {
           //если шаблон не обязателен для заполнения, то поле недоступно
            TemplateVcLibLinkBox.Enabled = RequestTypeReport.NeedSign.Value;
            base.RefreshData();
        }
    
        /// <summary>
        /// Очистка используемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора ( не изменяйте 
        /// содержимое этого метода с помощью редактора кода).
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportLabel = new Label();
            this.NameLabel = new Label();
            this.CodeLabel = new Label();
            this.ProcessTypeLabel = new Label();
            this.ReportVCLibLinkBox = new VCLibLinkBox();
            this.NameDbcTextBox = new DbcTextBox();
            this.CodeDbcTextBox = new DbcTextBox();
            this.NeedSignDbcCheckBox = new DbcCheckBox();
            this.ProcessTypeDbcComboBoxTbl = new DbcComboBoxTbl();
            this.TemplateLabel = new Label();
            this.TemplateVcLibLinkBox = new VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.ReportLabel.AutoSize = true;
            this.ReportLabel.Location = new Point(12, 45);
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.Size = new Size(39, 13);
            this.ReportLabel.TabIndex = 0;
            this.ReportLabel.Text = @"Отчет:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new Point(288, 11);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new Size(92, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Название этапа:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new Point(12, 11);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new Size(29, 13);
            this.CodeLabel.TabIndex = 4;
            this.CodeLabel.Text = "Код:";
            // 
            // ProcessTypeLabel
            // 
            this.ProcessTypeLabel.AutoSize = true;
            this.ProcessTypeLabel.Location = new Point(288, 37);
            this.ProcessTypeLabel.Name = "ProcessTypeLabel";
            this.ProcessTypeLabel.Size = new Size(85, 13);
            this.ProcessTypeLabel.TabIndex = 8;
            this.ProcessTypeLabel.Text = "Тип обработки:";
            
            // 
            // ReportVCLibLinkBox
            // 
            this.ReportVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.ReportVCLibLinkBox.EnteredText = "";
            this.ReportVCLibLinkBox.Location = new Point(67, 37);
            this.ReportVCLibLinkBox.Name = "ReportVCLibLinkBox";
            this.ReportVCLibLinkBox.Size = new Size(214, 20);
            this.ReportVCLibLinkBox.TabIndex = 1;
            //
            // NameDbcTextBox
            //
            this.NameDbcTextBox.Location = new Point(430, 9);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new Size(390, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new Point(67, 11);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new Size(214, 20);
            this.CodeDbcTextBox.TabIndex = 5;
            // 
            // NeedSignDbcCheckBox
            // 
            this.NeedSignDbcCheckBox.AutoSize = true;
            this.NeedSignDbcCheckBox.Location = new Point(430, 68);
            this.NeedSignDbcCheckBox.Name = "NeedSignDbcCheckBox";
            this.NeedSignDbcCheckBox.Size = new Size(112, 17);
            this.NeedSignDbcCheckBox.TabIndex = 7;
            this.NeedSignDbcCheckBox.Text = "Требует подписи";
            this.NeedSignDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ProcessTypeDbcComboBoxTbl
            // 
            this.ProcessTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProcessTypeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ProcessTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ProcessTypeDbcComboBoxTbl.Location = new Point(430, 37);
            this.ProcessTypeDbcComboBoxTbl.Name = "ProcessTypeDbcComboBoxTbl";
            this.ProcessTypeDbcComboBoxTbl.Size = new Size(231, 21);
            this.ProcessTypeDbcComboBoxTbl.TabIndex = 9;
            // 
            // TemplateLabel
            // 
            this.TemplateLabel.AutoSize = true;
            this.TemplateLabel.Location = new Point(12, 68);
            this.TemplateLabel.Name = "TemplateLabel";
            this.TemplateLabel.Size = new Size(49, 13);
            this.TemplateLabel.TabIndex = 21;
            this.TemplateLabel.Text = "Шаблон:";
            // 
            // TemplateVcLibLinkBox
            // 
            this.TemplateVcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.TemplateVcLibLinkBox.EnteredText = "";
            this.TemplateVcLibLinkBox.Location = new Point(67, 64);
            this.TemplateVcLibLinkBox.Name = "TemplateVcLibLinkBox";
            this.TemplateVcLibLinkBox.Size = new Size(214, 20);
            this.TemplateVcLibLinkBox.TabIndex = 22;
            // 
            // RequestTypeReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TemplateLabel);
            this.Controls.Add(this.TemplateVcLibLinkBox);
            this.Controls.Add(this.ReportLabel);
            this.Controls.Add(this.ReportVCLibLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NeedSignDbcCheckBox);
            this.Controls.Add(this.ProcessTypeLabel);
            this.Controls.Add(this.ProcessTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.Default;
            this.MaximumSize = new Size(833, 126);
            this.MinimumSize = new Size(833, 126);
            this.Name = "RequestTypeReportForm";
            this.Size = new Size(833, 126);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
