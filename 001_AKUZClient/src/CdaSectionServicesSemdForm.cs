/*
 * Edits one CDA_SECTION_SERVICES_SEMD object whose only control is a list bound to its service
 * collection. Unlike the Gist-Specimens form, new entries are created from a KeyDown handler on
 * Insert rather than from an OnAdd event. The handler clones the section, adds a CDA_SERVICE_SEMD
 * to the clone's collection and opens it in a child form. It merges the clone back only when that
 * form returns a CDA_SERVICE_SEMD.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание формы "Section Services Semd".
	/// </summary>
    public class CdaSectionServicesSemdForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaServiceSemdsDbcListView2;
        private System.Windows.Forms.Label CdaServiceSemdsLabel;

        private CDA_SECTION_SERVICES_SEMD CdaSectionServicesSemd
        {
            // The cast is direct: an object of another type throws InvalidCastException, and null
            // passes through as null.
            get { return (CDA_SECTION_SERVICES_SEMD)this.DataObjectAtPath; }
        }

 		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public CdaSectionServicesSemdForm()
			: base()
		{
            InitializeComponent();
        }

		/// <summary>
		/// Устанавливает свойства дополнительных элементов управления.
		/// </summary>
        protected override void CustomInitControls()
        {
            this.CdaServiceSemdsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_SERVICES_SEMD.sicCdaServiceSemds));
            this.CdaServiceSemdsDbcListView2.CanAddObjects = true;
            this.CdaServiceSemdsDbcListView2.CanOpenObjects = true;
            this.CdaServiceSemdsDbcListView2.CanDeleteObjects = true;
            this.Connect(
                this.CdaServiceSemdsDbcListView2);

        }

        /// <summary>
        /// This handler is wired to KeyDown and opens a form for a new service when Insert
        /// is pressed in the list.
        /// </summary>
        private void CdaServiceSemdsDbcListView2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any other key returns with Handled untouched, so the list's own key handling still
            // applies.
            if (e.KeyCode != Keys.Insert)
                return;
            // The list adds a child of its own on an unhandled Insert.
            e.Handled = true;
            // Working on a clone means that when Run returns anything but a CDA_SERVICE_SEMD,
            // including null, the bound section stays unchanged. In that case nothing is merged or
            // marked dirty.
            CDA_SECTION_SERVICES_SEMD tempCdaSectionServicesSemd = this.CdaSectionServicesSemd.Clone() as CDA_SECTION_SERVICES_SEMD;
			if (OpenFormProcess.Run(tempCdaSectionServicesSemd.CdaServiceSemds.AddNewChild() as CDA_SERVICE_SEMD, true, null, this, null) is CDA_SERVICE_SEMD)
            {
                // After the merge, SetDirty and RefreshData make the new row part of the form's
                // pending changes and show it in the list.
                this.CdaSectionServicesSemd.MergeFrom(tempCdaSectionServicesSemd, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.CdaServiceSemdsLabel = new System.Windows.Forms.Label();
            this.CdaServiceSemdsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaServiceSemdsLabel
            // 
            this.CdaServiceSemdsLabel.AutoSize = true;
            this.CdaServiceSemdsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaServiceSemdsLabel.Location = new System.Drawing.Point(9, 11);
            this.CdaServiceSemdsLabel.Name = "CdaServiceSemdsLabel";
            this.CdaServiceSemdsLabel.Size = new System.Drawing.Size(156, 13);
            this.CdaServiceSemdsLabel.TabIndex = 4;
            this.CdaServiceSemdsLabel.Text = "Медицинская услуга (СЭМД):";
            // 
            // CdaServiceSemdsDbcListView2
            // 
            this.CdaServiceSemdsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaServiceSemdsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaServiceSemdsDbcListView2.ForceReadOnly = false;
            this.CdaServiceSemdsDbcListView2.FullRowSelect = true;
            this.CdaServiceSemdsDbcListView2.GridLines = true;
            this.CdaServiceSemdsDbcListView2.HideSelection = false;
            this.CdaServiceSemdsDbcListView2.Location = new System.Drawing.Point(12, 29);
            this.CdaServiceSemdsDbcListView2.Name = "CdaServiceSemdsDbcListView2";
            this.CdaServiceSemdsDbcListView2.SelectedObject = null;
            this.CdaServiceSemdsDbcListView2.ShowItemToolTips = true;
            this.CdaServiceSemdsDbcListView2.Size = new System.Drawing.Size(478, 232);
            this.CdaServiceSemdsDbcListView2.StyleType = null;
            this.CdaServiceSemdsDbcListView2.TabIndex = 0;
            this.CdaServiceSemdsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaServiceSemdsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaServiceSemdsDbcListView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CdaServiceSemdsDbcListView2_KeyDown);
            // 
            // CdaSectionServicesSemdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaServiceSemdsLabel);
            this.Controls.Add(this.CdaServiceSemdsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(503, 275);
            this.Name = "CdaSectionServicesSemdForm";
            this.Size = new System.Drawing.Size(503, 275);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
