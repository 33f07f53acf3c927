/*
 * A data form shows the vaccines collection of the CDA_SECTION_IMM object bound through
 * DataObjectAtPath in a three-column list view. InitializeComponent builds the label, the list
 * view and its columns. CustomInitControls then binds the list to the collection, sets which
 * attribute each column shows, and passes the list to Connect.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using EHR.Entities;

    public class VimisCdaSectionImmForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private Label CdaVaccinesLabel;

        private DbcListView CdaVaccinesDbcListView;

        private ColumnHeader VaccinationDateColumnHeader;

        private ColumnHeader EhrRusEjqdjjqaqjColumnHeader;

        private ColumnHeader CommentsColumnHeader;

        /// <summary>
        /// The cast throws InvalidCastException if the bound object is not a CDA_SECTION_IMM.
        /// </summary>
        private CDA_SECTION_IMM CdaSectionImm
        {
            get
            {
                return (CDA_SECTION_IMM)this.DataObjectAtPath;
            }
        }

        public VimisCdaSectionImmForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.CdaVaccinesDbcListView.SetDataPath(new Path(CDA_SECTION_IMM.sicCdaVaccines));
            // The attribute order matches the column order: vaccination date, the name of the
            // EhrRusEjqdjjqaqj reference, then comments.
            LexemList ll = new LexemList();
            ll.Add(CDA_VACCINE.siaVaccinationDate);
            ll.Add(new Path(CDA_VACCINE.sipEhrRusEjqdjjqaqj, EHR_RUS_EJQDJJQAQJ.siaNameEHR));
            ll.Add(CDA_VACCINE.siaComments);
            this.CdaVaccinesDbcListView.Attributes = ll;
            this.Connect(this.CdaVaccinesDbcListView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list view is anchored on all four sides, so it grows with the form above its 452 by
        /// 275 minimum size.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaVaccinesLabel = new System.Windows.Forms.Label();
            this.CdaVaccinesDbcListView = new DbcListView();
            this.VaccinationDateColumnHeader = new ColumnHeader();
            this.EhrRusEjqdjjqaqjColumnHeader = new ColumnHeader();
            this.CommentsColumnHeader = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            this.CdaVaccinesLabel.AutoSize = true;
            this.CdaVaccinesLabel.Location = new System.Drawing.Point(5, 5);
            this.CdaVaccinesLabel.Name = "CdaVaccinesLabel";
            this.CdaVaccinesLabel.Size = new System.Drawing.Size(55, 13);
            this.CdaVaccinesLabel.TabIndex = 6;
            this.CdaVaccinesLabel.Text = "Вакцины:";

            this.CdaVaccinesDbcListView.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                           | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVaccinesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.VaccinationDateColumnHeader,
            this.EhrRusEjqdjjqaqjColumnHeader,
            this.CommentsColumnHeader});
            this.CdaVaccinesDbcListView.FullRowSelect = true;
            this.CdaVaccinesDbcListView.GridLines = true;
            this.CdaVaccinesDbcListView.HideSelection = false;
            this.CdaVaccinesDbcListView.Location = new System.Drawing.Point(8, 21);
            this.CdaVaccinesDbcListView.MultiSelect = false;
            this.CdaVaccinesDbcListView.Name = "CdaVaccinesDbcListView";
            this.CdaVaccinesDbcListView.SelectedObject = null;
            this.CdaVaccinesDbcListView.Size = new System.Drawing.Size(436, 246);
            this.CdaVaccinesDbcListView.StyleType = null;
            this.CdaVaccinesDbcListView.TabIndex = 8;
            this.CdaVaccinesDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaVaccinesDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaVaccinesDbcListView.ViewFilter = null;

            this.VaccinationDateColumnHeader.Text = "Дата вакцинации";
            this.VaccinationDateColumnHeader.Width = 115;

            this.EhrRusEjqdjjqaqjColumnHeader.Text = "Препарат";
            this.EhrRusEjqdjjqaqjColumnHeader.Width = 131;

            this.CommentsColumnHeader.Text = "Комментарий";
            this.CommentsColumnHeader.Width = 157;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CdaVaccinesDbcListView);
            this.Controls.Add(this.CdaVaccinesLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(452, 275);
            this.Name = "VimisCdaSectionImmForm";
            this.Size = new System.Drawing.Size(452, 275);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
