/*
 * Edits one NONDRUG_MEDMANIPULATION_MEDSERVICE record, using a link box for sipEhrRus5p7qt9v2nb
 * and two date boxes that are both bound to the one siaServiceDate attribute. The wide box shows
 * the value in its default date format. The narrow box beside it hides its button and uses
 * DateTimeFormat 'HH:mm', so the pair presents one stored value as a date and a time. The
 * constructor builds the controls, and CustomInitControls binds each one and connects it. The
 * form's size is fixed at 542 by 94.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Crypto;
using PriteTra.Security.License;
using PriteTra.Data.Expression;
using PriteTra.Expression.Objects;
using PriteTra.Data;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.Diagnostics;
using PriteTra.Data.Managers;
using EHR.Entities;
using PriteTra.Controls.SimpleControls;
using System.Security.Cryptography;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Crypto;
using VCSD;

namespace AKUZ.Client
{
    /// <summary>
    /// Основные данные манипуляции без применения лекарственных препаратов.
    /// </summary>
    public class NondrugMedmanipulationMedserviceForm : AKUZDataForm
    {
        Label label1;
        VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private Label DiagnosisDateLabel;
        /// <summary>
        /// This box shows siaServiceDate with the 'HH:mm' format, and its drop-down button is
        /// hidden.
        /// </summary>
        private VCLibDateBox ServiceTimeDateBox;
        /// <summary>
        /// This box shows the same siaServiceDate attribute in the default format of the date box.
        /// </summary>
        VCLibDateBox ServiceDateVCLibDateBox;
        IContainer components;
        
        #region Свойства

        private NONDRUG_MEDMANIPULATION_MEDSERVICE NondrugMedmanipulationMedservice
        {
            // This explicit cast gives null for a null DataObjectAtPath and throws
            // InvalidCastException for an object of a different type.
            get { return (NONDRUG_MEDMANIPULATION_MEDSERVICE)DataObjectAtPath; }
            
        } 
        
        #endregion

        #region Конструкторы

        public NondrugMedmanipulationMedserviceForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределённые

        protected override void CustomInitControls()
        {
            this.ServiceDateVCLibDateBox.SetDataPath(NONDRUG_MEDMANIPULATION_MEDSERVICE.siaServiceDate);
            this.Connect(this.ServiceDateVCLibDateBox);

            // This box is bound to the same siaServiceDate attribute as the date box above. The
            // form has no separate time attribute; the two controls differ only in how they format
            // the value.
            this.ServiceTimeDateBox.SetDataPath(NONDRUG_MEDMANIPULATION_MEDSERVICE.siaServiceDate);
            this.Connect(this.ServiceTimeDateBox);

            // The link box is bound to sipEhrRus5p7qt9v2nb and sits under the 'Оказанная услуга:'
            // caption.
            this.EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(NONDRUG_MEDMANIPULATION_MEDSERVICE.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVcLibLinkBox);
        } 

        #endregion 

        #region Освобождение ресурсов

        /// <summary>
        /// Высвобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть высвобожден; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true and components is non-null.
            // base.Dispose is called in all cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора -- не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.ServiceTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Оказанная услуга:";
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 1;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(167, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата и время оказания услуги:";
            // 
            // ServiceTimeDateBox
            // 
            this.ServiceTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceTimeDateBox.ButtonVisible = false;
            this.ServiceTimeDateBox.DateTimeFormat = "HH:mm";
            this.ServiceTimeDateBox.EditTextInShortDateFromat = true;
            this.ServiceTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ServiceTimeDateBox.Location = new System.Drawing.Point(480, 64);
            this.ServiceTimeDateBox.Name = "ServiceTimeDateBox";
            this.ServiceTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.ServiceTimeDateBox.TabIndex = 4;
            // 
            // ServiceDateVCLibDateBox
            // 
            this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(6, 64);
            this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
            this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.ServiceDateVCLibDateBox.TabIndex = 3;
            // 
            // SumSectionsMedserviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.ServiceTimeDateBox);
            this.Controls.Add(this.ServiceDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 94);
            this.MinimumSize = new System.Drawing.Size(542, 94);
            this.Name = "SumSectionsMedserviceForm";
            this.Size = new System.Drawing.Size(542, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
