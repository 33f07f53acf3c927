/*
 * Edits one consultation record. CustomInitControls binds each input control to an attribute of
 * the CDA_CONSULT_STATE_SECRET object the form shows, then connects it, so the base form moves
 * values between the controls and that object. The two date boxes share one attribute. The
 * conclusion box and the two reference boxes take text, and the link box holds the specialist
 * reference. The layout fixes the form at 550 by 213 pixels, since its minimum and maximum sizes
 * are equal.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Validators;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.UI.VCLibResources;
using PriteTra.UI.DataControl.Common;
using PriteTra.Common;

namespace AKUZ.Client
{
    public class CdaConsultStateSecretForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_CONSULT_STATE_SECRET CdaConsultStateSecret
        {
            // Casts the base form's current object, so the form must be opened on a
            // CDA_CONSULT_STATE_SECRET.
            get { return (AKUZ.Entities.CDA_CONSULT_STATE_SECRET)DataObjectAtPath; }
        }

        public CdaConsultStateSecretForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
          this.ConsConclusionTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.siaConsConclusion);
          this.Connect(ConsConclusionTextBox);
          // Both date boxes bind to siaConsDateTime: this one is set up for time input shown as
          // HH:mm, the one below shows the date, so editing either one changes the same stored
          // value.
          this.ConsTimeDateBox.SetDataPath(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.siaConsDateTime);
          this.Connect(ConsTimeDateBox);
          this.ConsDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.siaConsDateTime);
          this.Connect(ConsDateVCLibDateBox);

          // The link box holds a reference to another object, the specialist, rather than typed
          // text.
          this.PostvcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.sipSpecialistInfo);
          this.Connect(PostvcLibLinkBox);

          // Two text boxes sit side by side, one for the reference attribute and one for its Ext
          // counterpart.
          this.RefMisDocDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.siaRefMisDoc);
          this.Connect(RefMisDocDbcTextBox);

          this.RefMisDocExtDbcTextBox.SetDataPath(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.siaRefMisDocExt);
          this.Connect(RefMisDocExtDbcTextBox);
         
        }


        private PriteTra.UI.VCLibLinkBox PostvcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox ConsConclusionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label RefDocLinkLabel;
        private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
        private PriteTra.UI.DbcTextBox RefMisDocExtDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox ConsTimeDateBox;
        private PriteTra.UI.VCLibDateBox ConsDateVCLibDateBox;


        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
          components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs date (1), time (2), conclusion (4), specialist (6), then the two
        /// reference boxes (8 and 9); the labels take the even slots between.
        /// </summary>
        private void InitializeComponent()
        {
            this.PostvcLibLinkBox = new VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ConsConclusionTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RefDocLinkLabel = new System.Windows.Forms.Label();
            this.RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefMisDocExtDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ConsTimeDateBox = new VCLibDateBox();
            this.ConsDateVCLibDateBox = new VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostvcLibLinkBox
            // 
            this.PostvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostvcLibLinkBox.EnteredText = "";
            this.PostvcLibLinkBox.Location = new System.Drawing.Point(12, 136);
            this.PostvcLibLinkBox.Name = "PostvcLibLinkBox";
            this.PostvcLibLinkBox.Size = new System.Drawing.Size(526, 20);
            this.PostvcLibLinkBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Сведения о враче-специалисте, который провел консультацию:";
            // 
            // ConsConclusionTextBox
            // 
            this.ConsConclusionTextBox.Location = new System.Drawing.Point(12, 67);
            this.ConsConclusionTextBox.Multiline = true;
            this.ConsConclusionTextBox.Name = "ConsConclusionTextBox";
            this.ConsConclusionTextBox.Size = new System.Drawing.Size(526, 48);
            this.ConsConclusionTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Заключение консультации:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Дата и время консультации:\r\n";
            // 
            // RefDocLinkLabel
            // 
            this.RefDocLinkLabel.AutoSize = true;
            this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefDocLinkLabel.Location = new System.Drawing.Point(-280, 204);
            this.RefDocLinkLabel.Name = "RefDocLinkLabel";
            this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
            this.RefDocLinkLabel.TabIndex = 20;
            this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
            // 
            // RefMisDocDbcTextBox
            // 
            this.RefMisDocDbcTextBox.Location = new System.Drawing.Point(12, 177);
            this.RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
            this.RefMisDocDbcTextBox.Size = new System.Drawing.Size(266, 20);
            this.RefMisDocDbcTextBox.TabIndex = 8;
            // 
            // RefMisDocExtDbcTextBox
            // 
            this.RefMisDocExtDbcTextBox.Location = new System.Drawing.Point(282, 177);
            this.RefMisDocExtDbcTextBox.Name = "RefMisDocExtDbcTextBox";
            this.RefMisDocExtDbcTextBox.Size = new System.Drawing.Size(254, 20);
            this.RefMisDocExtDbcTextBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Уникальный идентификатор документа в МИС:\r\n";
            // 
            // ConsTimeDateBox
            // 
            this.ConsTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsTimeDateBox.ButtonVisible = false;
            this.ConsTimeDateBox.DateTimeFormat = "HH:mm";
            this.ConsTimeDateBox.EditTextInShortDateFromat = true;
            this.ConsTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            this.ConsTimeDateBox.Location = new System.Drawing.Point(459, 26);
            this.ConsTimeDateBox.Name = "ConsTimeDateBox";
            this.ConsTimeDateBox.Size = new System.Drawing.Size(75, 20);
            this.ConsTimeDateBox.TabIndex = 2;
            // 
            // ConsDateVCLibDateBox
            // 
            this.ConsDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConsDateVCLibDateBox.Location = new System.Drawing.Point(12, 26);
            this.ConsDateVCLibDateBox.Name = "ConsDateVCLibDateBox";
            this.ConsDateVCLibDateBox.Size = new System.Drawing.Size(444, 20);
            this.ConsDateVCLibDateBox.TabIndex = 1;
            // 
            // CdaConsultStateSecretForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConsTimeDateBox);
            this.Controls.Add(this.ConsDateVCLibDateBox);
            this.Controls.Add(this.RefDocLinkLabel);
            this.Controls.Add(this.RefMisDocDbcTextBox);
            this.Controls.Add(this.RefMisDocExtDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ConsConclusionTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PostvcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(550, 213);
            this.MinimumSize = new System.Drawing.Size(550, 213);
            this.Name = "CdaConsultStateSecretForm";
            this.Size = new System.Drawing.Size(550, 213);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
