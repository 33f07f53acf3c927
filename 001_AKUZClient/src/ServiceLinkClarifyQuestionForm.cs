/*
 * Edits one record linking a medical service to a clarifying question: the designer code builds
 * two labelled link boxes, and CustomInitControls binds each box to its field path and connects it
 * to the form, with only the service box forced read-only.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Data;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class ServiceLinkClarifyQuestionForm : AKUZDataForm
    {
      
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ServiceClarifyingQuestionVCLibLinkBox;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label ServiceClarifyingQuestionLabel;

        /// <summary>
        /// The cast throws InvalidCastException if the form's data object is not a
        /// SERVICE_LINK_CLARIFY_QUESTION.
        /// </summary>
        private AKUZ.Entities.SERVICE_LINK_CLARIFY_QUESTION ServiceLinkClarifyQuestion
        {
            get { return (AKUZ.Entities.SERVICE_LINK_CLARIFY_QUESTION)DataObjectAtPath; }
        }



        public ServiceLinkClarifyQuestionForm()
        {
            // В этом методе выполняется вызов необходимых служебных процедур 
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MedicalServiceVCLibLinkBox.SetDataPath(SERVICE_LINK_CLARIFY_QUESTION.sipMedicalService);
            Connect(MedicalServiceVCLibLinkBox);

            ServiceClarifyingQuestionVCLibLinkBox.SetDataPath(SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion);
            Connect(ServiceClarifyingQuestionVCLibLinkBox);
        }

        // Освободить все используемые ресурсы.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so without this check Dispose
                // would throw a NullReferenceException.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Код, автоматически созданный конструктором форм Win Form

        /// <summary>
        /// Equal minimum and maximum sizes of 490 by 55 keep the form from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.ServiceClarifyingQuestionLabel = new System.Windows.Forms.Label();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ServiceClarifyingQuestionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(5, 8);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(46, 13);
            this.MedicalServiceLabel.TabIndex = 0;
            this.MedicalServiceLabel.Text = "Услуга:";
            // 
            // ServiceClarifyingQuestionLabel
            // 
            this.ServiceClarifyingQuestionLabel.AutoSize = true;
            this.ServiceClarifyingQuestionLabel.Location = new System.Drawing.Point(5, 35);
            this.ServiceClarifyingQuestionLabel.Name = "ServiceClarifyingQuestionLabel";
            this.ServiceClarifyingQuestionLabel.Size = new System.Drawing.Size(47, 13);
            this.ServiceClarifyingQuestionLabel.TabIndex = 2;
            this.ServiceClarifyingQuestionLabel.Text = "Вопрос:";
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.ForceReadOnly = true;
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(57, 5);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 1;
            // 
            // ServiceClarifyingQuestionVCLibLinkBox
            // 
            this.ServiceClarifyingQuestionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceClarifyingQuestionVCLibLinkBox.EnteredText = "";
            this.ServiceClarifyingQuestionVCLibLinkBox.Location = new System.Drawing.Point(57, 31);
            this.ServiceClarifyingQuestionVCLibLinkBox.Name = "ServiceClarifyingQuestionVCLibLinkBox";
            this.ServiceClarifyingQuestionVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
            this.ServiceClarifyingQuestionVCLibLinkBox.TabIndex = 3;
            // 
            // ServiceLinkClarifyQuestionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.ServiceClarifyingQuestionLabel);
            this.Controls.Add(this.ServiceClarifyingQuestionVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 55);
            this.MinimumSize = new System.Drawing.Size(490, 55);
            this.Name = "ServiceLinkClarifyQuestionForm";
            this.Size = new System.Drawing.Size(490, 55);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
