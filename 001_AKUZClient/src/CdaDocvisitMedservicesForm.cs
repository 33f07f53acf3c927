/*
 * A fixed-size panel for entering one rendered medical service: a link box picks the service, and
 * two date boxes edit when it was given. CustomInitControls binds each control to a field of
 * CDA_DOCVISIT_MEDSERVICES by setting its data path and then calling Connect. Both date boxes
 * share the siaMedServiceDate path, so the date part and the time part edit one value.
 */
namespace AKUZ.Client
{
    #region Namespaces

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Expressions;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.App;
    using PriteTra.UI.Common;
    using PriteTra.UI.DataView;
    using PriteTra.UI.Resources;
    using PriteTra.UI.VarControls;

    #endregion

    /// <summary>
    /// Форма для ввода сведений об оказанной медицинской услуге.
    /// </summary>
    public class CdaDocvisitMedservicesForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox ServiceTimeDateBox;
        private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;
        /// <summary>
        /// Current data object cast to CDA_DOCVISIT_MEDSERVICES; a null object gives null, and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_DOCVISIT_MEDSERVICES CdaDocvisitMedservices
        {
            get
            {
                return (AKUZ.Entities.CDA_DOCVISIT_MEDSERVICES)DataObjectAtPath;
            }
        }
        public CdaDocvisitMedservicesForm()
        {
            this.InitializeComponent();
        }

        #region Methods

        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is passed to Connect.
            this.ServiceDateVCLibDateBox.SetDataPath(CDA_DOCVISIT_MEDSERVICES.siaMedServiceDate);
            this.Connect(this.ServiceDateVCLibDateBox);

            // Same path as the date box above; this box shows and takes only the time, in HH:mm
            // format with its button hidden, as set in InitializeComponent.
            this.ServiceTimeDateBox.SetDataPath(CDA_DOCVISIT_MEDSERVICES.siaMedServiceDate);
            this.Connect(this.ServiceTimeDateBox);

            this.EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(CDA_DOCVISIT_MEDSERVICES.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVcLibLinkBox);
        }

        /// <summary>
        /// Очистка используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only if it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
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
            this.ServiceTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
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
            // CdaDocvisitMedservicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.ServiceTimeDateBox);
            this.Controls.Add(this.ServiceDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(542, 94);
            this.MinimumSize = new System.Drawing.Size(542, 94);
            this.Name = "CdaDocvisitMedservicesForm";
            this.Size = new System.Drawing.Size(542, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
