/*
 * Editor form for an ICM_SERVICE object that binds its name, code and IcmsType link box to
 * attributes. It also fills a list view with the object's sicIcmServiceLinks collection. Each list
 * row is one link, showing the code and name reached through the link's sipPMU plus the link's own
 * siaOb value, sorted by siaOb and then by that code. RefreshData adds a one-time check on the
 * first refresh that can mark a new object dirty before the base refresh runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ICMUServiceForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private DbcTextBox NameTextBox;
        private Label label5;
        private VCLibLinkBox ProcedureTypeLinkBox;
        private DbcTextBox CodeTextBox;
        private Label label2;
        private VCLibListView IcmServiceLinksListView;
        private ColumnHeader CodeColumnHeader;
        private ColumnHeader ServiceNameColumnHeader;
        private ColumnHeader ObColumnHeader;
        private Label label3;

        /// <summary>
        /// Becomes true after the first RefreshData call, so the dirty check below runs once per
        /// form instance and later refreshes skip it.
        /// </summary>
        private bool _firstRefresh;

        public ICMUServiceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A plain cast of the base form's bound object, so binding anything other than an
        /// ICM_SERVICE throws InvalidCastException, while null passes through.
        /// </summary>
        private ICM_SERVICE IcmService
        {
            get { return (ICM_SERVICE) DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(ICM_SERVICE.siaName);
            Connect(NameTextBox);

            CodeTextBox.SetDataPath(ICM_SERVICE.siaCode);
            Connect(CodeTextBox);

            ProcedureTypeLinkBox.SetDataPath(ICM_SERVICE.sipIcmsType);
            Connect(ProcedureTypeLinkBox);

            IcmServiceLinksListView.SetDataPath(new Path(ICM_SERVICE.sicIcmServiceLinks));
            // Column paths start at each link object: the first two step through sipPMU to the
            // linked ICM_SERVICE's siaCode and siaName, the third reads siaOb, matching the three
            // designer headers in order.
            IcmServiceLinksListView.Attributes = new PathsList(new Path(new ILexem[]
                {
                    ICM_SERVICE_LINK.sipPMU,
                    ICM_SERVICE.siaCode
                }),
                                                               new Path(new ILexem[]
                                                {
                                                    ICM_SERVICE_LINK.sipPMU,
                                                    ICM_SERVICE.siaName
                                                }),
                                                               new Path(ICM_SERVICE_LINK.siaOb)
                                                );
            IcmServiceLinksListView.SmallImageList = null;
            // Rows sort first by siaOb and break ties by the linked service's code; the true and
            // false flags set each key's direction as OrderBy defines them.
            IcmServiceLinksListView.ListViewItemSorter = new VCLibListViewComparer(new PriteTra.Common.OrderBy(ICM_SERVICE_LINK.siaOb, true).Add(new Path(new ILexem[]
                {
                    ICM_SERVICE_LINK.sipPMU,
                    ICM_SERVICE.siaCode
                })
                                                                   , false));
            Connect(IcmServiceLinksListView);
        }

        public override void RefreshData()
        {
            if (!_firstRefresh)
            {
                // A new object that arrives with IcmsType already filled is passed to SetDirty,
                // while a new object with no IcmsType, or any existing one, is left as loaded.
                if (IcmService.IsNew && IcmService.IcmsType != null) SetDirty();
                _firstRefresh = true;
            }
            base.RefreshData();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProcedureTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.IcmServiceLinksListView = new PriteTra.UI.VCLibListView();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ServiceNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ObColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование группы услуг";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(8, 61);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(437, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Наименование подгруппы";
            // 
            // ProcedureTypeLinkBox
            // 
            this.ProcedureTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProcedureTypeLinkBox.EnteredText = "";
            this.ProcedureTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProcedureTypeLinkBox.Location = new System.Drawing.Point(8, 21);
            this.ProcedureTypeLinkBox.Name = "ProcedureTypeLinkBox";
            this.ProcedureTypeLinkBox.Size = new System.Drawing.Size(437, 20);
            this.ProcedureTypeLinkBox.TabIndex = 0;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(8, 102);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(149, 20);
            this.CodeTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Код";
            // 
            // IcmServiceLinksListView
            // 
            this.IcmServiceLinksListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.IcmServiceLinksListView.BackColor = System.Drawing.SystemColors.Window;
            this.IcmServiceLinksListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumnHeader,
            this.ServiceNameColumnHeader,
            this.ObColumnHeader});
            this.IcmServiceLinksListView.FocusColor = System.Drawing.SystemColors.Window;
            this.IcmServiceLinksListView.FullRowSelect = true;
            this.IcmServiceLinksListView.GridLines = true;
            this.IcmServiceLinksListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.IcmServiceLinksListView.HideSelection = false;
            this.IcmServiceLinksListView.Location = new System.Drawing.Point(8, 141);
            this.IcmServiceLinksListView.MultiSelect = false;
            this.IcmServiceLinksListView.Name = "IcmServiceLinksListView";
            this.IcmServiceLinksListView.SelectedObject = null;
            this.IcmServiceLinksListView.ShowItemToolTips = true;
            this.IcmServiceLinksListView.Size = new System.Drawing.Size(437, 169);
            this.IcmServiceLinksListView.StyleType = null;
            this.IcmServiceLinksListView.TabIndex = 3;
            this.IcmServiceLinksListView.UseCompatibleStateImageBehavior = false;
            this.IcmServiceLinksListView.View = System.Windows.Forms.View.Details;
            this.IcmServiceLinksListView.ViewFilter = null;
            // 
            // CodeColumnHeader
            // 
            this.CodeColumnHeader.Text = "Код";
            // 
            // ServiceNameColumnHeader
            // 
            this.ServiceNameColumnHeader.Text = "Наименование медицинской услуги";
            this.ServiceNameColumnHeader.Width = 265;
            // 
            // ObColumnHeader
            // 
            this.ObColumnHeader.Text = "Обязательность";
            this.ObColumnHeader.Width = 85;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Услуги в составе";
            // 
            // ICMUServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IcmServiceLinksListView);
            this.Controls.Add(this.ProcedureTypeLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(452, 318);
            this.Name = "ICMUServiceForm";
            this.Size = new System.Drawing.Size(452, 318);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
