/*
 * Binds five controls of an editing form to attributes of a HISTOLOGICAL_DIAGNOSTICS_ADD_INFO
 * record and controls which of them can be edited. CustomInitControls gives each control an
 * attribute path and connects it to the form. RefreshData locks all five controls once the record
 * is no longer new, then enables the biopsy group box only when the sample type holds the Biopsy
 * value. Editing the sample type combo runs the same check again, so the initial biopsy date and
 * number fields follow the chosen type straight away.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using VCLib;
using VCLib.Common;
using VCLib.WinForms;
using VCLib.WinForms.UI;

using AKUZ.Entities;
using PELVETEC.Common;
using AKUZ.Client;

namespace AKUZ.Client
{
    public class HistologicalDiagnosticsAddInfoForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox BiopsyGroupBox;
        private PriteTra.UI.DbcTextBox NumberBiopsydbcTextBox;
        private PriteTra.UI.VCLibDateBox DataBiopsyLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl SampeTypeComboBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox ClinicalDataTextBox;
        private System.Windows.Forms.Label ClinicalDataLabel;
        private System.Windows.Forms.Label DescriptionSampleLabel;
        private PriteTra.UI.DbcTextBox DescriptionSampleTextBox;
        /// <summary>
        /// Typed view of the object being edited; the cast throws InvalidCastException if
        /// DataObjectAtPath holds an object of another type.
        /// </summary>
        private HISTOLOGICAL_DIAGNOSTICS_ADD_INFO HistologicalDiagnosticsAddInfo
        {
            get { return (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)this.DataObjectAtPath; }
        }
        
        public HistologicalDiagnosticsAddInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is bound by setting its attribute path on the entity and then passing it to
        /// Connect, in matching pairs.
        /// </summary>
        protected override void CustomInitControls()
        {
            SampeTypeComboBox.SetDataPath(HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.sichSampleType);
            Connect(SampeTypeComboBox);

            ClinicalDataTextBox.SetDataPath(HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaClinicalData);
            Connect(ClinicalDataTextBox);

            DescriptionSampleTextBox.SetDataPath(HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaDescriptionSample);
            Connect(DescriptionSampleTextBox);

            DataBiopsyLibDateBox.SetDataPath(HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaDateInitialBiopsy);
            Connect(DataBiopsyLibDateBox);

            NumberBiopsydbcTextBox.SetDataPath(HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.siaNumberInitialBiopsy);
            Connect(NumberBiopsydbcTextBox);
        }

        public override void RefreshData()
        {
            // Records that already exist are shown read-only; nothing in this class sets
            // ForceReadOnly back to false.
            if (!DataObject.IsNew)
            {
                SampeTypeComboBox.ForceReadOnly = true;
                this.ClinicalDataTextBox.ForceReadOnly = true;
                this.DescriptionSampleTextBox.ForceReadOnly = true;
                this.DataBiopsyLibDateBox.ForceReadOnly = true;
                this.NumberBiopsydbcTextBox.ForceReadOnly = true;
            }
            ReFreshSampleType();
            base.RefreshData();
        }

        private void ReFreshSampleType()
        {
            // Starts as false, so a null sample type leaves the group disabled, the same as any
            // value other than Biopsy: null gives false, Biopsy gives true, any other value gives
            // false.
            bool isEnabled = false;

            if (!HistologicalDiagnosticsAddInfo.SampleType.IsNull)
            {
                if (HistologicalDiagnosticsAddInfo.SampleType.Value == (short)HISTOLOGICAL_DIAGNOSTICS_ADD_INFO.eSampleType.Biopsy) isEnabled = true;
                else isEnabled = false;
            }
            this.BiopsyGroupBox.Enabled = isEnabled;
        }

        /// <summary>
        /// Wired to OnEdited in InitializeComponent, so the biopsy group updates as soon as the
        /// user changes the sample type, without a full refresh.
        /// </summary>
        private void SampeTypeComboBox_OnEdited(object sender, EventArgs e)
        {
            ReFreshSampleType();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BiopsyGroupBox = new System.Windows.Forms.GroupBox();
            this.NumberBiopsydbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DataBiopsyLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SampeTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label12 = new System.Windows.Forms.Label();
            this.ClinicalDataTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDataLabel = new System.Windows.Forms.Label();
            this.DescriptionSampleLabel = new System.Windows.Forms.Label();
            this.DescriptionSampleTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.BiopsyGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BiopsyGroupBox
            // 
            this.BiopsyGroupBox.Controls.Add(this.NumberBiopsydbcTextBox);
            this.BiopsyGroupBox.Controls.Add(this.DataBiopsyLibDateBox);
            this.BiopsyGroupBox.Location = new System.Drawing.Point(324, 3);
            this.BiopsyGroupBox.Name = "BiopsyGroupBox";
            this.BiopsyGroupBox.Size = new System.Drawing.Size(200, 46);
            this.BiopsyGroupBox.TabIndex = 22;
            this.BiopsyGroupBox.TabStop = false;
            this.BiopsyGroupBox.Text = "Дата и № первичной биопсии";
            // 
            // NumberBiopsydbcTextBox
            // 
            this.NumberBiopsydbcTextBox.Location = new System.Drawing.Point(114, 19);
            this.NumberBiopsydbcTextBox.Name = "NumberBiopsydbcTextBox";
            this.NumberBiopsydbcTextBox.ParentControl = null;
            this.NumberBiopsydbcTextBox.Size = new System.Drawing.Size(72, 20);
            this.NumberBiopsydbcTextBox.TabIndex = 20;
            // 
            // DataBiopsyLibDateBox
            // 
            this.DataBiopsyLibDateBox.DataObject = null;
            this.DataBiopsyLibDateBox.Editing = true;
            this.DataBiopsyLibDateBox.EditTextInShortDateFromat = true;
            this.DataBiopsyLibDateBox.Location = new System.Drawing.Point(6, 19);
            this.DataBiopsyLibDateBox.Name = "DataBiopsyLibDateBox";
            this.DataBiopsyLibDateBox.ParentControl = null;
            this.DataBiopsyLibDateBox.Size = new System.Drawing.Size(104, 20);
            this.DataBiopsyLibDateBox.TabIndex = 19;
            // 
            // SampeTypeComboBox
            // 
            this.SampeTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SampeTypeComboBox.ChoiceAttributeMode = true;
            this.SampeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SampeTypeComboBox.Editing = false;
            this.SampeTypeComboBox.Location = new System.Drawing.Point(94, 22);
            this.SampeTypeComboBox.Name = "SampeTypeComboBox";
            this.SampeTypeComboBox.ParentControl = null;
            this.SampeTypeComboBox.Size = new System.Drawing.Size(222, 21);
            this.SampeTypeComboBox.TabIndex = 21;
            this.SampeTypeComboBox.OnEdited += new System.EventHandler(this.SampeTypeComboBox_OnEdited);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Вид пробы";
            // 
            // ClinicalDataTextBox
            // 
            this.ClinicalDataTextBox.Location = new System.Drawing.Point(94, 138);
            this.ClinicalDataTextBox.Multiline = true;
            this.ClinicalDataTextBox.Name = "ClinicalDataTextBox";
            this.ClinicalDataTextBox.ParentControl = null;
            this.ClinicalDataTextBox.Size = new System.Drawing.Size(430, 71);
            this.ClinicalDataTextBox.TabIndex = 26;
            // 
            // ClinicalDataLabel
            // 
            this.ClinicalDataLabel.Location = new System.Drawing.Point(8, 141);
            this.ClinicalDataLabel.Name = "ClinicalDataLabel";
            this.ClinicalDataLabel.Size = new System.Drawing.Size(76, 34);
            this.ClinicalDataLabel.TabIndex = 25;
            this.ClinicalDataLabel.Text = "Клинические данные ";
            // 
            // DescriptionSampleLabel
            // 
            this.DescriptionSampleLabel.Location = new System.Drawing.Point(7, 60);
            this.DescriptionSampleLabel.Name = "DescriptionSampleLabel";
            this.DescriptionSampleLabel.Size = new System.Drawing.Size(81, 30);
            this.DescriptionSampleLabel.TabIndex = 23;
            this.DescriptionSampleLabel.Text = "Объект исследования";
            // 
            // DescriptionSampleTextBox
            // 
            this.DescriptionSampleTextBox.Location = new System.Drawing.Point(94, 57);
            this.DescriptionSampleTextBox.Multiline = true;
            this.DescriptionSampleTextBox.Name = "DescriptionSampleTextBox";
            this.DescriptionSampleTextBox.ParentControl = null;
            this.DescriptionSampleTextBox.Size = new System.Drawing.Size(430, 75);
            this.DescriptionSampleTextBox.TabIndex = 24;
            // 
            // HistologicalDiagnosticsAddInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ClinicalDataTextBox);
            this.Controls.Add(this.ClinicalDataLabel);
            this.Controls.Add(this.DescriptionSampleLabel);
            this.Controls.Add(this.DescriptionSampleTextBox);
            this.Controls.Add(this.BiopsyGroupBox);
            this.Controls.Add(this.SampeTypeComboBox);
            this.Controls.Add(this.label12);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(532, 222);
            this.MinimumSize = new System.Drawing.Size(532, 222);
            this.Name = "HistologicalDiagnosticsAddInfoForm";
            this.Size = new System.Drawing.Size(532, 222);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.BiopsyGroupBox.ResumeLayout(false);
            this.BiopsyGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
