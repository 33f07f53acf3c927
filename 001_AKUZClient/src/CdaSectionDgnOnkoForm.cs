/*
 * Shows one CDA_SECTION_DGN_ONKO object in two bound controls: a link box for the member
 * sipEhrRusApke6ar2v5 and a detail list view for the collection sicCdaDgnNosologicalOnkos. The
 * constructor builds and places the controls, and CustomInitControls later gives each control its
 * data path and passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.DbConnection;
using PriteTra.Expression;
using PriteTra.Expression.Standard;
using PriteTra.Expression.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionDgnOnkoForm : AKUZDataForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaDgnNosologicalOnkosDbcListView2;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label CdaDgnNosologicalOnkosLabel;
        #endregion

        #region Properties

        /// <summary>
        /// Direct cast of the base form's DataObjectAtPath, so an object of another type there
        /// throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_DGN_ONKO CdaSectionDgnOnko
        {
            get { return (CDA_SECTION_DGN_ONKO)DataObjectAtPath; }
        }

        #endregion

        #region Constructor/Destructor

        public CdaSectionDgnOnkoForm()
        {
            InitializeComponent();
        }

        #endregion

        #region CustomInitControl

        protected override void CustomInitControls()
        {
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_SECTION_DGN_ONKO.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
            // The collection constant is wrapped in a Path, while the link box above takes its
            // constant unwrapped.
            CdaDgnNosologicalOnkosDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(CDA_SECTION_DGN_ONKO.sicCdaDgnNosologicalOnkos));
            Connect(CdaDgnNosologicalOnkosDbcListView2);
        }

        #endregion CustomInitControl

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

        #region InitializeComponent

        /// <summary>
        /// The list view is anchored on all four sides, so it grows with the form above the 630x201
        /// minimum, while the link box stretches only in width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.CdaDgnNosologicalOnkosLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDgnNosologicalOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(12, 3);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 4;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // CdaDgnNosologicalOnkosLabel
            // 
            this.CdaDgnNosologicalOnkosLabel.AutoSize = true;
            this.CdaDgnNosologicalOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnNosologicalOnkosLabel.Location = new System.Drawing.Point(12, 29);
            this.CdaDgnNosologicalOnkosLabel.Name = "CdaDgnNosologicalOnkosLabel";
            this.CdaDgnNosologicalOnkosLabel.Size = new System.Drawing.Size(211, 13);
            this.CdaDgnNosologicalOnkosLabel.TabIndex = 6;
            this.CdaDgnNosologicalOnkosLabel.Text = "Вид нозологической единицы диагноза:";
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(240, 3);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(387, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 0;
            // 
            // CdaDgnNosologicalOnkosDbcListView2
            // 
            this.CdaDgnNosologicalOnkosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnNosologicalOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnNosologicalOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnNosologicalOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnNosologicalOnkosDbcListView2.GridLines = true;
            this.CdaDgnNosologicalOnkosDbcListView2.HideSelection = false;
            this.CdaDgnNosologicalOnkosDbcListView2.Location = new System.Drawing.Point(240, 29);
            this.CdaDgnNosologicalOnkosDbcListView2.Name = "CdaDgnNosologicalOnkosDbcListView2";
            this.CdaDgnNosologicalOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnNosologicalOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnNosologicalOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnNosologicalOnkosDbcListView2.Size = new System.Drawing.Size(387, 181);
            this.CdaDgnNosologicalOnkosDbcListView2.StyleType = null;
            this.CdaDgnNosologicalOnkosDbcListView2.TabIndex = 1;
            this.CdaDgnNosologicalOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNosologicalOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDgnOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.CdaDgnNosologicalOnkosLabel);
            this.Controls.Add(this.CdaDgnNosologicalOnkosDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(630, 201);
            this.Name = "CdaSectionDgnOnkoForm";
            this.Size = new System.Drawing.Size(630, 213);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
