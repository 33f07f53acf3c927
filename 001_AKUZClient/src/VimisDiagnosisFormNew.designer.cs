using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.Grid;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма диагноза заключения врача-консультанта
    /// </summary>
    public class VimisDiagnosisFormNew : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private PriteTra.UI.DbcListView2 VimisInnerDiagnosissDbcListView2;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;

        private AKUZ.Entities.VIMIS_DIAGNOSIS VimisDiagnosis
        {
            get
            {
                return (AKUZ.Entities.VIMIS_DIAGNOSIS)DataObjectAtPath;
            }
        }

        public VimisDiagnosisFormNew()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(AKUZ.Entities.VIMIS_DIAGNOSIS.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
            VimisInnerDiagnosissDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.VIMIS_DIAGNOSIS.sicVimisInnerDiagnosiss));
            VimisInnerDiagnosissDbcListView2.FormContext = "VimisCdaConsultationDocumentContext";
            Connect(VimisInnerDiagnosissDbcListView2);
        }


        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VimisInnerDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(6, 8);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(150, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 0;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснов. диагноза:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(6, 33);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(62, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 4;
            this.VimisInnerDiagnosissLabel.Text = "Диагнозы:";
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(162, 6);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(281, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 1;
            // 
            // VimisInnerDiagnosissDbcListView2
            // 
            this.VimisInnerDiagnosissDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VimisInnerDiagnosissDbcListView2.CanOpenObjects = true;
            this.VimisInnerDiagnosissDbcListView2.ForceReadOnly = false;
            this.VimisInnerDiagnosissDbcListView2.FullRowSelect = true;
            this.VimisInnerDiagnosissDbcListView2.GridLines = true;
            this.VimisInnerDiagnosissDbcListView2.HideSelection = false;
            this.VimisInnerDiagnosissDbcListView2.Location = new System.Drawing.Point(9, 51);
            this.VimisInnerDiagnosissDbcListView2.Name = "VimisInnerDiagnosissDbcListView2";
            this.VimisInnerDiagnosissDbcListView2.OwnerDraw = true;
            this.VimisInnerDiagnosissDbcListView2.SelectedObject = null;
            this.VimisInnerDiagnosissDbcListView2.ShowItemToolTips = true;
            this.VimisInnerDiagnosissDbcListView2.Size = new System.Drawing.Size(434, 159);
            this.VimisInnerDiagnosissDbcListView2.StyleType = null;
            this.VimisInnerDiagnosissDbcListView2.TabIndex = 5;
            this.VimisInnerDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisInnerDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // VimisDiagnosisFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.Controls.Add(this.VimisInnerDiagnosissDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(451, 217);
            this.Name = "VimisDiagnosisFormNew";
            this.Size = new System.Drawing.Size(451, 217);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
