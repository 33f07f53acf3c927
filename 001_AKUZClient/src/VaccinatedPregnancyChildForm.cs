/*
 * Lays out and binds an editing panel for one VACCINATED_PREGNANCY_CHILD object: gender, weight,
 * height, Apgar score and a list of anomalies. The constructor builds the controls in
 * InitializeComponent. The CustomInitControls override then gives each control its data path and
 * passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class VaccinatedPregnancyChildForm : AKUZDataForm
	{ 
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcComboBoxTbl GenderDbcComboBoxTbl;
		private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox ApgarScaleAKUZNumBox;
		private System.Windows.Forms.Label GenderLabel;
		private System.Windows.Forms.Label WeightLabel;
		private System.Windows.Forms.Label HeightLabel;
		private System.Windows.Forms.Label ApgarScaleLabel;
		private LinkLabel AnomalyDelLabel;
		private LinkLabel AnomalyAddLabel;
		private PriteTra.UI.DbcListView2 AnomaliesDbcListView2;
        private Label label3;

		/// <summary>
		/// The cast throws if the object at the data path is another type; a null passes through as
		/// null.
		/// </summary>
		private VACCINATED_PREGNANCY_CHILD VaccinatedPregnancyChild { get { return (VACCINATED_PREGNANCY_CHILD)DataObjectAtPath; } }

		public VaccinatedPregnancyChildForm()
		{
			InitializeComponent();
        }

		protected override void CustomInitControls() {
			GenderDbcComboBoxTbl.SetDataPath( VACCINATED_PREGNANCY_CHILD.sichGender );
			Connect( GenderDbcComboBoxTbl );
			WeightAKUZNumBox.SetDataPath( VACCINATED_PREGNANCY_CHILD.siaWeight );
			Connect( WeightAKUZNumBox );
			HeightAKUZNumBox.SetDataPath( VACCINATED_PREGNANCY_CHILD.siaHeight );
			Connect( HeightAKUZNumBox );
			ApgarScaleAKUZNumBox.SetDataPath( VACCINATED_PREGNANCY_CHILD.siaApgarScale );
			Connect( ApgarScaleAKUZNumBox );
			// The list view takes the anomaly collection path. The two link labels become its add
			// and delete buttons before the list is connected.
			AnomaliesDbcListView2.SetDataPath( VACCINATED_PREGNANCY_CHILD.sicVaccinatedPregnancyChildAnomalys );
			AnomaliesDbcListView2.SetAddButton( AnomalyAddLabel );
			AnomaliesDbcListView2.SetDelButton( AnomalyDelLabel );
			Connect( AnomaliesDbcListView2 );
		}

		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, but the base dispose
			// runs in both cases.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.GenderLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.ApgarScaleLabel = new System.Windows.Forms.Label();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ApgarScaleAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AnomalyDelLabel = new System.Windows.Forms.LinkLabel();
            this.AnomalyAddLabel = new System.Windows.Forms.LinkLabel();
            this.AnomaliesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GenderLabel
            // 
            this.GenderLabel.AutoSize = true;
            this.GenderLabel.Location = new System.Drawing.Point(12, 10);
            this.GenderLabel.Name = "GenderLabel";
            this.GenderLabel.Size = new System.Drawing.Size(30, 13);
            this.GenderLabel.TabIndex = 0;
            this.GenderLabel.Text = "Пол:";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(12, 35);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(131, 13);
            this.WeightLabel.TabIndex = 2;
            this.WeightLabel.Text = "Масса тела (в граммах):";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(12, 60);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(152, 13);
            this.HeightLabel.TabIndex = 4;
            this.HeightLabel.Text = "Длина тела (в сантиметрах):";
            // 
            // ApgarScaleLabel
            // 
            this.ApgarScaleLabel.AutoSize = true;
            this.ApgarScaleLabel.Location = new System.Drawing.Point(12, 85);
            this.ApgarScaleLabel.Name = "ApgarScaleLabel";
            this.ApgarScaleLabel.Size = new System.Drawing.Size(187, 13);
            this.ApgarScaleLabel.TabIndex = 6;
            this.ApgarScaleLabel.Text = "Оценка состояния по шкале Апгар:";
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(275, 7);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 1;
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(275, 32);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.WeightAKUZNumBox.TabIndex = 3;
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(275, 57);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.HeightAKUZNumBox.TabIndex = 5;
            // 
            // ApgarScaleAKUZNumBox
            // 
            this.ApgarScaleAKUZNumBox.Editing = false;
            this.ApgarScaleAKUZNumBox.Location = new System.Drawing.Point(275, 82);
            this.ApgarScaleAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ApgarScaleAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ApgarScaleAKUZNumBox.Name = "ApgarScaleAKUZNumBox";
            this.ApgarScaleAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.ApgarScaleAKUZNumBox.TabIndex = 7;
            // 
            // AnomalyDelLabel
            // 
            this.AnomalyDelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnomalyDelLabel.AutoSize = true;
            this.AnomalyDelLabel.Location = new System.Drawing.Point(446, 109);
            this.AnomalyDelLabel.Name = "AnomalyDelLabel";
            this.AnomalyDelLabel.Size = new System.Drawing.Size(50, 13);
            this.AnomalyDelLabel.TabIndex = 15;
            this.AnomalyDelLabel.TabStop = true;
            this.AnomalyDelLabel.Text = "Удалить";
            // 
            // AnomalyAddLabel
            // 
            this.AnomalyAddLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnomalyAddLabel.AutoSize = true;
            this.AnomalyAddLabel.Location = new System.Drawing.Point(383, 109);
            this.AnomalyAddLabel.Name = "AnomalyAddLabel";
            this.AnomalyAddLabel.Size = new System.Drawing.Size(57, 13);
            this.AnomalyAddLabel.TabIndex = 14;
            this.AnomalyAddLabel.TabStop = true;
            this.AnomalyAddLabel.Text = "Добавить";
            // 
            // AnomaliesDbcListView2
            // 
            this.AnomaliesDbcListView2.CanOpenObjects = true;
            this.AnomaliesDbcListView2.ForceReadOnly = false;
            this.AnomaliesDbcListView2.FullRowSelect = true;
            this.AnomaliesDbcListView2.GridLines = true;
            this.AnomaliesDbcListView2.HideSelection = false;
            this.AnomaliesDbcListView2.Location = new System.Drawing.Point(15, 125);
            this.AnomaliesDbcListView2.Name = "AnomaliesDbcListView2";
            this.AnomaliesDbcListView2.SelectedObject = null;
            this.AnomaliesDbcListView2.ShowItemToolTips = true;
            this.AnomaliesDbcListView2.Size = new System.Drawing.Size(484, 121);
            this.AnomaliesDbcListView2.StyleType = null;
            this.AnomaliesDbcListView2.TabIndex = 16;
            this.AnomaliesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AnomaliesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Аномалии:";
            // 
            // VaccinatedPregnancyChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnomaliesDbcListView2);
            this.Controls.Add(this.GenderLabel);
            this.Controls.Add(this.GenderDbcComboBoxTbl);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.WeightAKUZNumBox);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.HeightAKUZNumBox);
            this.Controls.Add(this.ApgarScaleLabel);
            this.Controls.Add(this.ApgarScaleAKUZNumBox);
            this.Controls.Add(this.AnomalyDelLabel);
            this.Controls.Add(this.AnomalyAddLabel);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "VaccinatedPregnancyChildForm";
            this.Size = new System.Drawing.Size(510, 261);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
