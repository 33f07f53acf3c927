/*
 * Shows the related documents of a CDA_ONKO_SECTION_REFERENCE_DOCS object as one detail-view list
 * under a caption. The constructor builds the label and the list through InitializeComponent.
 * CustomInitControls binds the list to the sicCdaOnkoReferenceDocs member and passes it to
 * Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI.Common;
using PriteTra.UI.UndoRedoSupport;
using PriteTra.Expression;
using PriteTra.SC;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client {
	///<exclude/>
	public class CdaOnkoSectionReferenceDocsForm : AKUZDataForm {
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaOnkoReferenceDocsDbcListView2;

        private System.Windows.Forms.Label CdaOnkoReferenceDocsLabel;
		
        /// <summary>
        /// Reads the form's current data object as CDA_ONKO_SECTION_REFERENCE_DOCS. A null object
        /// gives null, and an object of another type throws InvalidCastException.
        /// </summary>
        private CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs { get { return (CDA_ONKO_SECTION_REFERENCE_DOCS) DataObjectAtPath; } }
        
        public CdaOnkoSectionReferenceDocsForm() { InitializeComponent(); }

		protected override void CustomInitControls() {
            // Unlike a bare member, the member here is wrapped in a new Path before the list
            // receives it.
            CdaOnkoReferenceDocsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_ONKO_SECTION_REFERENCE_DOCS.sicCdaOnkoReferenceDocs));
            Connect(CdaOnkoReferenceDocsDbcListView2);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The container is disposed only on an explicit Dispose, not from a finalizer, and the
			// base class is then always allowed to release its own resources.
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.CdaOnkoReferenceDocsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoReferenceDocsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOnkoReferenceDocsLabel
            // 
            this.CdaOnkoReferenceDocsLabel.AutoSize = true;
            this.CdaOnkoReferenceDocsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoReferenceDocsLabel.Location = new System.Drawing.Point(3, 3);
            this.CdaOnkoReferenceDocsLabel.Name = "CdaOnkoReferenceDocsLabel";
            this.CdaOnkoReferenceDocsLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaOnkoReferenceDocsLabel.TabIndex = 0;
            this.CdaOnkoReferenceDocsLabel.Text = "Связанные документы:";
            // 
            // CdaOnkoReferenceDocsDbcListView2
            // 
            this.CdaOnkoReferenceDocsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoReferenceDocsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoReferenceDocsDbcListView2.FullRowSelect = true;
            this.CdaOnkoReferenceDocsDbcListView2.GridLines = true;
            this.CdaOnkoReferenceDocsDbcListView2.HideSelection = false;
            this.CdaOnkoReferenceDocsDbcListView2.Location = new System.Drawing.Point(3, 19);
            this.CdaOnkoReferenceDocsDbcListView2.Name = "CdaOnkoReferenceDocsDbcListView2";
            this.CdaOnkoReferenceDocsDbcListView2.SelectedObject = null;
            this.CdaOnkoReferenceDocsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoReferenceDocsDbcListView2.Size = new System.Drawing.Size(395, 120);
            this.CdaOnkoReferenceDocsDbcListView2.StyleType = null;
            this.CdaOnkoReferenceDocsDbcListView2.TabIndex = 1;
            this.CdaOnkoReferenceDocsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoReferenceDocsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoSectionReferenceDocsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoReferenceDocsDbcListView2);
            this.Controls.Add(this.CdaOnkoReferenceDocsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(401, 142);
            this.Name = "CdaOnkoSectionReferenceDocsForm";
            this.Size = new System.Drawing.Size(401, 142);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
