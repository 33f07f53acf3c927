/*
 * Designer half of the disability record form: it builds a caption label and a details-view list
 * anchored on all four sides, so the list stretches both ways with the 490 by 115 form.
 */
namespace AKUZ.Client {
	partial class CdaSectionDisabilityRecForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// components stays null until InitializeComponent runs, and managed objects are
			// released only on a disposing call.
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
			this.CdaDisabilityRecsLabel = new System.Windows.Forms.Label();
			this.CdaDisabilityRecsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDisabilityRecsLabel
			// 
			this.CdaDisabilityRecsLabel.AutoSize = true;
			this.CdaDisabilityRecsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDisabilityRecsLabel.Location = new System.Drawing.Point(15, 44);
			this.CdaDisabilityRecsLabel.Name = "CdaDisabilityRecsLabel";
			this.CdaDisabilityRecsLabel.Size = new System.Drawing.Size(83, 13);
			this.CdaDisabilityRecsLabel.TabIndex = 2;
			this.CdaDisabilityRecsLabel.Text = "Инвалидность:";
			// 
			// CdaDisabilityRecsDbcListView2
			// 
			this.CdaDisabilityRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaDisabilityRecsDbcListView2.CanOpenObjects = true;
			this.CdaDisabilityRecsDbcListView2.ForceReadOnly = false;
			this.CdaDisabilityRecsDbcListView2.FullRowSelect = true;
			this.CdaDisabilityRecsDbcListView2.GridLines = true;
			this.CdaDisabilityRecsDbcListView2.HideSelection = false;
			this.CdaDisabilityRecsDbcListView2.Location = new System.Drawing.Point(144, 22);
			this.CdaDisabilityRecsDbcListView2.Name = "CdaDisabilityRecsDbcListView2";
			this.CdaDisabilityRecsDbcListView2.OwnerDraw = true;
			this.CdaDisabilityRecsDbcListView2.SelectedObject = null;
			this.CdaDisabilityRecsDbcListView2.ShowItemToolTips = true;
			this.CdaDisabilityRecsDbcListView2.Size = new System.Drawing.Size(343, 73);
			this.CdaDisabilityRecsDbcListView2.StyleType = null;
			this.CdaDisabilityRecsDbcListView2.TabIndex = 0;
			this.CdaDisabilityRecsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDisabilityRecsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionDisabilityRecForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDisabilityRecsLabel);
			this.Controls.Add(this.CdaDisabilityRecsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionDisabilityRecForm";
			this.Size = new System.Drawing.Size(490, 115);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		
		private PriteTra.UI.DbcListView2 CdaDisabilityRecsDbcListView2;
		private System.Windows.Forms.Label CdaDisabilityRecsLabel;
	}
}
