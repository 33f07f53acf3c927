/*
 * Edits one CDA_SECTION_GISTSPECIMENS object, taken by casting DataObjectAtPath, through bound
 * controls: a cutting date, a macroscopic description, a count of cut objects, two editable child
 * lists and a list of participant links with one name column. The constructor builds the controls
 * in InitializeComponent. CustomInitControls binds each control to an attribute or collection of
 * the section and hands it to Connect. Adding to either editable list goes through an OnAdd
 * handler. The handler adds the new child to a clone and merges the clone back only when the child
 * form returns an object of the child's type.
 */
using System.Collections.Generic;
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
	/// Описание формы "Section Gist-Specimens".
	/// </summary>
    public class CdaSectionGistspecimensForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaTypeOfPaintsDbcListView2;
        private System.Windows.Forms.Label CdaTypeOfPaintsLabel;
        private PriteTra.UI.DbcListView2 CdaDeliveredMaterialDbcListView2;
        private System.Windows.Forms.Label DiagnosticMaterialLabel;
        private System.Windows.Forms.Label MacroDescLabel;
        private PriteTra.UI.DbcTextBox MacroDescDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateTimeControl vcLibDateTimeControl1;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox TenderloinCountDbcTextBox;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaGistspecimensPostLinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;

        /// <summary>
        /// The cast is direct, so a bound object of another type throws InvalidCastException. A
        /// null DataObjectAtPath yields null, and the OnAdd handlers would then fail at Clone.
        /// </summary>
        private CDA_SECTION_GISTSPECIMENS CdaSectionGistspecimens
        {
            get { return (CDA_SECTION_GISTSPECIMENS)this.DataObjectAtPath; }
        }

 		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public CdaSectionGistspecimensForm()
			: base()
		{
            InitializeComponent();
        }

		/// <summary>
		/// Устанавливает свойства дополнительных элементов управления.
		/// </summary>
        protected override void CustomInitControls()
        {
            // Collection controls take a Path built from the collection identifier. The scalar
            // controls further down take the attribute identifier directly.
            this.CdaTypeOfPaintsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_GISTSPECIMENS.sicCdaTypeOfPaints));
            this.CdaTypeOfPaintsDbcListView2.CanAddObjects = true;
            this.CdaTypeOfPaintsDbcListView2.CanOpenObjects = true;
            this.CdaTypeOfPaintsDbcListView2.CanDeleteObjects = true;
          this.Connect(CdaTypeOfPaintsDbcListView2);

            this.CdaDeliveredMaterialDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_GISTSPECIMENS.sicCdaDeliveredMaterials));
            this.CdaDeliveredMaterialDbcListView2.CanAddObjects = true;
            this.CdaDeliveredMaterialDbcListView2.CanOpenObjects = true;
            this.CdaDeliveredMaterialDbcListView2.CanDeleteObjects = true;
          this.Connect(
              this.CdaDeliveredMaterialDbcListView2);

          this.vcLibDateTimeControl1.SetDataPath(CDA_SECTION_GISTSPECIMENS.siaCuttingDate);
          this.Connect(
              this.vcLibDateTimeControl1);

          this.MacroDescDbcTextBox.SetDataPath(CDA_SECTION_GISTSPECIMENS.siaMacroDescription);
          this.Connect(
              this.MacroDescDbcTextBox);

          this.TenderloinCountDbcTextBox.SetDataPath(CDA_SECTION_GISTSPECIMENS.siaTenderloinCount);
          this.Connect(
              this.TenderloinCountDbcTextBox);

          this.CdaGistspecimensPostLinksDbcListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_GISTSPECIMENS.sicCdaGistspecimensPostLinks));
          // The one displayed column is read by following each link's post to its worker and then
          // to the FIO attribute. ParentPath names the same first step, the link's post.
          this.CdaGistspecimensPostLinksDbcListView.Attributes = new PriteTra.Expression.PathsList(
                  new PriteTra.Expression.Path(CDA_GISTSPECIMENS_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO));
          this.CdaGistspecimensPostLinksDbcListView.ParentPath = new PriteTra.Expression.Path(CDA_GISTSPECIMENS_POST_LINK.sipPost);

		  this.Connect(CdaGistspecimensPostLinksDbcListView);

        }

        private void CdaTypeOfPaintsDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // The new child is added to a clone. If the child form does not hand back a
            // CDA_TYPE_OF_PAINT (null included), the clone is dropped and the bound section keeps
            // its old contents.
            CDA_SECTION_GISTSPECIMENS tempCdaSectionGistspecimens = this.CdaSectionGistspecimens.Clone() as CDA_SECTION_GISTSPECIMENS;
			if (OpenFormProcess.Run(tempCdaSectionGistspecimens.CdaTypeOfPaints.AddNewChild() as CDA_TYPE_OF_PAINT, true, null, this, null) is CDA_TYPE_OF_PAINT)
            {
                // Overwrite mode copies the clone, which now holds the new child, onto the bound
                // section. The form is then marked dirty and refreshed, so the list shows the
                // added row.
                this.CdaSectionGistspecimens.MergeFrom(tempCdaSectionGistspecimens, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaDeliveredMaterialDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // This is the same clone, edit and merge sequence as the paints handler, here for a
            // CDA_DELIVERED_MATERIAL added to the delivered materials collection.
            CDA_SECTION_GISTSPECIMENS tempCdaSectionGistspecimens = this.CdaSectionGistspecimens.Clone() as CDA_SECTION_GISTSPECIMENS;
			if (OpenFormProcess.Run(tempCdaSectionGistspecimens.CdaDeliveredMaterials.AddNewChild() as CDA_DELIVERED_MATERIAL, true, null, this, null) is CDA_DELIVERED_MATERIAL)
            {
                this.CdaSectionGistspecimens.MergeFrom(tempCdaSectionGistspecimens, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns any designer components
            // registered with it. The base form is disposed afterwards in both branches.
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
            this.CdaTypeOfPaintsLabel = new System.Windows.Forms.Label();
            this.CdaTypeOfPaintsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDeliveredMaterialDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DiagnosticMaterialLabel = new System.Windows.Forms.Label();
            this.MacroDescLabel = new System.Windows.Forms.Label();
            this.MacroDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vcLibDateTimeControl1 = new PriteTra.UI.VCLibDateTimeControl();
            this.label10 = new System.Windows.Forms.Label();
            this.TenderloinCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaGistspecimensPostLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaTypeOfPaintsLabel
            // 
            this.CdaTypeOfPaintsLabel.AutoSize = true;
            this.CdaTypeOfPaintsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaTypeOfPaintsLabel.Location = new System.Drawing.Point(13, 330);
            this.CdaTypeOfPaintsLabel.Name = "CdaTypeOfPaintsLabel";
            this.CdaTypeOfPaintsLabel.Size = new System.Drawing.Size(107, 13);
            this.CdaTypeOfPaintsLabel.TabIndex = 4;
            this.CdaTypeOfPaintsLabel.Text = "Тип окраски (онко):";
            // 
            // CdaTypeOfPaintsDbcListView2
            // 
            this.CdaTypeOfPaintsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaTypeOfPaintsDbcListView2.ForceReadOnly = false;
            this.CdaTypeOfPaintsDbcListView2.FullRowSelect = true;
            this.CdaTypeOfPaintsDbcListView2.GridLines = true;
            this.CdaTypeOfPaintsDbcListView2.HideSelection = false;
            this.CdaTypeOfPaintsDbcListView2.Location = new System.Drawing.Point(16, 346);
            this.CdaTypeOfPaintsDbcListView2.Name = "CdaTypeOfPaintsDbcListView2";
            this.CdaTypeOfPaintsDbcListView2.OwnerDraw = true;
            this.CdaTypeOfPaintsDbcListView2.SelectedObject = null;
            this.CdaTypeOfPaintsDbcListView2.ShowItemToolTips = true;
            this.CdaTypeOfPaintsDbcListView2.Size = new System.Drawing.Size(425, 106);
            this.CdaTypeOfPaintsDbcListView2.StyleType = null;
            this.CdaTypeOfPaintsDbcListView2.TabIndex = 3;
            this.CdaTypeOfPaintsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaTypeOfPaintsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaTypeOfPaintsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaTypeOfPaintsDbcListView2_OnAdd);
            // 
            // CdaDeliveredMaterialDbcListView2
            // 
            this.CdaDeliveredMaterialDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDeliveredMaterialDbcListView2.ForceReadOnly = false;
            this.CdaDeliveredMaterialDbcListView2.FullRowSelect = true;
            this.CdaDeliveredMaterialDbcListView2.GridLines = true;
            this.CdaDeliveredMaterialDbcListView2.HideSelection = false;
            this.CdaDeliveredMaterialDbcListView2.Location = new System.Drawing.Point(16, 212);
            this.CdaDeliveredMaterialDbcListView2.Name = "CdaDeliveredMaterialDbcListView2";
            this.CdaDeliveredMaterialDbcListView2.OwnerDraw = true;
            this.CdaDeliveredMaterialDbcListView2.SelectedObject = null;
            this.CdaDeliveredMaterialDbcListView2.ShowItemToolTips = true;
            this.CdaDeliveredMaterialDbcListView2.Size = new System.Drawing.Size(425, 106);
            this.CdaDeliveredMaterialDbcListView2.StyleType = null;
            this.CdaDeliveredMaterialDbcListView2.TabIndex = 2;
            this.CdaDeliveredMaterialDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDeliveredMaterialDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDeliveredMaterialDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDeliveredMaterialDbcListView2_OnAdd);
            // 
            // DiagnosticMaterialLabel
            // 
            this.DiagnosticMaterialLabel.AutoSize = true;
            this.DiagnosticMaterialLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosticMaterialLabel.Location = new System.Drawing.Point(13, 194);
            this.DiagnosticMaterialLabel.Name = "DiagnosticMaterialLabel";
            this.DiagnosticMaterialLabel.Size = new System.Drawing.Size(329, 13);
            this.DiagnosticMaterialLabel.TabIndex = 7;
            this.DiagnosticMaterialLabel.Text = "Данные о доставленном материале для исследования (проба):";
            // 
            // MacroDescLabel
            // 
            this.MacroDescLabel.AutoSize = true;
            this.MacroDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MacroDescLabel.Location = new System.Drawing.Point(13, 52);
            this.MacroDescLabel.Name = "MacroDescLabel";
            this.MacroDescLabel.Size = new System.Drawing.Size(159, 13);
            this.MacroDescLabel.TabIndex = 10;
            this.MacroDescLabel.Text = "Макроскопическое описание:";
            // 
            // MacroDescDbcTextBox
            // 
            this.MacroDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MacroDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MacroDescDbcTextBox.Location = new System.Drawing.Point(16, 70);
            this.MacroDescDbcTextBox.Multiline = true;
            this.MacroDescDbcTextBox.Name = "MacroDescDbcTextBox";
            this.MacroDescDbcTextBox.Size = new System.Drawing.Size(425, 118);
            this.MacroDescDbcTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Дата вырезки:";
            // 
            // vcLibDateTimeControl1
            // 
            this.vcLibDateTimeControl1.BackColor = System.Drawing.SystemColors.Control;
            this.vcLibDateTimeControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibDateTimeControl1.Location = new System.Drawing.Point(16, 27);
            this.vcLibDateTimeControl1.MinimumSize = new System.Drawing.Size(151, 20);
            this.vcLibDateTimeControl1.Name = "vcLibDateTimeControl1";
            this.vcLibDateTimeControl1.Size = new System.Drawing.Size(151, 20);
            this.vcLibDateTimeControl1.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(255, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(186, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Количество вырезанных объектов:";
            // 
            // TenderloinCountDbcTextBox
            // 
            this.TenderloinCountDbcTextBox.Location = new System.Drawing.Point(258, 27);
            this.TenderloinCountDbcTextBox.Name = "TenderloinCountDbcTextBox";
            this.TenderloinCountDbcTextBox.Size = new System.Drawing.Size(183, 20);
            this.TenderloinCountDbcTextBox.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 470);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ссылки на участников:";
            // 
            // CdaGistspecimensPostLinksDbcListView
            // 
            this.CdaGistspecimensPostLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaGistspecimensPostLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaGistspecimensPostLinksDbcListView.FullRowSelect = true;
            this.CdaGistspecimensPostLinksDbcListView.GridLines = true;
            this.CdaGistspecimensPostLinksDbcListView.HideSelection = false;
            this.CdaGistspecimensPostLinksDbcListView.Location = new System.Drawing.Point(16, 486);
            this.CdaGistspecimensPostLinksDbcListView.MultiSelect = false;
            this.CdaGistspecimensPostLinksDbcListView.Name = "CdaGistspecimensPostLinksDbcListView";
            this.CdaGistspecimensPostLinksDbcListView.SelectedObject = null;
            this.CdaGistspecimensPostLinksDbcListView.Size = new System.Drawing.Size(425, 106);
            this.CdaGistspecimensPostLinksDbcListView.StyleType = null;
            this.CdaGistspecimensPostLinksDbcListView.TabIndex = 34;
            this.CdaGistspecimensPostLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaGistspecimensPostLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaGistspecimensPostLinksDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ФИО";
            this.columnHeader6.Width = 500;
            // 
            // CdaSectionGistspecimensForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaGistspecimensPostLinksDbcListView);
            this.Controls.Add(this.vcLibDateTimeControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TenderloinCountDbcTextBox);
            this.Controls.Add(this.MacroDescLabel);
            this.Controls.Add(this.MacroDescDbcTextBox);
            this.Controls.Add(this.DiagnosticMaterialLabel);
            this.Controls.Add(this.CdaDeliveredMaterialDbcListView2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CdaTypeOfPaintsLabel);
            this.Controls.Add(this.CdaTypeOfPaintsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(1000, 616);
            this.MinimumSize = new System.Drawing.Size(457, 616);
            this.Name = "CdaSectionGistspecimensForm";
            this.Size = new System.Drawing.Size(457, 616);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
