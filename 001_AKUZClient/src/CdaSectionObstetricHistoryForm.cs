/*
 * A panel derived from AKUZDataForm that edits a CDA_SECTION_OBSTETRIC_HISTORY record through six
 * bound controls: three numeric boxes, a checkbox, a list view and a VCLibLinkBox.
 * InitializeComponent creates and lays them out, and limits each numeric box to 0 through 100 with
 * MinValue and MaxValue. CustomInitControls then binds each control to one entity member and
 * passes it to Connect, one pair of calls per control, in tab order.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Services;
using AKUZ.Entities;
using STOR.Entities;
using STOR.Client;
using VCLib.Entities;
using VCLib.Client;
using VMP.Client;

namespace AKUZ.Client
{
	public class CdaSectionObstetricHistoryForm : AKUZDataForm
	{

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Casts DataObjectAtPath to the obstetric-history entity; null stays null, and a
		/// mismatched type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_OBSTETRIC_HISTORY CdaSectionObstetricHistory {
			get { return (CDA_SECTION_OBSTETRIC_HISTORY) DataObjectAtPath; }
		}

		private PriteTra.UI.DbcListView2 CdaCodingPreviousPregnanciessDbcListView2;
		private PriteTra.UI.DbcCheckBox TransferredGynecDbcCheckBox;
		private PriteTra.UI.AKUZNumBox DurationInfertilityAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox NumberPrevPregnAKUZNumBox;
		private PriteTra.UI.AKUZNumBox NumberPrevBirthAKUZNumBox;
		private System.Windows.Forms.Label NumberPrevPregnLabel;
		private System.Windows.Forms.Label NumberPrevBirthLabel;
		private System.Windows.Forms.Label CdaCodingPreviousPregnanciessLabel;
		private System.Windows.Forms.Label DurationInfertilityLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;

		public CdaSectionObstetricHistoryForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			NumberPrevPregnAKUZNumBox.SetDataPath(CDA_SECTION_OBSTETRIC_HISTORY.siaNumberPrevPregn);
			Connect(NumberPrevPregnAKUZNumBox);
			NumberPrevBirthAKUZNumBox.SetDataPath(CDA_SECTION_OBSTETRIC_HISTORY.siaNumberPrevBirth);
			Connect(NumberPrevBirthAKUZNumBox);
			// In this form only the list view's member is wrapped in a new Path; the numeric
			// boxes, checkbox and link box take their static members as they are.
			CdaCodingPreviousPregnanciessDbcListView2.SetDataPath(new Path(CDA_SECTION_OBSTETRIC_HISTORY.sicCdaCodingPreviousPregnanciess));
			Connect(CdaCodingPreviousPregnanciessDbcListView2);
			TransferredGynecDbcCheckBox.SetDataPath(CDA_SECTION_OBSTETRIC_HISTORY.siaTransferredGynec);
			Connect(TransferredGynecDbcCheckBox);
			DurationInfertilityAKUZNumBox.SetDataPath(CDA_SECTION_OBSTETRIC_HISTORY.siaDurationInfertility);
			Connect(DurationInfertilityAKUZNumBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SECTION_OBSTETRIC_HISTORY.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
		}

		/// <summary>
		/// Releases the designer container only when disposing is true, then always lets the base
		/// class release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NumberPrevPregnLabel = new System.Windows.Forms.Label();
			this.NumberPrevBirthLabel = new System.Windows.Forms.Label();
			this.CdaCodingPreviousPregnanciessLabel = new System.Windows.Forms.Label();
			this.DurationInfertilityLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.NumberPrevPregnAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.NumberPrevBirthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaCodingPreviousPregnanciessDbcListView2 = new PriteTra.UI.DbcListView2();
			this.TransferredGynecDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DurationInfertilityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			//
			// NumberPrevPregnLabel
			//
			this.NumberPrevPregnLabel.AutoSize = true;
			this.NumberPrevPregnLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberPrevPregnLabel.Location = new System.Drawing.Point(12, 11);
			this.NumberPrevPregnLabel.Name = "NumberPrevPregnLabel";
			this.NumberPrevPregnLabel.Size = new System.Drawing.Size(217, 13);
			this.NumberPrevPregnLabel.TabIndex = 2;
			this.NumberPrevPregnLabel.Text = "Количество предыдущих беременностей:";
			//
			// NumberPrevBirthLabel
			//
			this.NumberPrevBirthLabel.AutoSize = true;
			this.NumberPrevBirthLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberPrevBirthLabel.Location = new System.Drawing.Point(12, 41);
			this.NumberPrevBirthLabel.Name = "NumberPrevBirthLabel";
			this.NumberPrevBirthLabel.Size = new System.Drawing.Size(168, 13);
			this.NumberPrevBirthLabel.TabIndex = 4;
			this.NumberPrevBirthLabel.Text = "Количество предыдущих родов:";
			//
			// CdaCodingPreviousPregnanciessLabel
			//
			this.CdaCodingPreviousPregnanciessLabel.AutoSize = true;
			this.CdaCodingPreviousPregnanciessLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaCodingPreviousPregnanciessLabel.Location = new System.Drawing.Point(12, 85);
			this.CdaCodingPreviousPregnanciessLabel.Name = "CdaCodingPreviousPregnanciessLabel";
			this.CdaCodingPreviousPregnanciessLabel.Size = new System.Drawing.Size(225, 13);
			this.CdaCodingPreviousPregnanciessLabel.TabIndex = 6;
			this.CdaCodingPreviousPregnanciessLabel.Text = "Кодирование предыдущих беременностей:";
			//
			// DurationInfertilityLabel
			//
			this.DurationInfertilityLabel.AutoSize = true;
			this.DurationInfertilityLabel.BackColor = System.Drawing.Color.Transparent;
			this.DurationInfertilityLabel.Location = new System.Drawing.Point(12, 213);
			this.DurationInfertilityLabel.Name = "DurationInfertilityLabel";
			this.DurationInfertilityLabel.Size = new System.Drawing.Size(211, 13);
			this.DurationInfertilityLabel.TabIndex = 10;
			this.DurationInfertilityLabel.Text = "Длительность периода бесплодия (лет):";
			//
			// EhrRusS0JLHGTLBJLabel
			//
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 260);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 12;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			//
			// NumberPrevPregnAKUZNumBox
			//
			this.NumberPrevPregnAKUZNumBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.NumberPrevPregnAKUZNumBox.Editing = false;
			this.NumberPrevPregnAKUZNumBox.Location = new System.Drawing.Point(252, 8);
			this.NumberPrevPregnAKUZNumBox.MaxValue = new decimal(new int[] {
			            100,
			            0,
			            0,
			            0});
			this.NumberPrevPregnAKUZNumBox.MinValue = new decimal(new int[] {
			            0,
			            0,
			            0,
			            0});
			this.NumberPrevPregnAKUZNumBox.Name = "NumberPrevPregnAKUZNumBox";
			this.NumberPrevPregnAKUZNumBox.Size = new System.Drawing.Size(225, 20);
			this.NumberPrevPregnAKUZNumBox.TabIndex = 0;
			//
			// NumberPrevBirthAKUZNumBox
			//
			this.NumberPrevBirthAKUZNumBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.NumberPrevBirthAKUZNumBox.Editing = false;
			this.NumberPrevBirthAKUZNumBox.Location = new System.Drawing.Point(252, 41);
			this.NumberPrevBirthAKUZNumBox.MaxValue = new decimal(new int[] {
			            100,
			            0,
			            0,
			            0});
			this.NumberPrevBirthAKUZNumBox.MinValue = new decimal(new int[] {
			            0,
			            0,
			            0,
			            0});
			this.NumberPrevBirthAKUZNumBox.Name = "NumberPrevBirthAKUZNumBox";
			this.NumberPrevBirthAKUZNumBox.Size = new System.Drawing.Size(225, 20);
			this.NumberPrevBirthAKUZNumBox.TabIndex = 1;
			//
			// CdaCodingPreviousPregnanciessDbcListView2
			//
			this.CdaCodingPreviousPregnanciessDbcListView2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaCodingPreviousPregnanciessDbcListView2.ForceReadOnly = false;
			this.CdaCodingPreviousPregnanciessDbcListView2.FullRowSelect = true;
			this.CdaCodingPreviousPregnanciessDbcListView2.GridLines = true;
			this.CdaCodingPreviousPregnanciessDbcListView2.HideSelection = false;
			this.CdaCodingPreviousPregnanciessDbcListView2.Location = new System.Drawing.Point(252, 85);
			this.CdaCodingPreviousPregnanciessDbcListView2.Name = "CdaCodingPreviousPregnanciessDbcListView2";
			this.CdaCodingPreviousPregnanciessDbcListView2.OwnerDraw = true;
			this.CdaCodingPreviousPregnanciessDbcListView2.SelectedObject = null;
			this.CdaCodingPreviousPregnanciessDbcListView2.ShowItemToolTips = true;
			this.CdaCodingPreviousPregnanciessDbcListView2.Size = new System.Drawing.Size(225, 69);
			this.CdaCodingPreviousPregnanciessDbcListView2.StyleType = null;
			this.CdaCodingPreviousPregnanciessDbcListView2.TabIndex = 2;
			this.CdaCodingPreviousPregnanciessDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaCodingPreviousPregnanciessDbcListView2.View = System.Windows.Forms.View.Details;
			//
			// TransferredGynecDbcCheckBox
			//
			this.TransferredGynecDbcCheckBox.AutoSize = true;
			this.TransferredGynecDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.TransferredGynecDbcCheckBox.Location = new System.Drawing.Point(15, 179);
			this.TransferredGynecDbcCheckBox.Name = "TransferredGynecDbcCheckBox";
			this.TransferredGynecDbcCheckBox.Size = new System.Drawing.Size(267, 17);
			this.TransferredGynecDbcCheckBox.TabIndex = 3;
			this.TransferredGynecDbcCheckBox.Text = "Перенесенные гинекологические заболевания";
			this.TransferredGynecDbcCheckBox.UseVisualStyleBackColor = false;
			//
			// DurationInfertilityAKUZNumBox
			//
			this.DurationInfertilityAKUZNumBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.DurationInfertilityAKUZNumBox.Editing = false;
			this.DurationInfertilityAKUZNumBox.Location = new System.Drawing.Point(252, 213);
			this.DurationInfertilityAKUZNumBox.MaxValue = new decimal(new int[] {
			            100,
			            0,
			            0,
			            0});
			this.DurationInfertilityAKUZNumBox.MinValue = new decimal(new int[] {
			            0,
			            0,
			            0,
			            0});
			this.DurationInfertilityAKUZNumBox.Name = "DurationInfertilityAKUZNumBox";
			this.DurationInfertilityAKUZNumBox.Size = new System.Drawing.Size(225, 20);
			this.DurationInfertilityAKUZNumBox.TabIndex = 4;
			//
			// EhrRusS0JLHGTLBJVCLibLinkBox
			//
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(252, 260);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(225, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
			//
			// CdaSectionObstetricHistoryForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.NumberPrevPregnLabel);
			this.Controls.Add(this.NumberPrevPregnAKUZNumBox);
			this.Controls.Add(this.NumberPrevBirthLabel);
			this.Controls.Add(this.NumberPrevBirthAKUZNumBox);
			this.Controls.Add(this.CdaCodingPreviousPregnanciessLabel);
			this.Controls.Add(this.CdaCodingPreviousPregnanciessDbcListView2);
			this.Controls.Add(this.TransferredGynecDbcCheckBox);
			this.Controls.Add(this.DurationInfertilityLabel);
			this.Controls.Add(this.DurationInfertilityAKUZNumBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionObstetricHistoryForm";
			this.Size = new System.Drawing.Size(491, 310);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
