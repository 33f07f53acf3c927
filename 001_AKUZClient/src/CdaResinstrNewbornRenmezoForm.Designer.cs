using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Lib.Win32.WinForms;
using VCLib.WinForms.Controls;
using VCLibEntities = VCLib.Entities;
using VCLib.Entities.Common;



namespace AKUZ.Client
{
	public partial class CdaResinstrNewbornRenmezoForm: AKUZDataForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;



		#region New code

		private AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO CdaResinstrNewbornRenmezo
		{
			get
			{
				return (AKUZ.Entities.CDA_RESINSTR_NEWBORN_RENMEZO)DataObjectAtPath;
			}
		}

        #endregion


		#region Windows FormInfo Generated Code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
			{
				components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			this.CdaInstrumentalResearchResinstrAkeneosLabel = new System.Windows.Forms.Label();
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView = new PriteTra.UI.DbcListView2();
		
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaInstrumentalResearchResinstrAkeneosLabel
			// 
			this.CdaInstrumentalResearchResinstrAkeneosLabel.AutoSize = true;
			this.CdaInstrumentalResearchResinstrAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Location = new System.Drawing.Point(3, 55);
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Name = "CdaInstrumentalResearchResinstrAkeneosLabel";
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Size = new System.Drawing.Size(181, 13);
			this.CdaInstrumentalResearchResinstrAkeneosLabel.TabIndex = 4;
			this.CdaInstrumentalResearchResinstrAkeneosLabel.Text = "Инструментальные исследования";
			// 
			// CdaInstrumentalResearchResinstrAkeneosVcLibListView
			// 
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.CanOpenObjects = true;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.ForceReadOnly = false;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.FullRowSelect = true;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.GridLines = true;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.HideSelection = false;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Location = new System.Drawing.Point(190, 3);
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Name = "CdaInstrumentalResearchResinstrAkeneosVcLibListView";
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.SelectedObject = null;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.ShowItemToolTips = true;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.Size = new System.Drawing.Size(297, 121);
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.StyleType = null;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.TabIndex = 5;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaInstrumentalResearchResinstrAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
			// 
			// CdaResinstrNewbornRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaInstrumentalResearchResinstrAkeneosVcLibListView);
			this.Controls.Add(this.CdaInstrumentalResearchResinstrAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(490, 127);
			this.Name = "CdaResinstrNewbornRenmezoForm";
			this.Size = new System.Drawing.Size(490, 127);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			#endregion
		}



		private System.Windows.Forms.Label CdaInstrumentalResearchResinstrAkeneosLabel;
		private DbcListView2 CdaInstrumentalResearchResinstrAkeneosVcLibListView;
		#endregion
	}
}
