/*
 * Edits one FRBT_TUB_DISP_BACT record in a panel fixed at 606×112, since its minimum and maximum
 * sizes are equal. InitializeComponent creates and places the labels and inputs. The
 * CustomInitControls override then gives each input a data path, taken from a static member of the
 * entity, and passes that input to Connect. The composite organisation control is not bound as a
 * whole; its two inner boxes are bound to separate paths.
 */
using PriteTra;
using System.Windows.Forms;
using System.ComponentModel;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class FrbtTubDispBactForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox TestDateRaldaViaDateBox;
        private PriteTra.UI.VCLibLinkBox MethodIdRaldaViaLinkBox;
        private System.Windows.Forms.Label TestDateLabel;
        private System.Windows.Forms.Label MethodIdLabel;
        private System.Windows.Forms.Label PositiveLabel;
        private System.Windows.Forms.Label CreatorMoOidLabel;
        private AKUZ.Client.CustomControls.Mdr308Control CreatorMoOidMdr308Control;
        private DbcComboBoxTbl PositiveDbcComboBoxTbl;

        public FrbtTubDispBactForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit cast of the base's DataObjectAtPath: null passes through as null, while an
        /// object of another type throws InvalidCastException.
        /// </summary>
        private FRBT_TUB_DISP_BACT FrbtTubDispBact
        {
            get { return (FRBT_TUB_DISP_BACT)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            
            // Each control gets its path before Connect receives it, and the same pairing repeats
            // for every input below.
            this.TestDateRaldaViaDateBox.SetDataPath(FRBT_TUB_DISP_BACT.siaTestDate);
            this.Connect(this.TestDateRaldaViaDateBox);

            this.MethodIdRaldaViaLinkBox.SetDataPath(FRBT_TUB_DISP_BACT.sipMethodId);
            this.Connect(this.MethodIdRaldaViaLinkBox);

            this.PositiveDbcComboBoxTbl.SetDataPath(FRBT_TUB_DISP_BACT.sichPositive);
            this.Connect(this.PositiveDbcComboBoxTbl);

            // One composite, two paths: the inner link box takes sipCreatorMoOidAsMdr308 and the
            // inner text box below takes siaCreatorMoOid.
            this.CreatorMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox.SetDataPath(FRBT_TUB_DISP_BACT.sipCreatorMoOidAsMdr308);
            this.Connect(this.CreatorMoOidMdr308Control.MoIdAsMdr308VCLibLinkBox);

            this.CreatorMoOidMdr308Control.MoIdDbcTextBox.SetDataPath(FRBT_TUB_DISP_BACT.siaCreatorMoOid);
            this.Connect(this.CreatorMoOidMdr308Control.MoIdDbcTextBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtTubDispBactForm));
            this.TestDateLabel = new System.Windows.Forms.Label();
            this.MethodIdLabel = new System.Windows.Forms.Label();
            this.PositiveLabel = new System.Windows.Forms.Label();
            this.CreatorMoOidLabel = new System.Windows.Forms.Label();
            this.TestDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.MethodIdRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CreatorMoOidMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            this.PositiveDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TestDateLabel
            // 
            this.TestDateLabel.AutoSize = true;
            this.TestDateLabel.Location = new System.Drawing.Point(12, 86);
            this.TestDateLabel.Name = "TestDateLabel";
            this.TestDateLabel.Size = new System.Drawing.Size(111, 13);
            this.TestDateLabel.TabIndex = 0;
            this.TestDateLabel.Text = "Дата исследования:";
            // 
            // MethodIdLabel
            // 
            this.MethodIdLabel.AutoSize = true;
            this.MethodIdLabel.Location = new System.Drawing.Point(12, 33);
            this.MethodIdLabel.Name = "MethodIdLabel";
            this.MethodIdLabel.Size = new System.Drawing.Size(42, 13);
            this.MethodIdLabel.TabIndex = 2;
            this.MethodIdLabel.Text = "Метод:";
            // 
            // PositiveLabel
            // 
            this.PositiveLabel.AutoSize = true;
            this.PositiveLabel.Location = new System.Drawing.Point(12, 60);
            this.PositiveLabel.Name = "PositiveLabel";
            this.PositiveLabel.Size = new System.Drawing.Size(62, 13);
            this.PositiveLabel.TabIndex = 4;
            this.PositiveLabel.Text = "Результат:";
            // 
            // CreatorMoOidLabel
            // 
            this.CreatorMoOidLabel.AutoSize = true;
            this.CreatorMoOidLabel.Location = new System.Drawing.Point(12, 11);
            this.CreatorMoOidLabel.Name = "CreatorMoOidLabel";
            this.CreatorMoOidLabel.Size = new System.Drawing.Size(174, 13);
            this.CreatorMoOidLabel.TabIndex = 6;
            this.CreatorMoOidLabel.Text = "Учреждение, создавшее запись:";
            // 
            // TestDateRaldaViaDateBox
            // 
            this.TestDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.TestDateRaldaViaDateBox.Location = new System.Drawing.Point(191, 84);
            this.TestDateRaldaViaDateBox.Name = "TestDateRaldaViaDateBox";
            this.TestDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.TestDateRaldaViaDateBox.TabIndex = 1;
            // 
            // MethodIdRaldaViaLinkBox
            // 
            this.MethodIdRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MethodIdRaldaViaLinkBox.EnteredText = "";
            this.MethodIdRaldaViaLinkBox.Location = new System.Drawing.Point(191, 33);
            this.MethodIdRaldaViaLinkBox.Name = "MethodIdRaldaViaLinkBox";
            this.MethodIdRaldaViaLinkBox.Size = new System.Drawing.Size(406, 20);
            this.MethodIdRaldaViaLinkBox.TabIndex = 3;
            // 
            // CreatorMoOidMdr308Control
            // 
            this.CreatorMoOidMdr308Control.Location = new System.Drawing.Point(191, 7);
            this.CreatorMoOidMdr308Control.Name = "CreatorMoOidMdr308Control";
            this.CreatorMoOidMdr308Control.Size = new System.Drawing.Size(406, 20);
            this.CreatorMoOidMdr308Control.TabIndex = 7;
            // 
            // PositiveDbcComboBoxTbl
            // 
            this.PositiveDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PositiveDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PositiveDbcComboBoxTbl.FormattingEnabled = true;
            this.PositiveDbcComboBoxTbl.Location = new System.Drawing.Point(191, 57);
            this.PositiveDbcComboBoxTbl.Name = "PositiveDbcComboBoxTbl";
            this.PositiveDbcComboBoxTbl.Size = new System.Drawing.Size(406, 21);
            this.PositiveDbcComboBoxTbl.TabIndex = 52;
            // 
            // FrbtTubDispBactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PositiveDbcComboBoxTbl);
            this.Controls.Add(this.CreatorMoOidMdr308Control);
            this.Controls.Add(this.TestDateLabel);
            this.Controls.Add(this.TestDateRaldaViaDateBox);
            this.Controls.Add(this.MethodIdLabel);
            this.Controls.Add(this.MethodIdRaldaViaLinkBox);
            this.Controls.Add(this.PositiveLabel);
            this.Controls.Add(this.CreatorMoOidLabel);
            this.MaximumSize = new System.Drawing.Size(606, 112);
            this.MinimumSize = new System.Drawing.Size(606, 112);
            this.Name = "FrbtTubDispBactForm";
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Size = new System.Drawing.Size(606, 112);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
