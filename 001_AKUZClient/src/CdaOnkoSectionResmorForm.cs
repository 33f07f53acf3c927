/*
 * Edits the cytology result section of a CDA_ONKO_SECTION_RESMOR object on a fixed-size panel,
 * whose minimum and maximum sizes are both 541 by 452. InitializeComponent lays out ten labelled
 * input controls from top to bottom. Seven are multiline text boxes that sit under their labels,
 * and three are VCLibLinkBox controls placed to the right of their labels. CustomInitControls then
 * gives each control the data member it edits and passes that control to Connect, one pair of
 * calls per control. The typed CdaOnkoSectionResmor property does nothing but cast the base form's
 * DataObjectAtPath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI.Common;
using PriteTra.UI.UndoRedoSupport;
using PriteTra.Expression;
using PriteTra.SC;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client {
	///<exclude/>
	public class CdaOnkoSectionResmorForm : AKUZDataForm {
		private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox CytogramResultDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus20A5U0BDTPVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CytogramWithoutFeaturesDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus66GI5L9389VCLibLinkBox;
        private PriteTra.UI.DbcTextBox CytogramDescriptionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusCor8jl3lbhVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CytogramDegreeManifestDbcTextBox;
        private PriteTra.UI.DbcTextBox CytogramEtiologicalFactorDbcTextBox;
        private PriteTra.UI.DbcTextBox CytogramOtherConclusionsDbcTextBox;
        private PriteTra.UI.DbcTextBox CytogramAdditionDbcTextBox;

        private System.Windows.Forms.Label CytogramResultLabel;
		private System.Windows.Forms.Label EhrRus20A5U0BDTPLabel;
		private System.Windows.Forms.Label CytogramWithoutFeaturesLabel;
		private System.Windows.Forms.Label EhrRus66GI5L9389Label;
		private System.Windows.Forms.Label CytogramDescriptionLabel;
		private System.Windows.Forms.Label EhrRusCor8jl3lbhLabel;
		private System.Windows.Forms.Label CytogramDegreeManifestLabel;
		private System.Windows.Forms.Label CytogramEtiologicalFactorLabel;
		private System.Windows.Forms.Label CytogramOtherConclusionsLabel;
		private System.Windows.Forms.Label CytogramAdditionLabel;
		
        /// <summary>
        /// A null data object gives null here, while an object of a different type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_ONKO_SECTION_RESMOR CdaOnkoSectionResmor { get { return (CDA_ONKO_SECTION_RESMOR) DataObjectAtPath; } }
        
        public CdaOnkoSectionResmorForm() { InitializeComponent(); }

		/// <summary>
		/// Each control receives its data path before it is handed to Connect. A control added to
		/// the layout needs its own SetDataPath and Connect pair here as well.
		/// </summary>
		protected override void CustomInitControls() {
            CytogramResultDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramResult);
            Connect(CytogramResultDbcTextBox);
            // The three link boxes are bound to the sip-prefixed members, while the seven text
            // boxes take the sia-prefixed members of CDA_ONKO_SECTION_RESMOR.
            EhrRus20A5U0BDTPVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.sipEhrRus20A5U0BDTP);
            Connect(EhrRus20A5U0BDTPVCLibLinkBox);
            CytogramWithoutFeaturesDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramWithoutFeatures);
            Connect(CytogramWithoutFeaturesDbcTextBox);
            EhrRus66GI5L9389VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.sipEhrRus66GI5L9389);
            Connect(EhrRus66GI5L9389VCLibLinkBox);
            CytogramDescriptionDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramDescription);
            Connect(CytogramDescriptionDbcTextBox);
            EhrRusCor8jl3lbhVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.sipEhrRusCor8jl3lbh);
            Connect(EhrRusCor8jl3lbhVCLibLinkBox);
            CytogramDegreeManifestDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramDegreeManifest);
            Connect(CytogramDegreeManifestDbcTextBox);
            CytogramEtiologicalFactorDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramEtiologicalFactor);
            Connect(CytogramEtiologicalFactorDbcTextBox);
            CytogramOtherConclusionsDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramOtherConclusions);
            Connect(CytogramOtherConclusionsDbcTextBox);
            CytogramAdditionDbcTextBox.SetDataPath(CDA_ONKO_SECTION_RESMOR.siaCytogramAddition);
            Connect(CytogramAdditionDbcTextBox);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// InitializeComponent in this form never creates components, so the field stays null
			// and this check skips it. The base class still disposes its own resources.
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            this.CytogramResultLabel = new System.Windows.Forms.Label();
            this.EhrRus20A5U0BDTPLabel = new System.Windows.Forms.Label();
            this.CytogramWithoutFeaturesLabel = new System.Windows.Forms.Label();
            this.EhrRus66GI5L9389Label = new System.Windows.Forms.Label();
            this.CytogramDescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusCor8jl3lbhLabel = new System.Windows.Forms.Label();
            this.CytogramDegreeManifestLabel = new System.Windows.Forms.Label();
            this.CytogramEtiologicalFactorLabel = new System.Windows.Forms.Label();
            this.CytogramOtherConclusionsLabel = new System.Windows.Forms.Label();
            this.CytogramAdditionLabel = new System.Windows.Forms.Label();
            this.CytogramResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus20A5U0BDTPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CytogramWithoutFeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus66GI5L9389VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CytogramDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusCor8jl3lbhVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CytogramDegreeManifestDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CytogramEtiologicalFactorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CytogramOtherConclusionsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CytogramAdditionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CytogramResultLabel
            // 
            this.CytogramResultLabel.AutoSize = true;
            this.CytogramResultLabel.Location = new System.Drawing.Point(3, 6);
            this.CytogramResultLabel.Name = "CytogramResultLabel";
            this.CytogramResultLabel.Size = new System.Drawing.Size(226, 13);
            this.CytogramResultLabel.TabIndex = 0;
            this.CytogramResultLabel.Text = "Результат цитологического исследования:";
            // 
            // EhrRus20A5U0BDTPLabel
            // 
            this.EhrRus20A5U0BDTPLabel.AutoSize = true;
            this.EhrRus20A5U0BDTPLabel.Location = new System.Drawing.Point(0, 110);
            this.EhrRus20A5U0BDTPLabel.Name = "EhrRus20A5U0BDTPLabel";
            this.EhrRus20A5U0BDTPLabel.Size = new System.Drawing.Size(110, 13);
            this.EhrRus20A5U0BDTPLabel.TabIndex = 2;
            this.EhrRus20A5U0BDTPLabel.Text = "Качество препарата";
            // 
            // CytogramWithoutFeaturesLabel
            // 
            this.CytogramWithoutFeaturesLabel.AutoSize = true;
            this.CytogramWithoutFeaturesLabel.Location = new System.Drawing.Point(0, 135);
            this.CytogramWithoutFeaturesLabel.Name = "CytogramWithoutFeaturesLabel";
            this.CytogramWithoutFeaturesLabel.Size = new System.Drawing.Size(235, 13);
            this.CytogramWithoutFeaturesLabel.TabIndex = 4;
            this.CytogramWithoutFeaturesLabel.Text = "Цитограмма для репродуктивного возраста:";
            // 
            // EhrRus66GI5L9389Label
            // 
            this.EhrRus66GI5L9389Label.AutoSize = true;
            this.EhrRus66GI5L9389Label.Location = new System.Drawing.Point(0, 180);
            this.EhrRus66GI5L9389Label.Name = "EhrRus66GI5L9389Label";
            this.EhrRus66GI5L9389Label.Size = new System.Drawing.Size(61, 13);
            this.EhrRus66GI5L9389Label.TabIndex = 6;
            this.EhrRus66GI5L9389Label.Text = "Тип мазка";
            // 
            // CytogramDescriptionLabel
            // 
            this.CytogramDescriptionLabel.AutoSize = true;
            this.CytogramDescriptionLabel.Location = new System.Drawing.Point(0, 205);
            this.CytogramDescriptionLabel.Name = "CytogramDescriptionLabel";
            this.CytogramDescriptionLabel.Size = new System.Drawing.Size(131, 13);
            this.CytogramDescriptionLabel.TabIndex = 8;
            this.CytogramDescriptionLabel.Text = "Цитограмма (описание):";
            // 
            // EhrRusCor8jl3lbhLabel
            // 
            this.EhrRusCor8jl3lbhLabel.AutoSize = true;
            this.EhrRusCor8jl3lbhLabel.Location = new System.Drawing.Point(0, 250);
            this.EhrRusCor8jl3lbhLabel.Name = "EhrRusCor8jl3lbhLabel";
            this.EhrRusCor8jl3lbhLabel.Size = new System.Drawing.Size(170, 13);
            this.EhrRusCor8jl3lbhLabel.TabIndex = 10;
            this.EhrRusCor8jl3lbhLabel.Text = "Признаки патологии материала";
            // 
            // CytogramDegreeManifestLabel
            // 
            this.CytogramDegreeManifestLabel.AutoSize = true;
            this.CytogramDegreeManifestLabel.Location = new System.Drawing.Point(0, 276);
            this.CytogramDegreeManifestLabel.Name = "CytogramDegreeManifestLabel";
            this.CytogramDegreeManifestLabel.Size = new System.Drawing.Size(130, 13);
            this.CytogramDegreeManifestLabel.TabIndex = 12;
            this.CytogramDegreeManifestLabel.Text = "Степень выраженности:";
            // 
            // CytogramEtiologicalFactorLabel
            // 
            this.CytogramEtiologicalFactorLabel.AutoSize = true;
            this.CytogramEtiologicalFactorLabel.Location = new System.Drawing.Point(0, 321);
            this.CytogramEtiologicalFactorLabel.Name = "CytogramEtiologicalFactorLabel";
            this.CytogramEtiologicalFactorLabel.Size = new System.Drawing.Size(132, 13);
            this.CytogramEtiologicalFactorLabel.TabIndex = 14;
            this.CytogramEtiologicalFactorLabel.Text = "Этиологический фактор:";
            // 
            // CytogramOtherConclusionsLabel
            // 
            this.CytogramOtherConclusionsLabel.AutoSize = true;
            this.CytogramOtherConclusionsLabel.Location = new System.Drawing.Point(0, 366);
            this.CytogramOtherConclusionsLabel.Name = "CytogramOtherConclusionsLabel";
            this.CytogramOtherConclusionsLabel.Size = new System.Drawing.Size(222, 13);
            this.CytogramOtherConclusionsLabel.TabIndex = 16;
            this.CytogramOtherConclusionsLabel.Text = "Другие типы цитологических заключений:";
            // 
            // CytogramAdditionLabel
            // 
            this.CytogramAdditionLabel.AutoSize = true;
            this.CytogramAdditionLabel.Location = new System.Drawing.Point(0, 411);
            this.CytogramAdditionLabel.Name = "CytogramAdditionLabel";
            this.CytogramAdditionLabel.Size = new System.Drawing.Size(152, 13);
            this.CytogramAdditionLabel.TabIndex = 18;
            this.CytogramAdditionLabel.Text = "Дополнительные уточнения:";
            // 
            // CytogramResultDbcTextBox
            // 
            this.CytogramResultDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.CytogramResultDbcTextBox.Multiline = true;
            this.CytogramResultDbcTextBox.Name = "CytogramResultDbcTextBox";
            this.CytogramResultDbcTextBox.Size = new System.Drawing.Size(535, 79);
            this.CytogramResultDbcTextBox.TabIndex = 1;
            // 
            // EhrRus20A5U0BDTPVCLibLinkBox
            // 
            this.EhrRus20A5U0BDTPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus20A5U0BDTPVCLibLinkBox.EnteredText = "";
            this.EhrRus20A5U0BDTPVCLibLinkBox.Location = new System.Drawing.Point(229, 107);
            this.EhrRus20A5U0BDTPVCLibLinkBox.Name = "EhrRus20A5U0BDTPVCLibLinkBox";
            this.EhrRus20A5U0BDTPVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.EhrRus20A5U0BDTPVCLibLinkBox.TabIndex = 3;
            // 
            // CytogramWithoutFeaturesDbcTextBox
            // 
            this.CytogramWithoutFeaturesDbcTextBox.Location = new System.Drawing.Point(0, 151);
            this.CytogramWithoutFeaturesDbcTextBox.Multiline = true;
            this.CytogramWithoutFeaturesDbcTextBox.Name = "CytogramWithoutFeaturesDbcTextBox";
            this.CytogramWithoutFeaturesDbcTextBox.Size = new System.Drawing.Size(535, 20);
            this.CytogramWithoutFeaturesDbcTextBox.TabIndex = 5;
            // 
            // EhrRus66GI5L9389VCLibLinkBox
            // 
            this.EhrRus66GI5L9389VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus66GI5L9389VCLibLinkBox.EnteredText = "";
            this.EhrRus66GI5L9389VCLibLinkBox.Location = new System.Drawing.Point(229, 177);
            this.EhrRus66GI5L9389VCLibLinkBox.Name = "EhrRus66GI5L9389VCLibLinkBox";
            this.EhrRus66GI5L9389VCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.EhrRus66GI5L9389VCLibLinkBox.TabIndex = 7;
            // 
            // CytogramDescriptionDbcTextBox
            // 
            this.CytogramDescriptionDbcTextBox.Location = new System.Drawing.Point(0, 221);
            this.CytogramDescriptionDbcTextBox.Multiline = true;
            this.CytogramDescriptionDbcTextBox.Name = "CytogramDescriptionDbcTextBox";
            this.CytogramDescriptionDbcTextBox.Size = new System.Drawing.Size(535, 20);
            this.CytogramDescriptionDbcTextBox.TabIndex = 9;
            // 
            // EhrRusCor8jl3lbhVCLibLinkBox
            // 
            this.EhrRusCor8jl3lbhVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusCor8jl3lbhVCLibLinkBox.EnteredText = "";
            this.EhrRusCor8jl3lbhVCLibLinkBox.Location = new System.Drawing.Point(229, 247);
            this.EhrRusCor8jl3lbhVCLibLinkBox.Name = "EhrRusCor8jl3lbhVCLibLinkBox";
            this.EhrRusCor8jl3lbhVCLibLinkBox.Size = new System.Drawing.Size(306, 20);
            this.EhrRusCor8jl3lbhVCLibLinkBox.TabIndex = 11;
            // 
            // CytogramDegreeManifestDbcTextBox
            // 
            this.CytogramDegreeManifestDbcTextBox.Location = new System.Drawing.Point(0, 292);
            this.CytogramDegreeManifestDbcTextBox.Multiline = true;
            this.CytogramDegreeManifestDbcTextBox.Name = "CytogramDegreeManifestDbcTextBox";
            this.CytogramDegreeManifestDbcTextBox.Size = new System.Drawing.Size(535, 20);
            this.CytogramDegreeManifestDbcTextBox.TabIndex = 13;
            // 
            // CytogramEtiologicalFactorDbcTextBox
            // 
            this.CytogramEtiologicalFactorDbcTextBox.Location = new System.Drawing.Point(0, 337);
            this.CytogramEtiologicalFactorDbcTextBox.Multiline = true;
            this.CytogramEtiologicalFactorDbcTextBox.Name = "CytogramEtiologicalFactorDbcTextBox";
            this.CytogramEtiologicalFactorDbcTextBox.Size = new System.Drawing.Size(535, 20);
            this.CytogramEtiologicalFactorDbcTextBox.TabIndex = 15;
            // 
            // CytogramOtherConclusionsDbcTextBox
            // 
            this.CytogramOtherConclusionsDbcTextBox.Location = new System.Drawing.Point(0, 382);
            this.CytogramOtherConclusionsDbcTextBox.Multiline = true;
            this.CytogramOtherConclusionsDbcTextBox.Name = "CytogramOtherConclusionsDbcTextBox";
            this.CytogramOtherConclusionsDbcTextBox.Size = new System.Drawing.Size(535, 20);
            this.CytogramOtherConclusionsDbcTextBox.TabIndex = 17;
            // 
            // CytogramAdditionDbcTextBox
            // 
            this.CytogramAdditionDbcTextBox.Location = new System.Drawing.Point(0, 427);
            this.CytogramAdditionDbcTextBox.Multiline = true;
            this.CytogramAdditionDbcTextBox.Name = "CytogramAdditionDbcTextBox";
            this.CytogramAdditionDbcTextBox.Size = new System.Drawing.Size(535, 20);
            this.CytogramAdditionDbcTextBox.TabIndex = 19;
            // 
            // CdaOnkoSectionResmorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CytogramAdditionDbcTextBox);
            this.Controls.Add(this.CytogramOtherConclusionsDbcTextBox);
            this.Controls.Add(this.CytogramEtiologicalFactorDbcTextBox);
            this.Controls.Add(this.CytogramDegreeManifestDbcTextBox);
            this.Controls.Add(this.CytogramDescriptionDbcTextBox);
            this.Controls.Add(this.CytogramWithoutFeaturesDbcTextBox);
            this.Controls.Add(this.EhrRus20A5U0BDTPVCLibLinkBox);
            this.Controls.Add(this.CytogramResultDbcTextBox);
            this.Controls.Add(this.CytogramResultLabel);
            this.Controls.Add(this.EhrRus20A5U0BDTPLabel);
            this.Controls.Add(this.CytogramWithoutFeaturesLabel);
            this.Controls.Add(this.EhrRus66GI5L9389Label);
            this.Controls.Add(this.EhrRus66GI5L9389VCLibLinkBox);
            this.Controls.Add(this.CytogramDescriptionLabel);
            this.Controls.Add(this.EhrRusCor8jl3lbhLabel);
            this.Controls.Add(this.EhrRusCor8jl3lbhVCLibLinkBox);
            this.Controls.Add(this.CytogramDegreeManifestLabel);
            this.Controls.Add(this.CytogramEtiologicalFactorLabel);
            this.Controls.Add(this.CytogramOtherConclusionsLabel);
            this.Controls.Add(this.CytogramAdditionLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(541, 452);
            this.MinimumSize = new System.Drawing.Size(541, 452);
            this.Name = "CdaOnkoSectionResmorForm";
            this.Size = new System.Drawing.Size(541, 452);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
