/*
 * A data-bound editor control for a CDA_SECTION_DGN_SANATORIUM object, laid out as two diagnosis
 * groups (code link box, code description, free-text description), a checkbox and a list of
 * concomitant diseases. The designer code builds the controls, and CustomInitControls then binds
 * each one to a field path on the object. When either code link box is edited, its handler copies
 * the selected entry's NameEHR into the matching description field, or nulls it, and refreshes
 * that read-only box.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client {
	public class CdaSectionDgnSanatoriumForm : AKUZDataForm {
		private System.ComponentModel.IContainer components;
		private DbcTextBox DgnDescDbcTextBox;
		private DbcTextBox DgnMKBDescDbcTextBox;
		private DbcTextBox DisabilityDgnMKBDescDbcTextBox;
		private DbcCheckBox SpinalCordOrBrainInjuresConnectionDbcCheckBox;
		private DbcListView2 CdaConcomitantDiseasessDbcListView2;
		private Label DgnDescLabel;
		private Label DgnMKBCodeLabel;
		private Label DgnMKBDescLabel;
		private Label DisabilityDgnMKBCodeLabel;
		private Label DisabilityMKBDescLabel;
		private Label CdaConcomitantDiseasessLabel;
		private DbcTextBox DisabilityDgnDescDbcTextBox;
		private Label label2;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private EHR.Client.MKBCodeLinkBox DgnMkbCodeLinkBox;
		private EHR.Client.MKBCodeLinkBox DisabilityDgnMkbCodeLinkBox;

		/// <summary>
		/// The explicit cast throws InvalidCastException if the form is bound to an object of any
		/// other type.
		/// </summary>
		private CDA_SECTION_DGN_SANATORIUM CdaSectionDgnSanatorium {
			get { return (CDA_SECTION_DGN_SANATORIUM)DataObjectAtPath; }
		}

		public CdaSectionDgnSanatoriumForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect is called on it.
		/// </summary>
		protected override void CustomInitControls() {
			DgnDescDbcTextBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaDgnDesc);
			Connect(DgnDescDbcTextBox);

			DgnMkbCodeLinkBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaDgnMKBCode);
			Connect(DgnMkbCodeLinkBox);

			DgnMKBDescDbcTextBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaDgnMKBDesc);
			Connect(DgnMKBDescDbcTextBox);

			DisabilityDgnDescDbcTextBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaDisabilityDgnDesc);
			Connect(DisabilityDgnDescDbcTextBox);

			DisabilityDgnMKBDescDbcTextBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaDisabilityMKBDesc);
			Connect(DisabilityDgnMKBDescDbcTextBox);

			DisabilityDgnMkbCodeLinkBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaDisabilityDgnMKBCode);
			Connect(DisabilityDgnMkbCodeLinkBox);

			SpinalCordOrBrainInjuresConnectionDbcCheckBox.SetDataPath(CDA_SECTION_DGN_SANATORIUM.siaSpinalCordOrBrainInjuresConnection);
			Connect(SpinalCordOrBrainInjuresConnectionDbcCheckBox);

			// The list view takes a Path built from the collection identifier, unlike the other
			// controls, which are given the identifier directly.
			CdaConcomitantDiseasessDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_DGN_SANATORIUM.sicCdaConcomitantDiseasess));
			Connect(CdaConcomitantDiseasessDbcListView2);
		}

		/// <summary>
		/// ob is null when the link box is cleared or holds a non-EHR_RUS_MKB308 object. In that
		/// case the description is nulled so no earlier name is left behind. The description box is
		/// ForceReadOnly and its value was set on the data object directly, so RefreshData is
		/// needed for the new text to appear.
		/// </summary>
		private void DgnMkbCodeLinkBox_OnEdited(object sender, System.EventArgs e) {
			var ob = DgnMkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (ob != null) {
				CdaSectionDgnSanatorium.DgnMKBDesc.Value = ob.NameEHR.Value;
			} else {
				CdaSectionDgnSanatorium.DgnMKBDesc.IsNull = true;
			}
			DgnMKBDescDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Same logic as the main diagnosis handler, applied to the disability code and its
		/// description box.
		/// </summary>
		private void DisabilityDgnMkbCodeLinkBox_OnEdited(object sender, System.EventArgs e) {
			var ob = DisabilityDgnMkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (ob != null) {
				CdaSectionDgnSanatorium.DisabilityMKBDesc.Value = ob.NameEHR.Value;
			} else {
				CdaSectionDgnSanatorium.DisabilityMKBDesc.IsNull = true;
			}
			DisabilityDgnMKBDescDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.DgnDescLabel = new System.Windows.Forms.Label();
			this.DgnMKBCodeLabel = new System.Windows.Forms.Label();
			this.DgnMKBDescLabel = new System.Windows.Forms.Label();
			this.DisabilityDgnMKBCodeLabel = new System.Windows.Forms.Label();
			this.DisabilityMKBDescLabel = new System.Windows.Forms.Label();
			this.CdaConcomitantDiseasessLabel = new System.Windows.Forms.Label();
			this.DgnDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DgnMKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DisabilityDgnMKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CdaConcomitantDiseasessDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DisabilityDgnDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DgnMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DisabilityDgnMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// DgnDescLabel
			// 
			this.DgnDescLabel.AutoSize = true;
			this.DgnDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.DgnDescLabel.Location = new System.Drawing.Point(6, 95);
			this.DgnDescLabel.Name = "DgnDescLabel";
			this.DgnDescLabel.Size = new System.Drawing.Size(274, 13);
			this.DgnDescLabel.TabIndex = 4;
			this.DgnDescLabel.Text = "Врачебное описание вида нозологической единицы:";
			// 
			// DgnMKBCodeLabel
			// 
			this.DgnMKBCodeLabel.AutoSize = true;
			this.DgnMKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DgnMKBCodeLabel.Location = new System.Drawing.Point(6, 19);
			this.DgnMKBCodeLabel.Name = "DgnMKBCodeLabel";
			this.DgnMKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.DgnMKBCodeLabel.TabIndex = 6;
			this.DgnMKBCodeLabel.Text = "Код МКБ:";
			// 
			// DgnMKBDescLabel
			// 
			this.DgnMKBDescLabel.AutoSize = true;
			this.DgnMKBDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.DgnMKBDescLabel.Location = new System.Drawing.Point(6, 46);
			this.DgnMKBDescLabel.Name = "DgnMKBDescLabel";
			this.DgnMKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.DgnMKBDescLabel.TabIndex = 8;
			this.DgnMKBDescLabel.Text = "Описание МКБ:";
			// 
			// DisabilityDgnMKBCodeLabel
			// 
			this.DisabilityDgnMKBCodeLabel.AutoSize = true;
			this.DisabilityDgnMKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DisabilityDgnMKBCodeLabel.Location = new System.Drawing.Point(6, 20);
			this.DisabilityDgnMKBCodeLabel.Name = "DisabilityDgnMKBCodeLabel";
			this.DisabilityDgnMKBCodeLabel.Size = new System.Drawing.Size(58, 13);
			this.DisabilityDgnMKBCodeLabel.TabIndex = 10;
			this.DisabilityDgnMKBCodeLabel.Text = "Код МКБ :";
			// 
			// DisabilityMKBDescLabel
			// 
			this.DisabilityMKBDescLabel.AutoSize = true;
			this.DisabilityMKBDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.DisabilityMKBDescLabel.Location = new System.Drawing.Point(6, 49);
			this.DisabilityMKBDescLabel.Name = "DisabilityMKBDescLabel";
			this.DisabilityMKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.DisabilityMKBDescLabel.TabIndex = 12;
			this.DisabilityMKBDescLabel.Text = "Описание МКБ:";
			// 
			// CdaConcomitantDiseasessLabel
			// 
			this.CdaConcomitantDiseasessLabel.AutoSize = true;
			this.CdaConcomitantDiseasessLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaConcomitantDiseasessLabel.Location = new System.Drawing.Point(9, 294);
			this.CdaConcomitantDiseasessLabel.Name = "CdaConcomitantDiseasessLabel";
			this.CdaConcomitantDiseasessLabel.Size = new System.Drawing.Size(159, 13);
			this.CdaConcomitantDiseasessLabel.TabIndex = 16;
			this.CdaConcomitantDiseasessLabel.Text = "Сопутствующее заболевание:";
			// 
			// DgnDescDbcTextBox
			// 
			this.DgnDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DgnDescDbcTextBox.Location = new System.Drawing.Point(289, 92);
			this.DgnDescDbcTextBox.Multiline = true;
			this.DgnDescDbcTextBox.Name = "DgnDescDbcTextBox";
			this.DgnDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DgnDescDbcTextBox.Size = new System.Drawing.Size(254, 41);
			this.DgnDescDbcTextBox.TabIndex = 2;
			// 
			// DgnMKBDescDbcTextBox
			// 
			this.DgnMKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DgnMKBDescDbcTextBox.ForceReadOnly = true;
			this.DgnMKBDescDbcTextBox.Location = new System.Drawing.Point(289, 43);
			this.DgnMKBDescDbcTextBox.Multiline = true;
			this.DgnMKBDescDbcTextBox.Name = "DgnMKBDescDbcTextBox";
			this.DgnMKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DgnMKBDescDbcTextBox.Size = new System.Drawing.Size(254, 43);
			this.DgnMKBDescDbcTextBox.TabIndex = 1;
			// 
			// DisabilityDgnMKBDescDbcTextBox
			// 
			this.DisabilityDgnMKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DisabilityDgnMKBDescDbcTextBox.ForceReadOnly = true;
			this.DisabilityDgnMKBDescDbcTextBox.Location = new System.Drawing.Point(289, 46);
			this.DisabilityDgnMKBDescDbcTextBox.Multiline = true;
			this.DisabilityDgnMKBDescDbcTextBox.Name = "DisabilityDgnMKBDescDbcTextBox";
			this.DisabilityDgnMKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DisabilityDgnMKBDescDbcTextBox.Size = new System.Drawing.Size(255, 43);
			this.DisabilityDgnMKBDescDbcTextBox.TabIndex = 1;
			// 
			// SpinalCordOrBrainInjuresConnectionDbcCheckBox
			// 
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.AutoSize = true;
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.Location = new System.Drawing.Point(13, 420);
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.Name = "SpinalCordOrBrainInjuresConnectionDbcCheckBox";
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.Size = new System.Drawing.Size(446, 17);
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.TabIndex = 3;
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.Text = "Связь c заболеваниями или последствиями травм спинного или головного мозга";
			this.SpinalCordOrBrainInjuresConnectionDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaConcomitantDiseasessDbcListView2
			// 
			this.CdaConcomitantDiseasessDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaConcomitantDiseasessDbcListView2.CanOpenObjects = true;
			this.CdaConcomitantDiseasessDbcListView2.ForceReadOnly = false;
			this.CdaConcomitantDiseasessDbcListView2.FullRowSelect = true;
			this.CdaConcomitantDiseasessDbcListView2.GridLines = true;
			this.CdaConcomitantDiseasessDbcListView2.HideSelection = false;
			this.CdaConcomitantDiseasessDbcListView2.Location = new System.Drawing.Point(292, 294);
			this.CdaConcomitantDiseasessDbcListView2.Name = "CdaConcomitantDiseasessDbcListView2";
			this.CdaConcomitantDiseasessDbcListView2.SelectedObject = null;
			this.CdaConcomitantDiseasessDbcListView2.ShowItemToolTips = true;
			this.CdaConcomitantDiseasessDbcListView2.Size = new System.Drawing.Size(254, 120);
			this.CdaConcomitantDiseasessDbcListView2.StyleType = null;
			this.CdaConcomitantDiseasessDbcListView2.TabIndex = 2;
			this.CdaConcomitantDiseasessDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaConcomitantDiseasessDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// DisabilityDgnDescDbcTextBox
			// 
			this.DisabilityDgnDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DisabilityDgnDescDbcTextBox.Location = new System.Drawing.Point(289, 92);
			this.DisabilityDgnDescDbcTextBox.Multiline = true;
			this.DisabilityDgnDescDbcTextBox.Name = "DisabilityDgnDescDbcTextBox";
			this.DisabilityDgnDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DisabilityDgnDescDbcTextBox.Size = new System.Drawing.Size(255, 41);
			this.DisabilityDgnDescDbcTextBox.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(274, 13);
			this.label2.TabIndex = 20;
			this.label2.Text = "Врачебное описание вида нозологической единицы:";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.DgnDescDbcTextBox);
			this.groupBox1.Controls.Add(this.DgnMkbCodeLinkBox);
			this.groupBox1.Controls.Add(this.DgnMKBDescDbcTextBox);
			this.groupBox1.Controls.Add(this.DgnMKBDescLabel);
			this.groupBox1.Controls.Add(this.DgnDescLabel);
			this.groupBox1.Controls.Add(this.DgnMKBCodeLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(549, 139);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Диагноз заболевания, для лечения которого направляется в санаторно-курортную орг" +
	"анизацию";
			// 
			// DgnMkbCodeLinkBox
			// 
			this.DgnMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DgnMkbCodeLinkBox.EnteredText = "";
			this.DgnMkbCodeLinkBox.Location = new System.Drawing.Point(289, 17);
			this.DgnMkbCodeLinkBox.Name = "DgnMkbCodeLinkBox";
			this.DgnMkbCodeLinkBox.Size = new System.Drawing.Size(115, 20);
			this.DgnMkbCodeLinkBox.TabIndex = 0;
			this.DgnMkbCodeLinkBox.OnEdited += new System.EventHandler(this.DgnMkbCodeLinkBox_OnEdited);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.DisabilityDgnMkbCodeLinkBox);
			this.groupBox2.Controls.Add(this.DisabilityDgnMKBDescDbcTextBox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.DisabilityMKBDescLabel);
			this.groupBox2.Controls.Add(this.DisabilityDgnDescDbcTextBox);
			this.groupBox2.Controls.Add(this.DisabilityDgnMKBCodeLabel);
			this.groupBox2.Location = new System.Drawing.Point(3, 148);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(550, 139);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Заболевание, являющееся причиной инвалидности";
			// 
			// DisabilityDgnMkbCodeLinkBox
			// 
			this.DisabilityDgnMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DisabilityDgnMkbCodeLinkBox.EnteredText = "";
			this.DisabilityDgnMkbCodeLinkBox.Location = new System.Drawing.Point(289, 20);
			this.DisabilityDgnMkbCodeLinkBox.Name = "DisabilityDgnMkbCodeLinkBox";
			this.DisabilityDgnMkbCodeLinkBox.Size = new System.Drawing.Size(115, 20);
			this.DisabilityDgnMkbCodeLinkBox.TabIndex = 0;
			this.DisabilityDgnMkbCodeLinkBox.OnEdited += new System.EventHandler(this.DisabilityDgnMkbCodeLinkBox_OnEdited);
			// 
			// CdaSectionDgnSanatoriumForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.SpinalCordOrBrainInjuresConnectionDbcCheckBox);
			this.Controls.Add(this.CdaConcomitantDiseasessLabel);
			this.Controls.Add(this.CdaConcomitantDiseasessDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(2000, 444);
			this.MinimumSize = new System.Drawing.Size(558, 444);
			this.Name = "CdaSectionDgnSanatoriumForm";
			this.Size = new System.Drawing.Size(558, 444);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
