/*
 * Binds a data form to a CDA_DGN_CONFIRMATION_METHOD_ONKO record through a lookup box for one
 * field and a list view for a collection field, each with a caption label. InitializeComponent
 * builds the layout at construction, and CustomInitControls later sets each control's path and
 * passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class CdaDgnConfirmationMethodOnkoForm : AKUZDataForm
	{
		#region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0445VCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2;
        private System.Windows.Forms.Label EhrRusNk0445Label;
        private System.Windows.Forms.Label CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel;

		#endregion

        private CDA_DGN_CONFIRMATION_METHOD_ONKO CdaDgnConfirmationMethodOnko
        {
            get
            {
                return (CDA_DGN_CONFIRMATION_METHOD_ONKO)DataObjectAtPath;
            }
        }

        #region Constructors & Destructors

        public CdaDgnConfirmationMethodOnkoForm()
		{
			// Required for Windows Form Designer support.

			InitializeComponent();
        }
		#endregion

		#region Custom Code

		protected override void CustomInitControls()
		{            
            EhrRusNk0445VCLibLinkBox.SetDataPath(CDA_DGN_CONFIRMATION_METHOD_ONKO.sipEhrRusNk0445);
            Connect(EhrRusNk0445VCLibLinkBox);
            // The list view's path is wrapped in a new PriteTra.Expression.Path built from the
            // collection member, while the lookup box above takes its member directly.
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_DGN_CONFIRMATION_METHOD_ONKO.sicCdaDgnRefinementMethodConfirmDiagnosisOnkos));
            Connect(CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2);
		}

		#endregion

		#region System.Windows.Forms generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent here always creates components, so the container is disposed
			// whenever disposing is true.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// The list view is anchored on all four sides, so it stretches with the form. MinimumSize
        /// equals the designed 530×195, so the form cannot shrink below this layout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EhrRusNk0445Label = new System.Windows.Forms.Label();
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel = new System.Windows.Forms.Label();
            EhrRusNk0445VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // EhrRusNk0445Label
            // 
            EhrRusNk0445Label.AutoSize = true;
            EhrRusNk0445Label.BackColor = System.Drawing.Color.Transparent;
            EhrRusNk0445Label.Location = new System.Drawing.Point(12, 10);
            EhrRusNk0445Label.Name = "EhrRusNk0445Label";
            EhrRusNk0445Label.Size = new System.Drawing.Size(182, 13);
            EhrRusNk0445Label.TabIndex = 0;
            EhrRusNk0445Label.Text = "Методы подтверждения диагноза:";
            // 
            // CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel
            // 
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.AutoSize = true;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.Location = new System.Drawing.Point(3, 80);
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.Name = "CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel";
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.Size = new System.Drawing.Size(236, 13);
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.TabIndex = 4;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel.Text = "Уточнение метода подтверждения диагноза:";
            // 
            // EhrRusNk0445VCLibLinkBox
            // 
            EhrRusNk0445VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            EhrRusNk0445VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusNk0445VCLibLinkBox.EnteredText = "";
            EhrRusNk0445VCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            EhrRusNk0445VCLibLinkBox.Name = "EhrRusNk0445VCLibLinkBox";
            EhrRusNk0445VCLibLinkBox.Size = new System.Drawing.Size(264, 20);
            EhrRusNk0445VCLibLinkBox.TabIndex = 0;
            // 
            // CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2
            // 
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.ForceReadOnly = false;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.FullRowSelect = true;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.GridLines = true;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.HideSelection = false;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.Location = new System.Drawing.Point(245, 80);
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.Name = "CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2";
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.OwnerDraw = true;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.SelectedObject = null;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.ShowItemToolTips = true;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.Size = new System.Drawing.Size(282, 105);
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.StyleType = null;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.TabIndex = 1;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDgnConfirmationMethodOnkoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(EhrRusNk0445Label);
            Controls.Add(EhrRusNk0445VCLibLinkBox);
            Controls.Add(CdaDgnRefinementMethodConfirmDiagnosisOnkosLabel);
            Controls.Add(CdaDgnRefinementMethodConfirmDiagnosisOnkosDbcListView2);
            FetchMode = PriteTra.UI.FetchMode.None;
            MinimumSize = new System.Drawing.Size(530, 195);
            Name = "CdaDgnConfirmationMethodOnkoForm";
            Size = new System.Drawing.Size(530, 195);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
	}
}
