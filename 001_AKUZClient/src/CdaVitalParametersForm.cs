/*
 * Shows the codings of a vital-parameters record in one owner-drawn details list that can open its
 * entries. InitializeComponent places a label and the list. CustomInitControls binds the list to
 * the codings collection through a Path and connects it.
 */
namespace AKUZ.Client
{
	public class CdaVitalParametersForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaVitalParametersCodingsDbcListView2;
		private System.Windows.Forms.Label CdaVitalParametersCodingsLabel;

		private AKUZ.Entities.CDA_VITAL_PARAMETERS CdaVitalParameters
		{
			get
			{
				return (AKUZ.Entities.CDA_VITAL_PARAMETERS)this.DataObjectAtPath;
			}
		}

		public CdaVitalParametersForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.CdaVitalParametersCodingsDbcListView2.SetDataPath(
				new PriteTra.Expression.Path(
					AKUZ.Entities.CDA_VITAL_PARAMETERS.sicCdaVitalParametersCodings));
			this.Connect(this.CdaVitalParametersCodingsDbcListView2);
		}

		/// <summary>
		/// Releases the container that InitializeComponent creates before the base form disposes
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaVitalParametersCodingsLabel = new System.Windows.Forms.Label();
			this.CdaVitalParametersCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaVitalParametersCodingsLabel
			// 
			this.CdaVitalParametersCodingsLabel.AutoSize = true;
			this.CdaVitalParametersCodingsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVitalParametersCodingsLabel.Location = new System.Drawing.Point(122, 19);
			this.CdaVitalParametersCodingsLabel.Name = "CdaVitalParametersCodingsLabel";
			this.CdaVitalParametersCodingsLabel.Size = new System.Drawing.Size(198, 13);
			this.CdaVitalParametersCodingsLabel.TabIndex = 2;
			this.CdaVitalParametersCodingsLabel.Text = "Кодирование витальных параметров:";
			// 
			// CdaVitalParametersCodingsDbcListView2
			// 
			this.CdaVitalParametersCodingsDbcListView2.CanOpenObjects = true;
			this.CdaVitalParametersCodingsDbcListView2.ForceReadOnly = false;
			this.CdaVitalParametersCodingsDbcListView2.FullRowSelect = true;
			this.CdaVitalParametersCodingsDbcListView2.GridLines = true;
			this.CdaVitalParametersCodingsDbcListView2.HideSelection = false;
			this.CdaVitalParametersCodingsDbcListView2.Location = new System.Drawing.Point(12, 35);
			this.CdaVitalParametersCodingsDbcListView2.Name = "CdaVitalParametersCodingsDbcListView2";
			this.CdaVitalParametersCodingsDbcListView2.OwnerDraw = true;
			this.CdaVitalParametersCodingsDbcListView2.SelectedObject = null;
			this.CdaVitalParametersCodingsDbcListView2.ShowItemToolTips = true;
			this.CdaVitalParametersCodingsDbcListView2.Size = new System.Drawing.Size(460, 120);
			this.CdaVitalParametersCodingsDbcListView2.StyleType = null;
			this.CdaVitalParametersCodingsDbcListView2.TabIndex = 3;
			this.CdaVitalParametersCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitalParametersCodingsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaVitalParametersForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaVitalParametersCodingsLabel);
			this.Controls.Add(this.CdaVitalParametersCodingsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaVitalParametersForm";
			this.Size = new System.Drawing.Size(490, 185);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
