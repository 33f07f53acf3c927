/*
 * Edits an MKB reference entry of type CDA_MKB_REFERENCE. A link box picks the code, and a
 * read-only multiline box shows the matching description. CustomInitControls binds both controls
 * to their fields. When the code box raises OnEdited, the handler writes the description from the
 * chosen record into the data object and refreshes the text box, so the description follows the
 * code.
 */
using System;
using System.ComponentModel;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Содержимое части формы "Справочник МКБ" в ССД.
    /// </summary>
    public class CdaMkbReferenceForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;

        /// <summary>
        /// Данные формы о справочнике МКБ
        /// </summary>
        private CDA_MKB_REFERENCE CdaMkbReference
        {
            get { return (CDA_MKB_REFERENCE)DataObjectAtPath; }
        }
        
        public CdaMkbReferenceForm()
        {
            InitializeComponent();
        }


        #region Инициализация элементов управления формы данными

        protected override void CustomInitControls()
        {
            // The code box is bound here, and InitializeComponent attaches its OnEdited event to
            // the handler below.
            mkbCodeLinkBox.SetDataPath(CDA_MKB_REFERENCE.siaMKBCode);
            Connect(mkbCodeLinkBox);

            MKBDescDbcTextBox.SetDataPath(CDA_MKB_REFERENCE.siaMKBDesc);
            Connect(MKBDescDbcTextBox);
        } 
        #endregion

        /// <summary>
        /// Изменение справочника
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // An empty code marks the description null, so no text is left over from an earlier
            // pick.
            if (CdaMkbReference.MKBCode.IsEmpty)
            {
                CdaMkbReference.MKBDesc.IsNull = true;
            }
            else
            {
                // The link box's current record is read as EHR_RUS_MKB308, and its NameEHR value
                // becomes the stored description.
                EHR_RUS_MKB308 mkb = mkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
                CdaMkbReference.MKBDesc.Value = mkb.NameEHR.Value;
            }
            
            // The description box is read-only and its value was changed on the data object rather
            // than through the control, so it must reload to show the new text.
            MKBDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code
        private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(12, 10);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 0;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(12, 39);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 2;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.ForceReadOnly = true;
            this.MKBDescDbcTextBox.Location = new System.Drawing.Point(123, 36);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new System.Drawing.Size(364, 71);
            this.MKBDescDbcTextBox.TabIndex = 3;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(123, 10);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(112, 20);
            this.mkbCodeLinkBox.TabIndex = 6;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaMkbReferenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.MKBDescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 110);
            this.MinimumSize = new System.Drawing.Size(490, 110);
            this.Name = "CdaMkbReferenceForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
