/*
 * Shows one CDA_SECTION_VITALPARAM_CHILD object on a fixed-size form: a list view over its
 * collection of vital-parameter entries, and a multiline text box for the physical development
 * conclusion. The constructor runs InitializeComponent, which creates and places the controls.
 * CustomInitControls then binds each control to its data path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Client.ChildCard.Utils;
using VCLib.Common;

namespace AKUZ.Client {
	public class CdaSectionVitalparamChildForm : AKUZDataForm {
		#region Простые свойства
		IContainer components = null;
		private DbcListView2 CdaVitalparamsChildsDbcListView2;
		private DbcTextBox PhysicalDevelopmentConclusionDbcTextBox;
		private Label CdaVitalparamsChildsLabel;
		private Label PhysicalDevelopmentConclusionLabel;
		#endregion

		#region Ассоциации
		/// <summary>
		/// Casts the object at the form's data path to this section type, so the cast throws if the
		/// bound object is of another type.
		/// </summary>
		private CDA_SECTION_VITALPARAM_CHILD CdaSectionVitalparamChild {
			get { return (CDA_SECTION_VITALPARAM_CHILD)DataObjectAtPath; }
		}
		#endregion

		#region Конструктор

		public CdaSectionVitalparamChildForm() {
			InitializeComponent();
		}

		#endregion

		#region Реализация AKUZDataForm

		protected override void CustomInitControls() {
			// The collection step is wrapped in a new Path, while the text box below receives its
			// attribute directly.
			CdaVitalparamsChildsDbcListView2.SetDataPath(new Path(CDA_SECTION_VITALPARAM_CHILD.sicCdaVitalparamsChilds));
			Connect(CdaVitalparamsChildsDbcListView2);

			PhysicalDevelopmentConclusionDbcTextBox.SetDataPath(CDA_SECTION_VITALPARAM_CHILD.siaPhysicalDevelopmentConclusion);
			Connect(PhysicalDevelopmentConclusionDbcTextBox);
		}

		protected override void Dispose(bool disposing) {
			// The guard skips disposal when no component container was created, and base.Dispose
			// still runs in every case.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.CdaVitalparamsChildsLabel = new System.Windows.Forms.Label();
			this.PhysicalDevelopmentConclusionLabel = new System.Windows.Forms.Label();
			this.CdaVitalparamsChildsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.PhysicalDevelopmentConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaVitalparamsChildsLabel
			// 
			this.CdaVitalparamsChildsLabel.AutoSize = true;
			this.CdaVitalparamsChildsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVitalparamsChildsLabel.Location = new System.Drawing.Point(37, 60);
			this.CdaVitalparamsChildsLabel.Name = "CdaVitalparamsChildsLabel";
			this.CdaVitalparamsChildsLabel.Size = new System.Drawing.Size(126, 13);
			this.CdaVitalparamsChildsLabel.TabIndex = 4;
			this.CdaVitalparamsChildsLabel.Text = "Витальные параметры:";
			// 
			// PhysicalDevelopmentConclusionLabel
			// 
			this.PhysicalDevelopmentConclusionLabel.AutoSize = true;
			this.PhysicalDevelopmentConclusionLabel.BackColor = System.Drawing.Color.Transparent;
			this.PhysicalDevelopmentConclusionLabel.Location = new System.Drawing.Point(5, 151);
			this.PhysicalDevelopmentConclusionLabel.Name = "PhysicalDevelopmentConclusionLabel";
			this.PhysicalDevelopmentConclusionLabel.Size = new System.Drawing.Size(197, 13);
			this.PhysicalDevelopmentConclusionLabel.TabIndex = 6;
			this.PhysicalDevelopmentConclusionLabel.Text = "Заключение о физическом развитии:";
			// 
			// CdaVitalparamsChildsDbcListView2
			// 
			this.CdaVitalparamsChildsDbcListView2.CanOpenObjects = true;
			this.CdaVitalparamsChildsDbcListView2.ForceReadOnly = false;
			this.CdaVitalparamsChildsDbcListView2.FullRowSelect = true;
			this.CdaVitalparamsChildsDbcListView2.GridLines = true;
			this.CdaVitalparamsChildsDbcListView2.HideSelection = false;
			this.CdaVitalparamsChildsDbcListView2.Location = new System.Drawing.Point(222, 3);
			this.CdaVitalparamsChildsDbcListView2.Name = "CdaVitalparamsChildsDbcListView2";
			this.CdaVitalparamsChildsDbcListView2.SelectedObject = null;
			this.CdaVitalparamsChildsDbcListView2.ShowItemToolTips = true;
			this.CdaVitalparamsChildsDbcListView2.Size = new System.Drawing.Size(411, 120);
			this.CdaVitalparamsChildsDbcListView2.StyleType = null;
			this.CdaVitalparamsChildsDbcListView2.TabIndex = 0;
			this.CdaVitalparamsChildsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitalparamsChildsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// PhysicalDevelopmentConclusionDbcTextBox
			// 
			this.PhysicalDevelopmentConclusionDbcTextBox.Location = new System.Drawing.Point(222, 129);
			this.PhysicalDevelopmentConclusionDbcTextBox.Multiline = true;
			this.PhysicalDevelopmentConclusionDbcTextBox.Name = "PhysicalDevelopmentConclusionDbcTextBox";
			this.PhysicalDevelopmentConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PhysicalDevelopmentConclusionDbcTextBox.Size = new System.Drawing.Size(411, 63);
			this.PhysicalDevelopmentConclusionDbcTextBox.TabIndex = 1;
			// 
			// CdaSectionVitalparamChildForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaVitalparamsChildsLabel);
			this.Controls.Add(this.CdaVitalparamsChildsDbcListView2);
			this.Controls.Add(this.PhysicalDevelopmentConclusionLabel);
			this.Controls.Add(this.PhysicalDevelopmentConclusionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(636, 199);
			this.MinimumSize = new System.Drawing.Size(636, 199);
			this.Name = "CdaSectionVitalparamChildForm";
			this.Size = new System.Drawing.Size(636, 199);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
