/*
 * Edits one INDICATOR_FILE_ITEM: a worker post and an indicator are chosen through link boxes, and
 * the two element values are typed into text boxes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
    public partial class IndicatorFileItemForm : AKUZDataForm
    {
        private Label label1;
        private Label label2;
        private DbcTextBox Element1ValueTextBox;
        private DbcTextBox Element2ValueTextBox;
        private VCLibLinkBox PostLinkBox;
        private VCLibLinkBox IndicatorLinkBox;
        private DbcLabel dbcLabel1;
        private DbcLabel dbcLabel2;

        public IndicatorFileItemForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the form's bound object to the item being edited.
        /// </summary>
        private INDICATOR_FILE_ITEM indicatorFileItem
        {
            get { return (INDICATOR_FILE_ITEM)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            PostLinkBox.SetDataPath( INDICATOR_FILE_ITEM.sipPost);
            Connect(PostLinkBox);
            IndicatorLinkBox.SetDataPath(INDICATOR_FILE_ITEM.sipIndicator);
            Connect(IndicatorLinkBox);
            // The two labels connect to IndicatorLinkBox, not to the form, so their paths are read
            // from the chosen INDICATOR. They then caption the value boxes with that indicator's
            // element names and follow it when the choice changes.
            dbcLabel1.SetDataPath(INDICATOR.siaElement1);
            IndicatorLinkBox.Connect(dbcLabel1);
            dbcLabel2.SetDataPath(INDICATOR.siaElement2);
            IndicatorLinkBox.Connect(dbcLabel2);
            Element1ValueTextBox.SetDataPath(INDICATOR_FILE_ITEM.siaElement1Value);
            Connect(Element1ValueTextBox);
            Element2ValueTextBox.SetDataPath(INDICATOR_FILE_ITEM.siaElement2Value);
            Connect(Element2ValueTextBox);
        }


        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IndicatorFileItemForm));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.Element1ValueTextBox = new PriteTra.UI.DbcTextBox();
            this.Element2ValueTextBox = new PriteTra.UI.DbcTextBox();
            this.PostLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IndicatorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.dbcLabel1 = new PriteTra.UI.DbcLabel();
            this.dbcLabel2 = new PriteTra.UI.DbcLabel();

            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Медработник";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Индикатор";
            // 
            // Element1ValueTextBox
            // 
            this.Element1ValueTextBox.Location = new System.Drawing.Point(445, 79);
            this.Element1ValueTextBox.Name = "Element1ValueTextBox";
            this.Element1ValueTextBox.ParentControl = null;
            this.Element1ValueTextBox.Size = new System.Drawing.Size(78, 20);
            this.Element1ValueTextBox.TabIndex = 5;
            // 
            // Element2ValueTextBox
            // 
            this.Element2ValueTextBox.Location = new System.Drawing.Point(445, 105);
            this.Element2ValueTextBox.Name = "Element2ValueTextBox";
            this.Element2ValueTextBox.ParentControl = null;
            this.Element2ValueTextBox.Size = new System.Drawing.Size(78, 20);
            this.Element2ValueTextBox.TabIndex = 7;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(143, 27);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(380, 20);
            this.PostLinkBox.TabIndex = 1;
            // 
            // IndicatorLinkBox
            // 
            this.IndicatorLinkBox.EnteredText = "";
            this.IndicatorLinkBox.Location = new System.Drawing.Point(143, 53);
            this.IndicatorLinkBox.Name = "IndicatorLinkBox";
            this.IndicatorLinkBox.Size = new System.Drawing.Size(380, 20);
            this.IndicatorLinkBox.TabIndex = 3;
            // 
            // dbcLabel1
            // 
            this.dbcLabel1.AutoSize = true;
            this.dbcLabel1.Location = new System.Drawing.Point(15, 82);
            this.dbcLabel1.Name = "dbcLabel1";
            this.dbcLabel1.ParentControl = null;
            this.dbcLabel1.Size = new System.Drawing.Size(57, 13);
            this.dbcLabel1.TabIndex = 8;
            this.dbcLabel1.Text = "dbcLabel1";
            // 
            // dbcLabel2
            // 
            this.dbcLabel2.AutoSize = true;
            this.dbcLabel2.Location = new System.Drawing.Point(15, 108);
            this.dbcLabel2.Name = "dbcLabel2";
            this.dbcLabel2.ParentControl = null;
            this.dbcLabel2.Size = new System.Drawing.Size(57, 13);
            this.dbcLabel2.TabIndex = 9;
            this.dbcLabel2.Text = "dbcLabel2";
            // 
            // IndicatorFileItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbcLabel2);
            this.Controls.Add(this.dbcLabel1);
            this.Controls.Add(this.IndicatorLinkBox);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.Element2ValueTextBox);
            this.Controls.Add(this.Element1ValueTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);

            this.MinimumSize = new System.Drawing.Size(542, 154);
            this.Name = "IndicatorFileItemForm";
            this.Size = new System.Drawing.Size(542, 154);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
