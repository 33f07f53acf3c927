/*
 * Shows one CDA_MATERIAL_PREOP_EPICRIS record in a fixed-size form holding one multiline,
 * vertically scrolling text box under a caption. CustomInitControls gives that box the
 * siaMaterialInfo data path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Description of CdaMaterialPreopEpicrisForm.
	/// </summary>
	public class CdaMaterialPreopEpicrisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox CdaMaterialPreopEpicrisDbcTextBox;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Casts DataObjectAtPath to the entity type; an object of another type throws
		/// InvalidCastException, and null stays null.
		/// </summary>
		private CDA_MATERIAL_PREOP_EPICRIS CdaMaterialPreopEpicris{
			get{
				return(CDA_MATERIAL_PREOP_EPICRIS)DataObjectAtPath;
			}
		}
		
		public CdaMaterialPreopEpicrisForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			CdaMaterialPreopEpicrisDbcTextBox.SetDataPath(CDA_MATERIAL_PREOP_EPICRIS.siaMaterialInfo);
			Connect(CdaMaterialPreopEpicrisDbcTextBox);
		}
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes components only when disposing is true and it is non-null, then always
			// calls base.Dispose.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaMaterialPreopEpicrisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaMaterialPreopEpicrisDbcTextBox
			// 
			this.CdaMaterialPreopEpicrisDbcTextBox.Location = new System.Drawing.Point(7, 23);
			this.CdaMaterialPreopEpicrisDbcTextBox.Multiline = true;
			this.CdaMaterialPreopEpicrisDbcTextBox.Name = "CdaMaterialPreopEpicrisDbcTextBox";
			this.CdaMaterialPreopEpicrisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.CdaMaterialPreopEpicrisDbcTextBox.Size = new System.Drawing.Size(464, 94);
			this.CdaMaterialPreopEpicrisDbcTextBox.TabIndex = 24;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(5, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(383, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "Информация об использованном оборудовании и расходных материалах:";
			// 
			// CdaMaterialPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaMaterialPreopEpicrisDbcTextBox);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(483, 128);
			this.MinimumSize = new System.Drawing.Size(483, 128);
			this.Name = "CdaMaterialPreopEpicrisForm";
			this.Size = new System.Drawing.Size(483, 128);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
