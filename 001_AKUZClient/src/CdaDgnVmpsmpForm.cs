/*
 * Shows and edits one diagnosis record in a fixed-size panel. The designer code builds the labels
 * and inputs, and CustomInitControls gives each input a data path and connects it to the form. One
 * handler keeps the description in step with the chosen code: when the code link box is edited, it
 * writes the selected entry's name, or null, into the record's MkbDescription and refreshes the
 * description box to show the new text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Filter;
using PriteTra.UI;
using VCLib.Client;
using VCLib.WinForms.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	public class CdaDgnVmpsmpForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label AnamnezLabel;
        private DbcTextBox MkbDescDbcTextBox;
        private VCLibLinkBox EhrRusMk291qg5lnVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private DbcTextBox DiagnosisMesDescriptionDbcTextBox;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Typed view of the bound object; the direct cast throws InvalidCastException if
        /// DataObjectAtPath holds another type.
        /// </summary>
        private CDA_DGN_VMPSMP CdaDgnVmpsmp
        {
            get { return (CDA_DGN_VMPSMP)DataObjectAtPath; }
        }
        public CdaDgnVmpsmpForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVcLibLinkBox.SetDataPath(CDA_DGN_MEDEXAMINFO.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVcLibLinkBox);

            DiagnosisMesDescriptionDbcTextBox.SetDataPath(CDA_DGN_MEDEXAMINFO.siaDiagnosisMesDescription);
            Connect(DiagnosisMesDescriptionDbcTextBox);

            mkbCodeLinkBox.SetDataPath(CDA_DGN_MEDEXAMINFO.siaMkbCode);
            Connect(mkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(CDA_DGN_MEDEXAMINFO.siaMkbDescription);
            Connect(MkbDescDbcTextBox);
        }
        private void MkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // The as-cast gives null both when the box is cleared and when it holds an object of
            // another type, and both cases clear the description.
            EHR_RUS_MKB308 mkb308 = mkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
            if (mkb308 == null)
            {
                CdaDgnVmpsmp.MkbDescription.IsNull = true;
            }
            else
            {
                CdaDgnVmpsmp.MkbDescription.Value = mkb308.NameEHR.Value;
            }
            // The description is written straight into the record rather than through the text
            // box, so the box is refreshed to show it.
            this.MkbDescDbcTextBox.RefreshData();
        }
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusMk291qg5lnVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisMesDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(3, 199);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(86, 13);
            this.AnamnezLabel.TabIndex = 6;
            this.AnamnezLabel.Text = "Описание МКБ:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(6, 218);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(525, 90);
            this.MkbDescDbcTextBox.TabIndex = 7;
            // 
            // EhrRusMk291qg5lnVcLibLinkBox
            // 
            this.EhrRusMk291qg5lnVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRusMk291qg5lnVcLibLinkBox.Name = "EhrRusMk291qg5lnVcLibLinkBox";
            this.EhrRusMk291qg5lnVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRusMk291qg5lnVcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Вид нозологической единицы диагноза:";
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(6, 176);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(525, 20);
            this.mkbCodeLinkBox.TabIndex = 5;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(3, 157);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(65, 13);
            this.MkbLabel.TabIndex = 4;
            this.MkbLabel.Text = "Шифр МКБ:";
            // 
            // DiagnosisMesDescriptionDbcTextBox
            // 
            this.DiagnosisMesDescriptionDbcTextBox.Location = new System.Drawing.Point(6, 64);
            this.DiagnosisMesDescriptionDbcTextBox.Multiline = true;
            this.DiagnosisMesDescriptionDbcTextBox.Name = "DiagnosisMesDescriptionDbcTextBox";
            this.DiagnosisMesDescriptionDbcTextBox.Size = new System.Drawing.Size(525, 90);
            this.DiagnosisMesDescriptionDbcTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Врачебное описание диагноза:";
            // 
            // CdaDgnVmpsmpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.DiagnosisMesDescriptionDbcTextBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusMk291qg5lnVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 315);
            this.MinimumSize = new System.Drawing.Size(542, 315);
            this.Name = "CdaDgnVmpsmpForm";
            this.Size = new System.Drawing.Size(542, 315);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
