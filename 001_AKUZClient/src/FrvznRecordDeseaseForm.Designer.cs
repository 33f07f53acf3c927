using VCLib.Entities;
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Expression;
    using ObjectBrowser.Client;

    /// <summary>
    /// Форма просмотра/редактирования сведений о заболевании, зарегистрированном на ФРВ
    /// </summary>
    public class FrvznRecordDeseaseForm : AKUZDataForm
    {
        #region Вспомогательные методы и свойства

        /// <summary>
        /// Отображаемый объект в формате <see cref="FRVZN_RECORD_DESEASE"/>
        /// </summary>
        FRVZN_RECORD_DESEASE FrvznRecordDesease { get { return (FRVZN_RECORD_DESEASE)DataObjectAtPath; } }
		
        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public FrvznRecordDeseaseForm()
        {
            InitializeComponent();
        }
		
		
		#region IInitControls Members

		/// <summary>
        /// Привязка элементов управления к данным.
        /// </summary>
        protected override void CustomInitControls()
		{
            CodeDbcTextBox.SetDataPath(FRVZN_RECORD_DESEASE.siaCode);
            Connect(CodeDbcTextBox);
            CodeAsPelrivio775VCLibLinkBox.SetDataPath(FRVZN_RECORD_DESEASE.sipCodeAsPelrivio775);
            Connect(CodeAsPelrivio775VCLibLinkBox);
            BeginDateVCLibDateBox.SetDataPath(FRVZN_RECORD_DESEASE.siaBeginDate);
            Connect(BeginDateVCLibDateBox);
            EndDateVCLibDateBox.SetDataPath(FRVZN_RECORD_DESEASE.siaEndDate);
            Connect(EndDateVCLibDateBox);
		}
		#endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvznRecordDeseaseForm));
            this.CodeAsPelrivio775Label = new System.Windows.Forms.Label();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeAsPelrivio775VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeAsPelrivio775Label
            // 
            this.CodeAsPelrivio775Label.AutoSize = true;
            this.CodeAsPelrivio775Label.Location = new System.Drawing.Point(8, 33);
            this.CodeAsPelrivio775Label.Name = "CodeAsPelrivio775Label";
            this.CodeAsPelrivio775Label.Size = new System.Drawing.Size(110, 13);
            this.CodeAsPelrivio775Label.TabIndex = 2;
            this.CodeAsPelrivio775Label.Text = "Диагноз по МКБ-10:";
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(8, 8);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(159, 13);
            this.BeginDateLabel.TabIndex = 6;
            this.BeginDateLabel.Text = "Дата установления диагноза:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(8, 59);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(124, 13);
            this.EndDateLabel.TabIndex = 8;
            this.EndDateLabel.Text = "Дата снятия диагноза:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(173, 30);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.CodeDbcTextBox.TabIndex = 1;
            // 
            // CodeAsPelrivio775VCLibLinkBox
            // 
            this.CodeAsPelrivio775VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CodeAsPelrivio775VCLibLinkBox.EnteredText = "";
            this.CodeAsPelrivio775VCLibLinkBox.Location = new System.Drawing.Point(315, 30);
            this.CodeAsPelrivio775VCLibLinkBox.Name = "CodeAsPelrivio775VCLibLinkBox";
            this.CodeAsPelrivio775VCLibLinkBox.Size = new System.Drawing.Size(297, 20);
            this.CodeAsPelrivio775VCLibLinkBox.TabIndex = 3;
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(173, 6);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 7;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(173, 56);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 9;
            // 
            // FrvznRecordDeseaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.CodeAsPelrivio775Label);
            this.Controls.Add(this.CodeAsPelrivio775VCLibLinkBox);
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(624, 83);
            this.MinimumSize = new System.Drawing.Size(624, 83);
            this.Name = "FrvznRecordDeseaseForm";
            this.Size = new System.Drawing.Size(624, 83);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox CodeAsPelrivio775VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private System.Windows.Forms.Label CodeAsPelrivio775Label;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
    }
}
