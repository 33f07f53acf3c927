/*
 * Shows the surgery links of a CDA_SECTION_DROPOUT_SURGERY object in a DbcListView2 with
 * CanOpenObjects set. Unlike the stay-info form, this form gives no Attributes list, so the list
 * gets only its collection path before Connect.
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
	public class CdaSectionDropoutSurgeryForm : AKUZDataForm
	{
		#region Components
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaDropoutSurgeryLinksDbcListView2;
		private System.Windows.Forms.Label CdaDropoutSurgeryLinksLabel;
		#endregion


		private CDA_SECTION_DROPOUT_SURGERY CdaSectionDropoutSurgery
		{
			get { return (CDA_SECTION_DROPOUT_SURGERY)DataObjectAtPath; }
		}


		public CdaSectionDropoutSurgeryForm()
		{
			InitializeComponent();
		}


		protected override void CustomInitControls()
		{
			#region Инициализация
			// sicCdaDropoutSurgeryLinks is the collection member the list is bound to, and it is
			// set before Connect, in the same order the other forms use.
			CdaDropoutSurgeryLinksDbcListView2.SetDataPath(CDA_SECTION_DROPOUT_SURGERY.sicCdaDropoutSurgeryLinks);
			#endregion

			Connect(CdaDropoutSurgeryLinksDbcListView2);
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaDropoutSurgeryLinksLabel = new System.Windows.Forms.Label();
			this.CdaDropoutSurgeryLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDropoutSurgeryLinksLabel
			// 
			this.CdaDropoutSurgeryLinksLabel.AutoSize = true;
			this.CdaDropoutSurgeryLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDropoutSurgeryLinksLabel.Location = new System.Drawing.Point(14, 13);
			this.CdaDropoutSurgeryLinksLabel.Name = "CdaDropoutSurgeryLinksLabel";
			this.CdaDropoutSurgeryLinksLabel.Size = new System.Drawing.Size(349, 13);
			this.CdaDropoutSurgeryLinksLabel.TabIndex = 4;
			this.CdaDropoutSurgeryLinksLabel.Text = "Сведения о проведенном оперативном вмешательстве (операции):";
			// 
			// CdaDropoutSurgeryLinksDbcListView2
			// 
			this.CdaDropoutSurgeryLinksDbcListView2.CanOpenObjects = true;
			this.CdaDropoutSurgeryLinksDbcListView2.ForceReadOnly = false;
			this.CdaDropoutSurgeryLinksDbcListView2.FullRowSelect = true;
			this.CdaDropoutSurgeryLinksDbcListView2.GridLines = true;
			this.CdaDropoutSurgeryLinksDbcListView2.HideSelection = false;
			this.CdaDropoutSurgeryLinksDbcListView2.Location = new System.Drawing.Point(17, 32);
			this.CdaDropoutSurgeryLinksDbcListView2.Name = "CdaDropoutSurgeryLinksDbcListView2";
			this.CdaDropoutSurgeryLinksDbcListView2.SelectedObject = null;
			this.CdaDropoutSurgeryLinksDbcListView2.ShowItemToolTips = true;
			this.CdaDropoutSurgeryLinksDbcListView2.Size = new System.Drawing.Size(576, 160);
			this.CdaDropoutSurgeryLinksDbcListView2.StyleType = null;
			this.CdaDropoutSurgeryLinksDbcListView2.TabIndex = 5;
			this.CdaDropoutSurgeryLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDropoutSurgeryLinksDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionDropoutSurgeryForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDropoutSurgeryLinksLabel);
			this.Controls.Add(this.CdaDropoutSurgeryLinksDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(615, 210);
			this.Name = "CdaSectionDropoutSurgeryForm";
			this.Size = new System.Drawing.Size(615, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
