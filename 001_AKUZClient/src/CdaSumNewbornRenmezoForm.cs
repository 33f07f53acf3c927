/*
 * Shows two list views of medication and non-medication treatments on a fixed 767×469 panel.
 * CustomInitControls binds each list to its collection path and connects it to the base form.
 * Adding or deleting a row in either list raises ListViewItemsChanged, which calls RefreshData.
 * RefreshData blocks adding to the non-medication list once it holds any item, then calls the base
 * refresh.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.KeyEngine;
using PriteTra.Expression;
using PriteTra.Controls.Primitives;

using VCLib.Client;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;

using EHR.Entities;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public class CdaSumNewbornRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO CdaSumNewbornRenmezo
		{
			get{	return (CDA_SUM_NEWBORN_RENMEZO) DataObjectAtPath; }
		}
		
		#region Constructors, Destructors, Initialization

		public CdaSumNewbornRenmezoForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

		}


        protected override void CustomInitControls()
        {
            CdaMedicamentsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO.sicCdaMedicaments));
            Connect(CdaMedicamentsDbcListView2);

            CdaNonMedicamentsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SUM_NEWBORN_RENMEZO.sicCdaNonMedicaments));
            Connect(CdaNonMedicamentsDbcListView2);
        }

        public override void RefreshData()
        {
            // Example: one non-medication entry gives Count 1, so CanAddObjects is false. Deleting
            // it raises OnDeleted, and RefreshData then sees Count 0 and allows adding again.
            if (CdaSumNewbornRenmezo.CdaNonMedicaments.Count > 0)
                CdaNonMedicamentsDbcListView2.CanAddObjects = false;
            else
                CdaNonMedicamentsDbcListView2.CanAddObjects = true;

            // The base refresh runs after the add flag is set.
            base.RefreshData();
        }

        /// <summary>
        /// Handles OnAdded and OnDeleted for both lists, so the add flag is rechecked after any
        /// change.
        /// </summary>
        private void ListViewItemsChanged(object sender, DbcListViewEventArgs e)
        {
            RefreshData();
        }


		#endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is created in InitializeComponent, so it is disposed here only when
			// disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaMedicamentsLabel = new System.Windows.Forms.Label();
            this.CdaNonMedicamentsLabel = new System.Windows.Forms.Label();
            this.OnlyOnelabel1 = new System.Windows.Forms.Label();
            this.CdaMedicamentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaNonMedicamentsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaMedicamentsLabel
            // 
            this.CdaMedicamentsLabel.AutoSize = true;
            this.CdaMedicamentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMedicamentsLabel.Location = new System.Drawing.Point(9, 21);
            this.CdaMedicamentsLabel.Name = "CdaMedicamentsLabel";
            this.CdaMedicamentsLabel.Size = new System.Drawing.Size(148, 13);
            this.CdaMedicamentsLabel.TabIndex = 6;
            this.CdaMedicamentsLabel.Text = "Медикаментозное лечение:";
            // 
            // CdaNonMedicamentsLabel
            // 
            this.CdaNonMedicamentsLabel.AutoSize = true;
            this.CdaNonMedicamentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNonMedicamentsLabel.Location = new System.Drawing.Point(9, 221);
            this.CdaNonMedicamentsLabel.Name = "CdaNonMedicamentsLabel";
            this.CdaNonMedicamentsLabel.Size = new System.Drawing.Size(164, 13);
            this.CdaNonMedicamentsLabel.TabIndex = 8;
            this.CdaNonMedicamentsLabel.Text = " Немедикаментозное лечение:";
            // 
            // OnlyOnelabel1
            // 
            this.OnlyOnelabel1.AutoSize = true;
            this.OnlyOnelabel1.BackColor = System.Drawing.Color.Transparent;
            this.OnlyOnelabel1.Location = new System.Drawing.Point(9, 245);
            this.OnlyOnelabel1.Name = "OnlyOnelabel1";
            this.OnlyOnelabel1.Size = new System.Drawing.Size(151, 13);
            this.OnlyOnelabel1.TabIndex = 14;
            this.OnlyOnelabel1.Text = "(Можно заполнить только 1)";
            this.OnlyOnelabel1.Visible = false;
            // 
            // CdaMedicamentsDbcListView2
            // 
            this.CdaMedicamentsDbcListView2.CanOpenObjects = true;
            this.CdaMedicamentsDbcListView2.ForceReadOnly = false;
            this.CdaMedicamentsDbcListView2.FullRowSelect = true;
            this.CdaMedicamentsDbcListView2.GridLines = true;
            this.CdaMedicamentsDbcListView2.HideSelection = false;
            this.CdaMedicamentsDbcListView2.Location = new System.Drawing.Point(214, 19);
            this.CdaMedicamentsDbcListView2.Name = "CdaMedicamentsDbcListView2";
            this.CdaMedicamentsDbcListView2.SelectedObject = null;
            this.CdaMedicamentsDbcListView2.ShowItemToolTips = true;
            this.CdaMedicamentsDbcListView2.Size = new System.Drawing.Size(538, 196);
            this.CdaMedicamentsDbcListView2.StyleType = null;
            this.CdaMedicamentsDbcListView2.TabIndex = 15;
            this.CdaMedicamentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMedicamentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaMedicamentsDbcListView2.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListViewItemsChanged);
            this.CdaMedicamentsDbcListView2.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListViewItemsChanged);
            // 
            // CdaNonMedicamentsDbcListView2
            // 
            this.CdaNonMedicamentsDbcListView2.CanOpenObjects = true;
            this.CdaNonMedicamentsDbcListView2.ForceReadOnly = false;
            this.CdaNonMedicamentsDbcListView2.FullRowSelect = true;
            this.CdaNonMedicamentsDbcListView2.GridLines = true;
            this.CdaNonMedicamentsDbcListView2.HideSelection = false;
            this.CdaNonMedicamentsDbcListView2.Location = new System.Drawing.Point(214, 221);
            this.CdaNonMedicamentsDbcListView2.Name = "CdaNonMedicamentsDbcListView2";
            this.CdaNonMedicamentsDbcListView2.SelectedObject = null;
            this.CdaNonMedicamentsDbcListView2.ShowItemToolTips = true;
            this.CdaNonMedicamentsDbcListView2.Size = new System.Drawing.Size(538, 230);
            this.CdaNonMedicamentsDbcListView2.StyleType = null;
            this.CdaNonMedicamentsDbcListView2.TabIndex = 16;
            this.CdaNonMedicamentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNonMedicamentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaNonMedicamentsDbcListView2.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ListViewItemsChanged);
            this.CdaNonMedicamentsDbcListView2.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ListViewItemsChanged);
            // 
            // CdaSumNewbornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaNonMedicamentsDbcListView2);
            this.Controls.Add(this.CdaMedicamentsDbcListView2);
            this.Controls.Add(this.OnlyOnelabel1);
            this.Controls.Add(this.CdaMedicamentsLabel);
            this.Controls.Add(this.CdaNonMedicamentsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(767, 469);
            this.MinimumSize = new System.Drawing.Size(767, 469);
            this.Name = "CdaSumNewbornRenmezoForm";
            this.Size = new System.Drawing.Size(767, 469);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label CdaMedicamentsLabel;
        private Label CdaNonMedicamentsLabel;
        /// <summary>
        /// Caption saying only one entry may be filled in; it starts hidden and nothing in this
        /// class makes it visible.
        /// </summary>
        private Label OnlyOnelabel1;
        private DbcListView2 CdaMedicamentsDbcListView2;
        private DbcListView2 CdaNonMedicamentsDbcListView2;

        #endregion
    }
}
