/*
 * Builds the editing form for a vaccine. The name and mnemonic-code text boxes and a
 * contraindication list are attached to members of the form's VACCINE object and connected to the
 * form. The constructor creates the controls through InitializeComponent before CustomInitControls
 * dereferences them.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Web;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Entities;
using PriteTra.Kernel;
using PriteTra.Kernel.Common;
using PriteTra.Kernel.Entities;
using PriteTra.Data;
using PriteTra.Data.Entities;
using PriteTra.Data.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.HealthCare;
using PriteTra.UI.Bases;
using PriteTra.UI.Reporting;
using VCLib.Crypto;
using VCLib.Diagnostics;
using PriteTra.WinForms.Common;
using VCLib.Entities;
using PriteTra.Data.Client;
using PriteTra.Data.Expression;
using PriteTra.Common.Exceptions;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class VacctineForm
       : AKUZDataForm
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        private VCLibListView ContrVacctinationListView;
        private ColumnHeader columnHeader87;
        private PriteTra.UI.DbcTextBox MnemoCodeTextBox;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;

        public VacctineForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        private VACCINE Vacctine
        {
            // Plain cast: a null DataObjectAtPath passes through as null, and any other object
            // type throws InvalidCastException.
            get { return (VACCINE)base.DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Uses the SetDataPath overload that takes the member directly, whereas the list view
            // below wraps its member in a Path.
            this.NameTextBox.SetDataPath(VACCINE.siaName);
            this.Connect(this.NameTextBox);

            this.MnemoCodeTextBox.SetDataPath(VACCINE.siaMnemoCode);
            this.Connect(this.MnemoCodeTextBox);

            // Lists the vaccine's own contraindications. Its single summary attribute matches the
            // single column created in InitializeComponent, so adding an attribute needs a
            // matching header.
            ContrVacctinationListView.SetDataPath(new Path(VACCINE.sicContrVacctinations));
            PathsList attributes2 = new PathsList();
            attributes2.Add(new Path(CONTR_VACCTINATION.siaSummary));
            ContrVacctinationListView.Attributes = attributes2;
            Connect(ContrVacctinationListView);
        }

        /// <summary>
        /// Releases only the designer container, and only when disposing is true, before passing
        /// the call to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VacctineForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ContrVacctinationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.MnemoCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ContrVacctinationListView);
            this.groupBox1.Location = new System.Drawing.Point(9, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 245);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Противопоказания";
            // 
            // ContrVacctinationListView
            // 
            this.ContrVacctinationListView.BackColor = System.Drawing.SystemColors.Info;
            this.ContrVacctinationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader87});
            this.ContrVacctinationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContrVacctinationListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ContrVacctinationListView.FormContext = "doctor";
            this.ContrVacctinationListView.FullRowSelect = true;
            this.ContrVacctinationListView.GridLines = true;
            this.ContrVacctinationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ContrVacctinationListView.HideSelection = false;
            this.ContrVacctinationListView.LabelWrap = false;
            this.ContrVacctinationListView.Location = new System.Drawing.Point(3, 16);
            this.ContrVacctinationListView.MultiSelect = false;
            this.ContrVacctinationListView.Name = "ContrVacctinationListView";
            this.ContrVacctinationListView.ParentControl = null;
            this.ContrVacctinationListView.SelectedObject = null;
            this.ContrVacctinationListView.ShowItemToolTips = true;
            this.ContrVacctinationListView.Size = new System.Drawing.Size(377, 226);
            this.ContrVacctinationListView.TabIndex = 5;
            this.ContrVacctinationListView.TileSize = new System.Drawing.Size(10, 10);
            this.ContrVacctinationListView.UseCompatibleStateImageBehavior = false;
            this.ContrVacctinationListView.View = System.Windows.Forms.View.Details;
            this.ContrVacctinationListView.ViewFilter = null;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "Описание";
            this.columnHeader87.Width = 363;
            // 
            // MnemoCodeTextBox
            // 
            this.MnemoCodeTextBox.Location = new System.Drawing.Point(110, 54);
            this.MnemoCodeTextBox.Name = "MnemoCodeTextBox";
            this.MnemoCodeTextBox.ParentControl = null;
            this.MnemoCodeTextBox.Size = new System.Drawing.Size(282, 20);
            this.MnemoCodeTextBox.TabIndex = 120;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(110, 17);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.ParentControl = null;
            this.NameTextBox.Size = new System.Drawing.Size(282, 20);
            this.NameTextBox.TabIndex = 119;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 29);
            this.label6.TabIndex = 118;
            this.label6.Text = "Мнемокод";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 31);
            this.label2.TabIndex = 117;
            this.label2.Text = "Наименование препарата";
            // 
            // VacctineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MnemoCodeTextBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Name = "VacctineForm";
            this.Size = new System.Drawing.Size(401, 339);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
