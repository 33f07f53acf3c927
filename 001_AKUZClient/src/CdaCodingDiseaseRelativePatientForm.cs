/*
 * Edits a CDA_CODING_DISEASE_RELATIVE_PATIENT record through four bound controls: a code link box,
 * a multiline description box, a numeric start-year box and a text end-year box.
 * CustomInitControls binds each control to its field and passes it to Connect. When the code link
 * box raises OnEdited, mkbCodeLinkBox1_OnEdited either copies the chosen EHR_RUS_MKB308 name into
 * the record's MKBDesc field or nulls that field. It then refreshes the description box so the
 * change appears.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expression.Entity;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms;

#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для отображения заболевания родственника
	/// </summary>
	public class CdaCodingDiseaseRelativePatientForm : AKUZDataForm
	{
		#region Public Properties

		/// <summary>
		/// Заболевания родственника
		/// </summary>
		private CDA_CODING_DISEASE_RELATIVE_PATIENT CdaCodingDiseaseRelativePatient { get { return (CDA_CODING_DISEASE_RELATIVE_PATIENT)DataObjectAtPath; } }

		#endregion

		#region Fields
		private System.ComponentModel.IContainer components;

		private AKUZNumBox YearStartDiseaseAKUZNumBox;
		private DbcTextBox YearEndDiseaseDbcTextBox;
        private DbcTextBox MkbDescDbcTextBox;

		private System.Windows.Forms.Label EhrRusMkb308Label;
		private System.Windows.Forms.Label YearStartDiseaseLabel;
		private System.Windows.Forms.Label YearEndDiseaseLabel;
        private System.Windows.Forms.Label MkbDescLabel;
        /// <summary>
        /// Its selection drives MKBDesc through mkbCodeLinkBox1_OnEdited. It is created near the
        /// end of InitializeComponent, which is also where that handler is attached.
        /// </summary>
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
		#endregion	

		#region Designer generated code
		/// <summary>
		/// Designer supported constructor
		/// </summary>
        public CdaCodingDiseaseRelativePatientForm()
		{
			InitializeComponent();
		}

		#region  Protected methods

		/// <summary>
		/// Настройка элементов формы
		/// </summary>
		override protected void CustomInitControls()
		{
            mkbCodeLinkBox1.SetDataPath(CDA_CODING_DISEASE_RELATIVE_PATIENT.siaMKBCode);
            Connect(mkbCodeLinkBox1);

            YearStartDiseaseAKUZNumBox.SetDataPath(CDA_CODING_DISEASE_RELATIVE_PATIENT.siaYearStartDisease);
            Connect(YearStartDiseaseAKUZNumBox);

            YearEndDiseaseDbcTextBox.SetDataPath(CDA_CODING_DISEASE_RELATIVE_PATIENT.siaYearEndDisease);
            Connect(YearEndDiseaseDbcTextBox);

            MkbDescDbcTextBox.SetDataPath(CDA_CODING_DISEASE_RELATIVE_PATIENT.siaMKBDesc);
            Connect(MkbDescDbcTextBox);

		}
		#endregion

        /// <summary>
        /// The as-cast gives null when DataObject is null or of another type. Both cases clear
        /// MKBDesc, so no earlier description is left behind.
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 mkb = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
            if (mkb != null)
            {
                CdaCodingDiseaseRelativePatient.MKBDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                CdaCodingDiseaseRelativePatient.MKBDesc.IsNull = true;
            }
            // MKBDesc is written on the record rather than through the control, so the description
            // box has to be refreshed here to show the new value.
            MkbDescDbcTextBox.RefreshData();
        }

		#region  Dispose methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// The start-year box is limited to 0 to 100 by its MinValue and MaxValue decimals. The
		/// multiline description box sits at y 45, between the code row and the year rows.
		/// </summary>
		void InitializeComponent()
		{
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.YearStartDiseaseLabel = new System.Windows.Forms.Label();
            this.YearEndDiseaseLabel = new System.Windows.Forms.Label();

            this.YearStartDiseaseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.YearEndDiseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbDescLabel = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();

            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 19);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(79, 13);
            this.EhrRusMkb308Label.TabIndex = 2;
            this.EhrRusMkb308Label.Text = "МКБ Версия 2";

            this.YearStartDiseaseLabel.AutoSize = true;
            this.YearStartDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.YearStartDiseaseLabel.Location = new System.Drawing.Point(12, 111);
            this.YearStartDiseaseLabel.Name = "YearStartDiseaseLabel";
            this.YearStartDiseaseLabel.Size = new System.Drawing.Size(135, 13);
            this.YearStartDiseaseLabel.TabIndex = 4;
            this.YearStartDiseaseLabel.Text = "Год начала заболевания:";

            this.YearEndDiseaseLabel.AutoSize = true;
            this.YearEndDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.YearEndDiseaseLabel.Location = new System.Drawing.Point(12, 148);
            this.YearEndDiseaseLabel.Name = "YearEndDiseaseLabel";
            this.YearEndDiseaseLabel.Size = new System.Drawing.Size(153, 13);
            this.YearEndDiseaseLabel.TabIndex = 6;
            this.YearEndDiseaseLabel.Text = "Год окончания заболевания:";
            

            this.YearStartDiseaseAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.YearStartDiseaseAKUZNumBox.Editing = false;
            this.YearStartDiseaseAKUZNumBox.Location = new System.Drawing.Point(198, 104);
            this.YearStartDiseaseAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.YearStartDiseaseAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.YearStartDiseaseAKUZNumBox.Name = "YearStartDiseaseAKUZNumBox";
            this.YearStartDiseaseAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.YearStartDiseaseAKUZNumBox.TabIndex = 1;

            this.YearEndDiseaseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.YearEndDiseaseDbcTextBox.Location = new System.Drawing.Point(198, 141);
            this.YearEndDiseaseDbcTextBox.Name = "YearEndDiseaseDbcTextBox";
            this.YearEndDiseaseDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.YearEndDiseaseDbcTextBox.TabIndex = 2;

            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(198, 45);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(224, 53);
            this.MkbDescDbcTextBox.TabIndex = 9;

            this.MkbDescLabel.AutoSize = true;
            this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescLabel.Location = new System.Drawing.Point(12, 66);
            this.MkbDescLabel.Name = "MkbDescLabel";
            this.MkbDescLabel.Size = new System.Drawing.Size(84, 13);
            this.MkbDescLabel.TabIndex = 10;
            this.MkbDescLabel.Text = "описание МКБ:";
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;

            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();

            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(198, 12);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(224, 20);
            this.mkbCodeLinkBox1.TabIndex = 11;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);


            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbDescLabel);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.YearStartDiseaseLabel);
            this.Controls.Add(this.YearStartDiseaseAKUZNumBox);
            this.Controls.Add(this.YearEndDiseaseLabel);
            this.Controls.Add(this.YearEndDiseaseDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaCodingDiseaseRelativePatientForm";
			this.Size = new System.Drawing.Size(450, 190);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        #endregion //Designer generated code
	}
}
