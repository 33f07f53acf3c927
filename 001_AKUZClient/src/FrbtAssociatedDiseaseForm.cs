/*
 * Edits a single associated-disease record with three data-bound controls: a date box, a code
 * lookup box and a multiline description box, each bound to one field in CustomInitControls. When
 * the user edits the code, the chosen entry's name is written into the record's description, and
 * the description box is refreshed to show it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;     

using PriteTra.Utils;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Data.DbCommon;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class FrbtAssociatedDiseaseForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox DiseaseDateVCLibDateBox;
        private Label DiseaseDateLabel;
        private MKBCodeLinkBox DiseaseMkbLinkBox;
        private Label DiseaseLabel;
        private DbcTextBox DiseaseDescriptionMkbTextBox;
        private Label DiseaseDescriptionLabel;

        private FRBT_ASSOCIATED_DISEASE FrbtAssociatedDisease
        {
            // The cast expects the form's current data object to be an FRBT_ASSOCIATED_DISEASE;
            // any other type throws InvalidCastException here.
            get { return (FRBT_ASSOCIATED_DISEASE)DataObjectAtPath; }
        }

        public FrbtAssociatedDiseaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called on it.
        /// </summary>
        protected override void CustomInitControls()
        {          
            DiseaseDateVCLibDateBox.SetDataPath(FRBT_ASSOCIATED_DISEASE.siaDiseaseDate);
            Connect(DiseaseDateVCLibDateBox);

            DiseaseMkbLinkBox.SetDataPath(FRBT_ASSOCIATED_DISEASE.siaDisease);
            Connect(DiseaseMkbLinkBox);

            DiseaseDescriptionMkbTextBox.SetDataPath(FRBT_ASSOCIATED_DISEASE.siaDiseaseDescription);
            // The text box is bound to the disease record's description through the form, so it
            // reads from and writes to the record itself, not the selected code.
            Connect(DiseaseDescriptionMkbTextBox);
        }

        /// <summary>
        /// Wired to OnEdited in InitializeComponent. A null selection, such as a cleared code,
        /// leaves the existing description untouched.
        /// </summary>
        private void DiseaseMkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            var mkb = (MKB)DiseaseMkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                FrbtAssociatedDisease.DiseaseDescription.Value = mkb.Name.Value;
                // The name was written to the record rather than to the box, so RefreshData makes
                // the box show the new text.
                DiseaseDescriptionMkbTextBox.RefreshData();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null because InitializeComponent never assigns it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtAssociatedDiseaseForm));
            this.DiseaseDateLabel = new System.Windows.Forms.Label();
            this.DiseaseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiseaseMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiseaseLabel = new System.Windows.Forms.Label();
            this.DiseaseDescriptionMkbTextBox = new PriteTra.UI.DbcTextBox();
            this.DiseaseDescriptionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiseaseDateLabel
            // 
            this.DiseaseDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DiseaseDateLabel.AutoSize = true;
            this.DiseaseDateLabel.Location = new System.Drawing.Point(15, 246);
            this.DiseaseDateLabel.Name = "DiseaseDateLabel";
            this.DiseaseDateLabel.Size = new System.Drawing.Size(86, 13);
            this.DiseaseDateLabel.TabIndex = 2;
            this.DiseaseDateLabel.Text = "Дата диагноза:";
            // 
            // DiseaseDateVCLibDateBox
            // 
            this.DiseaseDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DiseaseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiseaseDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiseaseDateVCLibDateBox.Location = new System.Drawing.Point(107, 243);
            this.DiseaseDateVCLibDateBox.Name = "DiseaseDateVCLibDateBox";
            this.DiseaseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiseaseDateVCLibDateBox.TabIndex = 2;
            // 
            // DiseaseMkbLinkBox
            // 
            this.DiseaseMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiseaseMkbLinkBox.EnteredText = "";
            this.DiseaseMkbLinkBox.Location = new System.Drawing.Point(107, 12);
            this.DiseaseMkbLinkBox.Name = "DiseaseMkbLinkBox";
            this.DiseaseMkbLinkBox.Size = new System.Drawing.Size(110, 20);
            this.DiseaseMkbLinkBox.TabIndex = 0;
            this.DiseaseMkbLinkBox.OnEdited += new System.EventHandler(this.DiseaseMkbLinkBox_OnEdited);
            // 
            // DiseaseLabel
            // 
            this.DiseaseLabel.AutoSize = true;
            this.DiseaseLabel.Location = new System.Drawing.Point(15, 12);
            this.DiseaseLabel.Name = "DiseaseLabel";
            this.DiseaseLabel.Size = new System.Drawing.Size(30, 13);
            this.DiseaseLabel.TabIndex = 226;
            this.DiseaseLabel.Text = "МКБ";
            this.DiseaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiseaseDescriptionMkbTextBox
            // 
            this.DiseaseDescriptionMkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.DiseaseDescriptionMkbTextBox.Location = new System.Drawing.Point(107, 37);
            this.DiseaseDescriptionMkbTextBox.Multiline = true;
            this.DiseaseDescriptionMkbTextBox.Name = "DiseaseDescriptionMkbTextBox";
            this.DiseaseDescriptionMkbTextBox.Size = new System.Drawing.Size(325, 200);
            this.DiseaseDescriptionMkbTextBox.TabIndex = 1;
            // 
            // DiseaseDescriptionLabel
            // 
            this.DiseaseDescriptionLabel.AutoSize = true;
            this.DiseaseDescriptionLabel.Location = new System.Drawing.Point(12, 38);
            this.DiseaseDescriptionLabel.Name = "DiseaseDescriptionLabel";
            this.DiseaseDescriptionLabel.Size = new System.Drawing.Size(51, 13);
            this.DiseaseDescriptionLabel.TabIndex = 225;
            this.DiseaseDescriptionLabel.Text = "Диагноз";
            // 
            // FrbtAssociatedDiseaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DiseaseMkbLinkBox);
            this.Controls.Add(this.DiseaseLabel);
            this.Controls.Add(this.DiseaseDescriptionMkbTextBox);
            this.Controls.Add(this.DiseaseDescriptionLabel);
            this.Controls.Add(this.DiseaseDateLabel);
            this.Controls.Add(this.DiseaseDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "FrbtAssociatedDiseaseForm";
            this.Size = new System.Drawing.Size(449, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
