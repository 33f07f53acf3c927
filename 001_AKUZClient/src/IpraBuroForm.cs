/*
 * Edits one IPRA_BURO entity. The constructor builds the controls in InitializeComponent, and
 * CustomInitControls then binds each editor by giving it a data path on an IPRA_BURO member and
 * passing it to Connect. The bound members are the number, short and full names, organisation
 * name, specialization flags with a free-text alternative, and the sicChildren collection, which
 * is shown in a list view.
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
    public class IpraBuroForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcBitCheckedListBox SpecializationDbcBitCheckedListBox;
        private PriteTra.UI.DbcTextBox OtherSpecializationDbcTextBox;
        private PriteTra.UI.DbcTextBox ShortNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FullNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private PriteTra.UI.DbcTextBox OrgNameDbcTextBox;
        private PriteTra.UI.DbcListView2 ChildrenDbcListView2;
        private System.Windows.Forms.Label OtherSpecializationLabel;
        private System.Windows.Forms.Label ShortNameLabel;
        private System.Windows.Forms.Label FullNameLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label OrgNameLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;

        /// <summary>
        /// Casts DataObjectAtPath to IPRA_BURO. A null object yields null, and an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.IPRA_BURO IpraBuro
        {
            get { return (AKUZ.Entities.IPRA_BURO)this.DataObjectAtPath; }
        }

        public IpraBuroForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.SpecializationDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.IPRA_BURO.sichSpecialization);
            this.Connect(this.SpecializationDbcBitCheckedListBox);
            this.OtherSpecializationDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_BURO.siaOtherSpecialization);
            this.Connect(this.OtherSpecializationDbcTextBox);
            this.ShortNameDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_BURO.siaShortName);
            this.Connect(this.ShortNameDbcTextBox);
            this.FullNameDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_BURO.siaFullName);
            this.Connect(this.FullNameDbcTextBox);
            this.NumberAKUZNumBox.SetDataPath(AKUZ.Entities.IPRA_BURO.siaNumber);
            this.Connect(this.NumberAKUZNumBox);
            this.OrgNameDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_BURO.siaOrgName);
            this.Connect(this.OrgNameDbcTextBox);
            // Only the collection binding wraps its member in an Expression.Path. The single-value
            // editors take the member directly.
            this.ChildrenDbcListView2.SetDataPath(new Expression.Path(AKUZ.Entities.IPRA_BURO.sicChildren));
            this.Connect(this.ChildrenDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, not from a finalizer.
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The number box accepts 0 through 100, since new decimal(new int[]{100,0,0,0}) is 100
        /// with scale 0. In the specialization group, the fill-docked list is added before the
        /// bottom-docked panel. The panel therefore takes the bottom 40 pixels (78 to 118), and the
        /// list fills the 62 pixels above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OtherSpecializationLabel = new System.Windows.Forms.Label();
            this.ShortNameLabel = new System.Windows.Forms.Label();
            this.FullNameLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.OrgNameLabel = new System.Windows.Forms.Label();
            this.SpecializationDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.OtherSpecializationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShortNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FullNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.OrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildrenDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // OtherSpecializationLabel
            this.OtherSpecializationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OtherSpecializationLabel.AutoSize = true;
            this.OtherSpecializationLabel.Location = new System.Drawing.Point(3, 4);
            this.OtherSpecializationLabel.Name = "OtherSpecializationLabel";
            this.OtherSpecializationLabel.Size = new System.Drawing.Size(323, 13);
            this.OtherSpecializationLabel.TabIndex = 0;
            this.OtherSpecializationLabel.Text = "Описание специализации, если справочное значение Другое:";
            // ShortNameLabel
            this.ShortNameLabel.AutoSize = true;
            this.ShortNameLabel.Location = new System.Drawing.Point(227, 9);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(129, 13);
            this.ShortNameLabel.TabIndex = 2;
            this.ShortNameLabel.Text = "Краткое наименование:";
            // FullNameLabel
            this.FullNameLabel.AutoSize = true;
            this.FullNameLabel.Location = new System.Drawing.Point(10, 35);
            this.FullNameLabel.Name = "FullNameLabel";
            this.FullNameLabel.Size = new System.Drawing.Size(125, 13);
            this.FullNameLabel.TabIndex = 4;
            this.FullNameLabel.Text = "Полное наименование:";
            // NumberLabel
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(10, 9);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер:";
            // OrgNameLabel
            this.OrgNameLabel.AutoSize = true;
            this.OrgNameLabel.Location = new System.Drawing.Point(10, 188);
            this.OrgNameLabel.Name = "OrgNameLabel";
            this.OrgNameLabel.Size = new System.Drawing.Size(175, 13);
            this.OrgNameLabel.TabIndex = 7;
            this.OrgNameLabel.Text = "Наименование учреждения МСЭ:";
            // SpecializationDbcBitCheckedListBox
            this.SpecializationDbcBitCheckedListBox.CheckOnClick = true;
            this.SpecializationDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.SpecializationDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpecializationDbcBitCheckedListBox.ItemsList = null;
            this.SpecializationDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.SpecializationDbcBitCheckedListBox.Name = "SpecializationDbcBitCheckedListBox";
            this.SpecializationDbcBitCheckedListBox.Size = new System.Drawing.Size(455, 62);
            this.SpecializationDbcBitCheckedListBox.TabIndex = 0;
            // OtherSpecializationDbcTextBox
            this.OtherSpecializationDbcTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OtherSpecializationDbcTextBox.Location = new System.Drawing.Point(0, 20);
            this.OtherSpecializationDbcTextBox.Name = "OtherSpecializationDbcTextBox";
            this.OtherSpecializationDbcTextBox.Size = new System.Drawing.Size(455, 20);
            this.OtherSpecializationDbcTextBox.TabIndex = 1;
            // ShortNameDbcTextBox
            this.ShortNameDbcTextBox.Location = new System.Drawing.Point(362, 6);
            this.ShortNameDbcTextBox.Name = "ShortNameDbcTextBox";
            this.ShortNameDbcTextBox.Size = new System.Drawing.Size(100, 20);
            this.ShortNameDbcTextBox.TabIndex = 3;
            // FullNameDbcTextBox
            this.FullNameDbcTextBox.Location = new System.Drawing.Point(141, 32);
            this.FullNameDbcTextBox.Name = "FullNameDbcTextBox";
            this.FullNameDbcTextBox.Size = new System.Drawing.Size(321, 20);
            this.FullNameDbcTextBox.TabIndex = 5;
            // NumberAKUZNumBox
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(141, 6);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(80, 20);
            this.NumberAKUZNumBox.TabIndex = 1;
            // OrgNameDbcTextBox
            this.OrgNameDbcTextBox.Location = new System.Drawing.Point(238, 185);
            this.OrgNameDbcTextBox.Name = "OrgNameDbcTextBox";
            this.OrgNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OrgNameDbcTextBox.TabIndex = 8;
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
            this.ChildrenDbcListView2.Size = new System.Drawing.Size(455, 126);
            this.ChildrenDbcListView2.StyleType = null;
            this.ChildrenDbcListView2.TabIndex = 0;
            this.ChildrenDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ChildrenDbcListView2.View = System.Windows.Forms.View.Details;
            // groupBox1
            this.groupBox1.Controls.Add(this.SpecializationDbcBitCheckedListBox);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(4, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 121);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Специализация бюро / экспертного состава:";
            // panel1
            this.panel1.Controls.Add(this.OtherSpecializationLabel);
            this.panel1.Controls.Add(this.OtherSpecializationDbcTextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 40);
            this.panel1.TabIndex = 1;
            // groupBox2
            this.groupBox2.Controls.Add(this.ChildrenDbcListView2);
            this.groupBox2.Location = new System.Drawing.Point(4, 211);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 145);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Запись ИПРА:";
            // IpraBuroForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ShortNameLabel);
            this.Controls.Add(this.ShortNameDbcTextBox);
            this.Controls.Add(this.FullNameLabel);
            this.Controls.Add(this.FullNameDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.Controls.Add(this.OrgNameLabel);
            this.Controls.Add(this.OrgNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(469, 359);
            this.Name = "IpraBuroForm";
            this.Size = new System.Drawing.Size(469, 359);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
