/*
 * A data form for one identity document record. The constructor builds five labelled editors. On
 * load, CustomInitControls binds each editor to a field of the CDA_AUTHORITY_DOC_ROUTTODIAG object
 * the base form holds at its data path, then passes it to Connect. The private property is only a
 * typed cast of that shared object.
 */
using AKUZ.Common;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;
using VMP.Entities;
using VMP.Client;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Документы, удостоверяющие личность
    /// </summary>
    public class CdaAuthorityDocRouttodiagForm : AKUZDataForm
    {
        #region Fields

        private IContainer components;
        private PriteTra.UI.VCLibLinkBox IdentityCardTypeIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.DbcTextBox IssueOrgNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private Label IdentityCardTypeIdLabel;
        private Label SeriesLabel;
        private Label NumberLabel;
        private Label IssueOrgNameLabel;
        private Label IssueDateLabel;

        #endregion
        #region Properties

        /// <summary>
        /// Документы, удостоверяющие личность
        /// </summary>
        private CDA_AUTHORITY_DOC_ROUTTODIAG CdaAuthorityDocRouttodiag
        {
            // The cast throws InvalidCastException if the form's data object is of another type.
            get { return (CDA_AUTHORITY_DOC_ROUTTODIAG)DataObjectAtPath; }
        }

        #endregion
        #region Initialzation & Disposing
        
        /// <summary>
        /// Документы, удостоверяющие личность
        /// </summary>
        public CdaAuthorityDocRouttodiagForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Вызывается Базовым классом при загрузке формы (метод OnLoad()). Здесь добавляется привязка
        /// компонентов формы к полям бизнес-объекта.
        /// </summary>
        protected override void CustomInitControls() 
        {
            // Each editor gets its data path before Connect, so its field is already known when it
            // is registered; the same pair of calls repeats for all five editors.
            IdentityCardTypeIdVCLibLinkBox.SetDataPath(CDA_AUTHORITY_DOC_ROUTTODIAG.sipIdentityCardTypeId);
            Connect(IdentityCardTypeIdVCLibLinkBox);

            SeriesDbcTextBox.SetDataPath(CDA_AUTHORITY_DOC_ROUTTODIAG.siaSeries);
            Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(CDA_AUTHORITY_DOC_ROUTTODIAG.siaNumber);
            Connect(NumberDbcTextBox);

            IssueOrgNameDbcTextBox.SetDataPath(CDA_AUTHORITY_DOC_ROUTTODIAG.siaIssueOrgName);
            Connect(IssueOrgNameDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(CDA_AUTHORITY_DOC_ROUTTODIAG.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is only disposed when it exists and the call comes from Dispose() rather
            // than a finalizer.
            if( disposing && (components != null) ) 
            {
                components.Dispose();
            }
            
            base.Dispose( disposing );        
        }
        
        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// Labels sit at x=12 and editors at x=172, with rows 25 pixels apart (10, 35, 60, 85,
        /// 110). TabIndex runs 0 to 9, label then editor, so tabbing goes down the rows. The
        /// editors anchor left and right, so they stretch with the form width.
        /// </summary>
        private void InitializeComponent() {
            this.IdentityCardTypeIdLabel = new System.Windows.Forms.Label();
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IdentityCardTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IdentityCardTypeIdLabel
            // 
            this.IdentityCardTypeIdLabel.AutoSize = true;
            this.IdentityCardTypeIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.IdentityCardTypeIdLabel.Location = new System.Drawing.Point(12, 10);
            this.IdentityCardTypeIdLabel.Name = "IdentityCardTypeIdLabel";
            this.IdentityCardTypeIdLabel.Size = new System.Drawing.Size(86, 13);
            this.IdentityCardTypeIdLabel.TabIndex = 0;
            this.IdentityCardTypeIdLabel.Text = "Тип документа:";
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.SeriesLabel.Location = new System.Drawing.Point(12, 35);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new System.Drawing.Size(98, 13);
            this.SeriesLabel.TabIndex = 2;
            this.SeriesLabel.Text = "Серия документа:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Location = new System.Drawing.Point(12, 60);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер документа:";
            // 
            // IssueOrgNameLabel
            // 
            this.IssueOrgNameLabel.AutoSize = true;
            this.IssueOrgNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueOrgNameLabel.Location = new System.Drawing.Point(12, 85);
            this.IssueOrgNameLabel.Name = "IssueOrgNameLabel";
            this.IssueOrgNameLabel.Size = new System.Drawing.Size(117, 13);
            this.IssueOrgNameLabel.TabIndex = 6;
            this.IssueOrgNameLabel.Text = "Кем выдан документ:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 110);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // IdentityCardTypeIdVCLibLinkBox
            // 
            this.IdentityCardTypeIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IdentityCardTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdentityCardTypeIdVCLibLinkBox.EnteredText = "";
            this.IdentityCardTypeIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IdentityCardTypeIdVCLibLinkBox.Location = new System.Drawing.Point(172, 10);
            this.IdentityCardTypeIdVCLibLinkBox.Name = "IdentityCardTypeIdVCLibLinkBox";
            this.IdentityCardTypeIdVCLibLinkBox.Size = new System.Drawing.Size(292, 20);
            this.IdentityCardTypeIdVCLibLinkBox.TabIndex = 1;
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SeriesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(172, 35);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(292, 20);
            this.SeriesDbcTextBox.TabIndex = 3;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberDbcTextBox.Location = new System.Drawing.Point(172, 60);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(292, 20);
            this.NumberDbcTextBox.TabIndex = 5;
            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueOrgNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(172, 85);
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(292, 20);
            this.IssueOrgNameDbcTextBox.TabIndex = 7;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(172, 110);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(188, 20);
            this.IssueDateVCLibDateBox.TabIndex = 9;
            // 
            // CdaAuthorityDocRouttodiagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.IdentityCardTypeIdLabel);
            this.Controls.Add(this.IdentityCardTypeIdVCLibLinkBox);
            this.Controls.Add(this.SeriesLabel);
            this.Controls.Add(this.SeriesDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.IssueOrgNameLabel);
            this.Controls.Add(this.IssueOrgNameDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(635, 639);
            this.Name = "CdaAuthorityDocRouttodiagForm";
            this.Size = new System.Drawing.Size(490, 148);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    #endregion


    }
}
