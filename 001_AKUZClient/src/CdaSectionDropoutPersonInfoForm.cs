/*
 * Edits one CDA_SECTION_DROPOUT_PERSON_INFO object through four VCLibLinkBox fields, two multiline
 * text boxes and a check box. The constructor builds the controls. The overridden
 * CustomInitControls then gives each control a member path of that entity and hands it to Connect.
 * A private property exposes DataObjectAtPath cast to the entity type.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Design;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DbcInterfaces;
using PriteTra.Export;
using PriteTra.SData;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionDropoutPersonInfoForm : AKUZDataForm
	{
		#region Components
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD7NUFL5QDBVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJjd6fhfvqcVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSrml41u2geVCLibLinkBox;
		private PriteTra.UI.DbcTextBox OccupationPlaceDbcTextBox;
		private PriteTra.UI.DbcTextBox OccupationDbcTextBox;
		private PriteTra.UI.DbcCheckBox RadiationSignDbcCheckBox;
		private System.Windows.Forms.Label EhrRusH6K2RK7817Label;
		private System.Windows.Forms.Label EhrRusD7NUFL5QDBLabel;
		private System.Windows.Forms.Label EhrRusJjd6fhfvqcLabel;
		private System.Windows.Forms.Label EhrRusSrml41u2geLabel;
		private System.Windows.Forms.Label OccupationPlaceLabel;
		private System.Windows.Forms.Label OccupationLabel;
		#endregion


		/// <summary>
		/// This is an explicit cast, so a null DataObjectAtPath stays null, and an object of any
		/// other type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_DROPOUT_PERSON_INFO CdaSectionDropoutPersonInfo
		{
			get { return (CDA_SECTION_DROPOUT_PERSON_INFO)DataObjectAtPath; }
		}


		public CdaSectionDropoutPersonInfoForm()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Each path is set before its control is passed to Connect, so Connect receives a control
		/// that is already bound to its member.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusH6K2RK7817VCLibLinkBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.sipEhrRusH6K2RK7817);
			Connect(EhrRusH6K2RK7817VCLibLinkBox);
			EhrRusD7NUFL5QDBVCLibLinkBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.sipEhrRusD7NUFL5QDB);
			Connect(EhrRusD7NUFL5QDBVCLibLinkBox);
			EhrRusJjd6fhfvqcVCLibLinkBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.sipEhrRusJjd6fhfvqc);
			Connect(EhrRusJjd6fhfvqcVCLibLinkBox);
			EhrRusSrml41u2geVCLibLinkBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.sipEhrRusSrml41u2ge);
			Connect(EhrRusSrml41u2geVCLibLinkBox);
			OccupationPlaceDbcTextBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.siaOccupationPlace);
			Connect(OccupationPlaceDbcTextBox);
			OccupationDbcTextBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.siaOccupation);
			Connect(OccupationDbcTextBox);
			RadiationSignDbcCheckBox.SetDataPath(CDA_SECTION_DROPOUT_PERSON_INFO.siaRadiationSign);
			Connect(RadiationSignDbcCheckBox);
		}


		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Labels sit at x=12 and inputs at x=15, stacked down the form. Each input's TabIndex is
		/// one above its label's (1, 3 … 11, then 12 for the check box), and MinimumSize equals
		/// Size at 510×348.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusH6K2RK7817Label = new System.Windows.Forms.Label();
			this.EhrRusD7NUFL5QDBLabel = new System.Windows.Forms.Label();
			this.EhrRusJjd6fhfvqcLabel = new System.Windows.Forms.Label();
			this.EhrRusSrml41u2geLabel = new System.Windows.Forms.Label();
			this.OccupationPlaceLabel = new System.Windows.Forms.Label();
			this.OccupationLabel = new System.Windows.Forms.Label();
			this.EhrRusH6K2RK7817VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD7NUFL5QDBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusJjd6fhfvqcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusSrml41u2geVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OccupationPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OccupationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RadiationSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusH6K2RK7817Label
			// 
			this.EhrRusH6K2RK7817Label.AutoSize = true;
			this.EhrRusH6K2RK7817Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusH6K2RK7817Label.Location = new System.Drawing.Point(12, 12);
			this.EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
			this.EhrRusH6K2RK7817Label.Size = new System.Drawing.Size(123, 13);
			this.EhrRusH6K2RK7817Label.TabIndex = 0;
			this.EhrRusH6K2RK7817Label.Text = "Сведения о занятости:";
			// 
			// EhrRusD7NUFL5QDBLabel
			// 
			this.EhrRusD7NUFL5QDBLabel.AutoSize = true;
			this.EhrRusD7NUFL5QDBLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD7NUFL5QDBLabel.Location = new System.Drawing.Point(12, 54);
			this.EhrRusD7NUFL5QDBLabel.Name = "EhrRusD7NUFL5QDBLabel";
			this.EhrRusD7NUFL5QDBLabel.Size = new System.Drawing.Size(137, 13);
			this.EhrRusD7NUFL5QDBLabel.TabIndex = 2;
			this.EhrRusD7NUFL5QDBLabel.Text = "Сведения о гражданстве:";
			// 
			// EhrRusJjd6fhfvqcLabel
			// 
			this.EhrRusJjd6fhfvqcLabel.AutoSize = true;
			this.EhrRusJjd6fhfvqcLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJjd6fhfvqcLabel.Location = new System.Drawing.Point(12, 95);
			this.EhrRusJjd6fhfvqcLabel.Name = "EhrRusJjd6fhfvqcLabel";
			this.EhrRusJjd6fhfvqcLabel.Size = new System.Drawing.Size(182, 13);
			this.EhrRusJjd6fhfvqcLabel.TabIndex = 4;
			this.EhrRusJjd6fhfvqcLabel.Text = "Сведения о семейном положении:";
			// 
			// EhrRusSrml41u2geLabel
			// 
			this.EhrRusSrml41u2geLabel.AutoSize = true;
			this.EhrRusSrml41u2geLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSrml41u2geLabel.Location = new System.Drawing.Point(12, 137);
			this.EhrRusSrml41u2geLabel.Name = "EhrRusSrml41u2geLabel";
			this.EhrRusSrml41u2geLabel.Size = new System.Drawing.Size(181, 13);
			this.EhrRusSrml41u2geLabel.TabIndex = 6;
			this.EhrRusSrml41u2geLabel.Text = "Сведения об уровне образования:";
			// 
			// OccupationPlaceLabel
			// 
			this.OccupationPlaceLabel.AutoSize = true;
			this.OccupationPlaceLabel.BackColor = System.Drawing.Color.Transparent;
			this.OccupationPlaceLabel.Location = new System.Drawing.Point(12, 180);
			this.OccupationPlaceLabel.Name = "OccupationPlaceLabel";
			this.OccupationPlaceLabel.Size = new System.Drawing.Size(236, 13);
			this.OccupationPlaceLabel.TabIndex = 8;
			this.OccupationPlaceLabel.Text = "Место работы (учебы, детского учреждения):";
			// 
			// OccupationLabel
			// 
			this.OccupationLabel.AutoSize = true;
			this.OccupationLabel.BackColor = System.Drawing.Color.Transparent;
			this.OccupationLabel.Location = new System.Drawing.Point(12, 247);
			this.OccupationLabel.Name = "OccupationLabel";
			this.OccupationLabel.Size = new System.Drawing.Size(68, 13);
			this.OccupationLabel.TabIndex = 10;
			this.OccupationLabel.Text = "Должность:";
			// 
			// EhrRusH6K2RK7817VCLibLinkBox
			// 
			this.EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusH6K2RK7817VCLibLinkBox.EnteredText = "";
			this.EhrRusH6K2RK7817VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusH6K2RK7817VCLibLinkBox.Location = new System.Drawing.Point(15, 29);
			this.EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
			this.EhrRusH6K2RK7817VCLibLinkBox.Size = new System.Drawing.Size(477, 20);
			this.EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusD7NUFL5QDBVCLibLinkBox
			// 
			this.EhrRusD7NUFL5QDBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD7NUFL5QDBVCLibLinkBox.EnteredText = "";
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Location = new System.Drawing.Point(15, 71);
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Name = "EhrRusD7NUFL5QDBVCLibLinkBox";
			this.EhrRusD7NUFL5QDBVCLibLinkBox.Size = new System.Drawing.Size(477, 20);
			this.EhrRusD7NUFL5QDBVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusJjd6fhfvqcVCLibLinkBox
			// 
			this.EhrRusJjd6fhfvqcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJjd6fhfvqcVCLibLinkBox.EnteredText = "";
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Location = new System.Drawing.Point(15, 113);
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Name = "EhrRusJjd6fhfvqcVCLibLinkBox";
			this.EhrRusJjd6fhfvqcVCLibLinkBox.Size = new System.Drawing.Size(477, 20);
			this.EhrRusJjd6fhfvqcVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusSrml41u2geVCLibLinkBox
			// 
			this.EhrRusSrml41u2geVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSrml41u2geVCLibLinkBox.EnteredText = "";
			this.EhrRusSrml41u2geVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusSrml41u2geVCLibLinkBox.Location = new System.Drawing.Point(15, 155);
			this.EhrRusSrml41u2geVCLibLinkBox.Name = "EhrRusSrml41u2geVCLibLinkBox";
			this.EhrRusSrml41u2geVCLibLinkBox.Size = new System.Drawing.Size(477, 20);
			this.EhrRusSrml41u2geVCLibLinkBox.TabIndex = 7;
			// 
			// OccupationPlaceDbcTextBox
			// 
			this.OccupationPlaceDbcTextBox.Location = new System.Drawing.Point(15, 199);
			this.OccupationPlaceDbcTextBox.Multiline = true;
			this.OccupationPlaceDbcTextBox.Name = "OccupationPlaceDbcTextBox";
			this.OccupationPlaceDbcTextBox.Size = new System.Drawing.Size(477, 43);
			this.OccupationPlaceDbcTextBox.TabIndex = 9;
			// 
			// OccupationDbcTextBox
			// 
			this.OccupationDbcTextBox.Location = new System.Drawing.Point(15, 266);
			this.OccupationDbcTextBox.Multiline = true;
			this.OccupationDbcTextBox.Name = "OccupationDbcTextBox";
			this.OccupationDbcTextBox.Size = new System.Drawing.Size(477, 48);
			this.OccupationDbcTextBox.TabIndex = 11;
			// 
			// RadiationSignDbcCheckBox
			// 
			this.RadiationSignDbcCheckBox.AutoSize = true;
			this.RadiationSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.RadiationSignDbcCheckBox.Location = new System.Drawing.Point(15, 321);
			this.RadiationSignDbcCheckBox.Name = "RadiationSignDbcCheckBox";
			this.RadiationSignDbcCheckBox.Size = new System.Drawing.Size(466, 17);
			this.RadiationSignDbcCheckBox.TabIndex = 12;
			this.RadiationSignDbcCheckBox.Text = "Признак того, что пациент является лицом, подвергшимся радиационному облучению";
			this.RadiationSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaSectionDropoutPersonInfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusH6K2RK7817Label);
			this.Controls.Add(this.EhrRusH6K2RK7817VCLibLinkBox);
			this.Controls.Add(this.EhrRusD7NUFL5QDBLabel);
			this.Controls.Add(this.EhrRusD7NUFL5QDBVCLibLinkBox);
			this.Controls.Add(this.EhrRusJjd6fhfvqcLabel);
			this.Controls.Add(this.EhrRusJjd6fhfvqcVCLibLinkBox);
			this.Controls.Add(this.EhrRusSrml41u2geLabel);
			this.Controls.Add(this.EhrRusSrml41u2geVCLibLinkBox);
			this.Controls.Add(this.OccupationPlaceLabel);
			this.Controls.Add(this.OccupationPlaceDbcTextBox);
			this.Controls.Add(this.OccupationLabel);
			this.Controls.Add(this.OccupationDbcTextBox);
			this.Controls.Add(this.RadiationSignDbcCheckBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(510, 348);
			this.Name = "CdaSectionDropoutPersonInfoForm";
			this.Size = new System.Drawing.Size(510, 348);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
