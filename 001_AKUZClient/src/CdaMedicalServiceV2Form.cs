/*
 * Presents one medical service record through a link box for the service nomenclature entry and
 * two date boxes for the date and time of service. The constructor builds and places these
 * controls via InitializeComponent. The CustomInitControls override then binds each control to a
 * CDA_MEDICAL_SERVICE_V2 field path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaMedicalServiceV2Form : AKUZDataForm
    {
        private IContainer components;
        private VCLibLinkBox EhrRus5p7qt9v2nbRaldaViaLinkBox;
        private VCLibDateBox DateServiceRaldaViaDateBox;
        private Label EhrRus5p7qt9v2nbLabel;
        private Label DateServiceLabel;
        private Label TimeServiceLabel;
        /// <summary>
        /// Set up as a time-only box that shows and takes values in HH:mm form, such as 14:05, with
        /// its button hidden.
        /// </summary>
        private VCLibDateBox TimeServiceRaldaViaDateBox;

        private CDA_MEDICAL_SERVICE_V2 CdaMedicalServiceV2
        {
            // This is a direct cast, so a null DataObjectAtPath gives null and an object of
            // another type throws InvalidCastException.
            get { return (CDA_MEDICAL_SERVICE_V2)this.DataObjectAtPath; }
        }

        public CdaMedicalServiceV2Form()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbRaldaViaLinkBox.SetDataPath(CDA_MEDICAL_SERVICE_V2.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbRaldaViaLinkBox);

            DateServiceRaldaViaDateBox.SetDataPath(CDA_MEDICAL_SERVICE_V2.siaDateService);
            this.Connect(DateServiceRaldaViaDateBox);

            TimeServiceRaldaViaDateBox.SetDataPath(CDA_MEDICAL_SERVICE_V2.siaTimeService);
            this.Connect(TimeServiceRaldaViaDateBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.DateServiceLabel = new System.Windows.Forms.Label();
            this.TimeServiceLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateServiceRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeServiceRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 17);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // DateServiceLabel
            // 
            this.DateServiceLabel.AutoSize = true;
            this.DateServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateServiceLabel.Location = new System.Drawing.Point(73, 60);
            this.DateServiceLabel.Name = "DateServiceLabel";
            this.DateServiceLabel.Size = new System.Drawing.Size(123, 13);
            this.DateServiceLabel.TabIndex = 4;
            this.DateServiceLabel.Text = "Дата оказания услуги:";
            // 
            // TimeServiceLabel
            // 
            this.TimeServiceLabel.AutoSize = true;
            this.TimeServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.TimeServiceLabel.Location = new System.Drawing.Point(66, 92);
            this.TimeServiceLabel.Name = "TimeServiceLabel";
            this.TimeServiceLabel.Size = new System.Drawing.Size(130, 13);
            this.TimeServiceLabel.TabIndex = 6;
            this.TimeServiceLabel.Text = "Время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbRaldaViaLinkBox
            // 
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.Location = new System.Drawing.Point(240, 17);
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.Name = "EhrRus5p7qt9v2nbRaldaViaLinkBox";
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRus5p7qt9v2nbRaldaViaLinkBox.TabIndex = 3;
            // 
            // DateServiceRaldaViaDateBox
            // 
            this.DateServiceRaldaViaDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateServiceRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateServiceRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateServiceRaldaViaDateBox.Location = new System.Drawing.Point(240, 60);
            this.DateServiceRaldaViaDateBox.Name = "DateServiceRaldaViaDateBox";
            this.DateServiceRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateServiceRaldaViaDateBox.TabIndex = 5;
            // 
            // TimeServiceRaldaViaDateBox
            // 
            this.TimeServiceRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeServiceRaldaViaDateBox.ButtonVisible = false;
            this.TimeServiceRaldaViaDateBox.DateTimeFormat = "HH:mm";
            this.TimeServiceRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.TimeServiceRaldaViaDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeServiceRaldaViaDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeServiceRaldaViaDateBox.Location = new System.Drawing.Point(240, 92);
            this.TimeServiceRaldaViaDateBox.Name = "TimeServiceRaldaViaDateBox";
            this.TimeServiceRaldaViaDateBox.Size = new System.Drawing.Size(112, 20);
            this.TimeServiceRaldaViaDateBox.TabIndex = 8;
            // 
            // CdaMedicalServiceV2Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeServiceRaldaViaDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbRaldaViaLinkBox);
            this.Controls.Add(this.DateServiceLabel);
            this.Controls.Add(this.DateServiceRaldaViaDateBox);
            this.Controls.Add(this.TimeServiceLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaMedicalServiceV2Form";
            this.Size = new System.Drawing.Size(490, 127);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
