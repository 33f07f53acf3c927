using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ResearchMethodsLinkForm : AKUZDataForm
    {
        ///<summary> 
        ///Required designer variable.
        ///</summary>
        private IContainer components = null;

        /// <summary>
        /// Объект, представляющий текущий объект данных ResearchMethodsLink.
        /// </summary>
        private RESEARCH_METHODS_LINK ResearchMethodsLink
        {
            get { return (RESEARCH_METHODS_LINK) DataObjectAtPath; }
        }

        public ResearchMethodsLinkForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ResearchMethodsVCLibLinkBox.SetDataPath(RESEARCH_METHODS_LINK.sipResearchMethods);
            Connect(ResearchMethodsVCLibLinkBox);

            MethodTypeDbcComboBoxTbl.SetDataPath(RESEARCH_METHODS_LINK.sichMethodType);
            MethodTypeDbcComboBoxTbl.ForceReadOnly = true;
            Connect(MethodTypeDbcComboBoxTbl);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResearchMethodsLabel = new System.Windows.Forms.Label();
            this.MethodTypeLabel = new System.Windows.Forms.Label();
            this.ResearchMethodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MethodTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchMethodsLabel
            // 
            this.ResearchMethodsLabel.AutoSize = true;
            this.ResearchMethodsLabel.Location = new System.Drawing.Point(12, 10);
            this.ResearchMethodsLabel.Name = "ResearchMethodsLabel";
            this.ResearchMethodsLabel.Size = new System.Drawing.Size(125, 13);
            this.ResearchMethodsLabel.TabIndex = 5;
            this.ResearchMethodsLabel.Text = "Методы исследования:";
            // 
            // MethodTypeLabel
            // 
            this.MethodTypeLabel.AutoSize = true;
            this.MethodTypeLabel.Location = new System.Drawing.Point(12, 36);
            this.MethodTypeLabel.Name = "MethodTypeLabel";
            this.MethodTypeLabel.Size = new System.Drawing.Size(144, 13);
            this.MethodTypeLabel.TabIndex = 4;
            this.MethodTypeLabel.Text = "Тип метода исследования:";
            // 
            // ResearchMethodsVCLibLinkBox
            // 
            this.ResearchMethodsVCLibLinkBox.EditingControlDataGridView = null;
            this.ResearchMethodsVCLibLinkBox.EditingControlFormattedValue = null;
            this.ResearchMethodsVCLibLinkBox.EditingControlRowIndex = 0;
            this.ResearchMethodsVCLibLinkBox.EditingControlValueChanged = false;
            this.ResearchMethodsVCLibLinkBox.EnteredText = "";
            this.ResearchMethodsVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.ResearchMethodsVCLibLinkBox.Name = "ResearchMethodsVCLibLinkBox";
            this.ResearchMethodsVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ResearchMethodsVCLibLinkBox.TabIndex = 1;
            // 
            // MethodTypeDbcComboBoxTbl
            // 
            this.MethodTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MethodTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MethodTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.MethodTypeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 36);
            this.MethodTypeDbcComboBoxTbl.Name = "MethodTypeDbcComboBoxTbl";
            this.MethodTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.MethodTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // ResearchMethodsLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResearchMethodsLabel);
            this.Controls.Add(this.ResearchMethodsVCLibLinkBox);
            this.Controls.Add(this.MethodTypeLabel);
            this.Controls.Add(this.MethodTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(473, 66);
            this.MinimumSize = new System.Drawing.Size(473, 66);
            this.Name = "ResearchMethodsLinkForm";
            this.Size = new System.Drawing.Size(473, 66);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibLinkBox ResearchMethodsVCLibLinkBox;
        private DbcComboBoxTbl MethodTypeDbcComboBoxTbl;
        private Label ResearchMethodsLabel;
        private Label MethodTypeLabel;

    }
}
