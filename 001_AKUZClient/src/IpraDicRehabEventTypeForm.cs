/*
 * Edits one IPRA_DIC_REHAB_EVENT_TYPE entity. InitializeComponent builds a name text box and a
 * list view inside a group box. CustomInitControls binds the text box to siaName and the list view
 * to sicChildren, wrapped in an Expression.Path. Each control is passed to Connect after its path
 * is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using static PriteTra.UI.ObjectList;
using Expression = PriteTra.Expression;
using PriteTra.UI.Interaction;
using PriteTra.Controls.ObjectList;
using PriteTra.UI.Column;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class IpraDicRehabEventTypeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcListView2 ChildrenDbcListView2;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Returns DataObjectAtPath cast to IPRA_DIC_REHAB_EVENT_TYPE. Null stays null, and any
        /// other type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.IPRA_DIC_REHAB_EVENT_TYPE IpraDicRehabEventType
        {
            get { return (AKUZ.Entities.IPRA_DIC_REHAB_EVENT_TYPE)this.DataObjectAtPath; }
        }

        public IpraDicRehabEventTypeForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.NameDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_DIC_REHAB_EVENT_TYPE.siaName);
            this.Connect(this.NameDbcTextBox);
            this.ChildrenDbcListView2.SetDataPath(new Expression.Path(AKUZ.Entities.IPRA_DIC_REHAB_EVENT_TYPE.sicChildren));
            this.Connect(this.ChildrenDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list view is fill-docked, so it always covers the group box's client area below the
        /// caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildrenDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // NameLabel
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // NameDbcTextBox
            this.NameDbcTextBox.Location = new System.Drawing.Point(95, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(230, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // ChildrenDbcListView2
            this.ChildrenDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChildrenDbcListView2.ForceReadOnly = false;
            this.ChildrenDbcListView2.FullRowSelect = true;
            this.ChildrenDbcListView2.GridLines = true;
            this.ChildrenDbcListView2.HideSelection = false;
            this.ChildrenDbcListView2.ListContext = "ChildList";
            this.ChildrenDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.ChildrenDbcListView2.Name = "ChildrenDbcListView2";
            this.ChildrenDbcListView2.OwnerDraw = true;
            this.ChildrenDbcListView2.SelectedObject = null;
            this.ChildrenDbcListView2.Size = new System.Drawing.Size(319, 129);
            this.ChildrenDbcListView2.StyleType = null;
            this.ChildrenDbcListView2.TabIndex = 0;
            this.ChildrenDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ChildrenDbcListView2.View = System.Windows.Forms.View.Details;
            // groupBox1
            this.groupBox1.Controls.Add(this.ChildrenDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(3, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 148);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Мероприятия медицинской реабилитации или абилитации:";
            // IpraDicRehabEventTypeForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(332, 184);
            this.Name = "IpraDicRehabEventTypeForm";
            this.Size = new System.Drawing.Size(332, 184);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
