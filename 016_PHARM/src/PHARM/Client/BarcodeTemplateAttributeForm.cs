/*
 * A user-control form edits one BARCODE_TEMPLATE_ATTRIBUTE, binding each editor to one attribute
 * path in CustomInitControls. GetRequiredAttributes asks the base fetch to also load the
 * template's entity name, which RefreshData hands to the filter editor on the first refresh only.
 * New additional attributes are created on a clone, edited in a separate form process and merged
 * back only when that process returns a result. Existing additional attributes are opened and
 * edited in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Controls.TreeStructure;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Expression.Interfaces;
using PriteTra.Expression.Statements;

using PHARM.Entities;
using PriteTra.Processes.UI;

namespace PHARM.Client
{
    public class BarcodeTemplateAttributeForm : PHARMDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcNumBox OrderPHARMNumBox;
        private PriteTra.UI.DbcNumBox PositionPHARMNumBox;
        private PriteTra.UI.DbcNumBox SizePHARMNumBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private Label OrderLabel;
        private Label PositionLabel;
        private Label SizeLabel;
        private Label DescriptionLabel;
        private PriteTra.UI.DbcComboBoxTbl ValueTypeDbcComboBoxTbl;
        private Label label1;
        private VCLib.Client.dbcFilterEditor LexemPathLinkDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private Label label2;
        private TabControl BarcodeTemplateTabControl;
        private TabPage LexemPathLinkTabPage;
        private TabPage AdditionalAttributesTabPage;
        private PriteTra.UI.DbcListView2 AdditionalAttributesDbcListView2;
        private PriteTra.UI.VCLibLinkBox BarcodeTemplateAttributeVCLibLinkBox;
        private Label label3;
        private TabPage DependentAttributesTabPage;
        private PriteTra.UI.DbcListView2 DependentAttributesDbcListView2;
        /// <summary>
        /// Typed view of the bound object; the cast throws if DataObjectAtPath holds another type.
        /// </summary>
        private BARCODE_TEMPLATE_ATTRIBUTE BarcodeTemplateAttribute { get { return (BARCODE_TEMPLATE_ATTRIBUTE)DataObjectAtPath; } }

        /// <summary>
        /// Adds the path template → entity → entity name to the base set, so the value RefreshData
        /// reads is fetched along with the form's data.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(new ILexem[] { BARCODE_TEMPLATE_ATTRIBUTE.sipBarcodeTemplate, BARCODE_TEMPLATE.sipEntity, VCLib.Entities.ENTITIES.siaEntName }));
            return attributes;
        }

        /// <summary>
        /// Starts true and is cleared after the first RefreshData, so the filter editor is set up
        /// once per form instance.
        /// </summary>
        private bool internalRefresh = true;

        public BarcodeTemplateAttributeForm()
        {
            InitializeComponent();
        }
        public override void RefreshData()
        {
            // The finally clears the flag even if reading the entity throws, so setup is never
            // retried on later refreshes.
            try
            {                
                // If the template has no entity on the first refresh, the editor stays unset,
                // because the flag is still cleared.
                if (BarcodeTemplateAttribute.BarcodeTemplate.Entity != null && internalRefresh)
                {
                    LexemPathLinkDbcTextBox.EntName = BarcodeTemplateAttribute.BarcodeTemplate.Entity.EntName.Value;
                    // EntName is assigned before Initialize, and both receive the same entity
                    // name.
                    LexemPathLinkDbcTextBox.Initialize(BarcodeTemplateAttribute.BarcodeTemplate.Entity.EntName.Value);
                }
            }
            finally
            {
                internalRefresh = false;
            }
            // Runs after the editor setup, so bound values are loaded into an already configured
            // editor.
            base.RefreshData();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then connected to the form; the two
            // calls come in that order for every control.
            OrderPHARMNumBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.siaOrder);
            this.Connect(OrderPHARMNumBox);
            PositionPHARMNumBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.siaPosition);
            this.Connect(PositionPHARMNumBox);
            SizePHARMNumBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.siaSize);
            this.Connect(SizePHARMNumBox);
            DescriptionDbcTextBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.siaDescription);
            this.Connect(DescriptionDbcTextBox);
            LexemPathLinkDbcTextBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.siaLexemPathLink);
            this.Connect(LexemPathLinkDbcTextBox);
            ValueTypeDbcComboBoxTbl.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.sichValueType);
            this.Connect(ValueTypeDbcComboBoxTbl);
            NameDbcTextBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.siaName);
            this.Connect(NameDbcTextBox);
            BarcodeTemplateAttributeVCLibLinkBox.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.sipBarcodeTemplateAttribute);
            this.Connect(BarcodeTemplateAttributeVCLibLinkBox);
            AdditionalAttributesDbcListView2.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.sicAdditionalBarcodeAttributes);
            this.Connect(AdditionalAttributesDbcListView2);
            DependentAttributesDbcListView2.SetDataPath(BARCODE_TEMPLATE_ATTRIBUTE.sicBarcodeTemplateAttributes);
            this.Connect(DependentAttributesDbcListView2);
        }


        /// <summary>
        /// The position box is read-only in the designer; it reloads its bound value whenever the
        /// size is edited.
        /// </summary>
        private void SizePHARMNumBox_OnEdited(object sender, EventArgs e)
        {
            PositionPHARMNumBox.RefreshData();
        }

        private void AdditionalAttributesDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // Works on a clone, so a cancelled dialog leaves the edited object and its list
            // untouched.
            BARCODE_TEMPLATE_ATTRIBUTE tempBarcodeAttribut = (BARCODE_TEMPLATE_ATTRIBUTE)BarcodeTemplateAttribute.Clone();
            
            VCLib.Common.Process pr =
                PriteTra.Processes.UI.OpenFormProcess.Create(
                    (ADDITIONAL_BARCODE_ATTRIBUTE)tempBarcodeAttribut.AdditionalBarcodeAttributes.AddNewChild(), true, null, this,
                    new PriteTra.Expression.Path(BARCODE_TEMPLATE_ATTRIBUTE.sicAdditionalBarcodeAttributes));
           
            // The dialog receives the template's entity under the key "BarcodeEntity".
            pr.SetDataValue("BarcodeEntity", tempBarcodeAttribut.BarcodeTemplate.Entity);
            // A non-null result, looked up by the process itself, counts as confirmation: the
            // clone is merged into the edited object, the form is marked changed and the list
            // redrawn.
            if (pr.Run()[pr] != null)
            {
                BarcodeTemplateAttribute.MergeFrom(tempBarcodeAttribut,null);
                this.SetDirty();
                AdditionalAttributesDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Unlike OnAdd, the selected object is edited directly with no clone, and the list
        /// refreshes whatever the dialog outcome.
        /// </summary>
        private void AdditionalAttributesDbcListView2_OnOpen(object sender, PriteTra.UI.DbcListViewEventArgs e)
        {
            VCLib.Common.Process pr =
                PriteTra.Processes.UI.OpenFormProcess.Create(
                    (ADDITIONAL_BARCODE_ATTRIBUTE)AdditionalAttributesDbcListView2.SelectedObject, true);
            // Passes the same "BarcodeEntity" value as OnAdd, read from the live object.
            pr.SetDataValue("BarcodeEntity", BarcodeTemplateAttribute.BarcodeTemplate.Entity);
            pr.Run(); AdditionalAttributesDbcListView2.RefreshData();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing)
            {				
                if(components != null)
                    components.Dispose();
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
            this.OrderLabel = new Label();
            this.PositionLabel = new Label();
            this.SizeLabel = new Label();
            this.DescriptionLabel = new Label();
            this.OrderPHARMNumBox = new PriteTra.UI.DbcNumBox();
            this.PositionPHARMNumBox = new PriteTra.UI.DbcNumBox();
            this.SizePHARMNumBox = new PriteTra.UI.DbcNumBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ValueTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new Label();
            this.LexemPathLinkDbcTextBox = new VCLib.Client.dbcFilterEditor();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new Label();
            this.BarcodeTemplateTabControl = new TabControl();
            this.LexemPathLinkTabPage = new TabPage();
            this.AdditionalAttributesTabPage = new TabPage();
            this.AdditionalAttributesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DependentAttributesTabPage = new TabPage();
            this.DependentAttributesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.BarcodeTemplateAttributeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BarcodeTemplateTabControl.SuspendLayout();
            this.LexemPathLinkTabPage.SuspendLayout();
            this.AdditionalAttributesTabPage.SuspendLayout();
            this.DependentAttributesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // OrderLabel
            // 
            this.OrderLabel.AutoSize = true;
            this.OrderLabel.Location = new System.Drawing.Point(7, 8);
            this.OrderLabel.Name = "OrderLabel";
            this.OrderLabel.Size = new System.Drawing.Size(106, 13);
            this.OrderLabel.TabIndex = 2;
            this.OrderLabel.Text = "Порядковый номер";
            // 
            // PositionLabel
            // 
            this.PositionLabel.AutoSize = true;
            this.PositionLabel.Location = new System.Drawing.Point(240, 61);
            this.PositionLabel.Name = "PositionLabel";
            this.PositionLabel.Size = new System.Drawing.Size(51, 13);
            this.PositionLabel.TabIndex = 7;
            this.PositionLabel.Text = "Позиция";
            // 
            // SizeLabel
            // 
            this.SizeLabel.AutoSize = true;
            this.SizeLabel.Location = new System.Drawing.Point(7, 61);
            this.SizeLabel.Name = "SizeLabel";
            this.SizeLabel.Size = new System.Drawing.Size(73, 13);
            this.SizeLabel.TabIndex = 6;
            this.SizeLabel.Text = "Размер поля";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(8, 114);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(57, 13);
            this.DescriptionLabel.TabIndex = 8;
            this.DescriptionLabel.Text = "Описание";
            // 
            // OrderPHARMNumBox
            // 
            this.OrderPHARMNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OrderPHARMNumBox.ForceReadOnly = true;
            this.OrderPHARMNumBox.Location = new System.Drawing.Point(134, 5);
            this.OrderPHARMNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.OrderPHARMNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OrderPHARMNumBox.Name = "OrderPHARMNumBox";
            this.OrderPHARMNumBox.Size = new System.Drawing.Size(144, 20);
            this.OrderPHARMNumBox.TabIndex = 0;
            // 
            // PositionPHARMNumBox
            // 
            this.PositionPHARMNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PositionPHARMNumBox.ForceReadOnly = true;
            this.PositionPHARMNumBox.Location = new System.Drawing.Point(297, 58);
            this.PositionPHARMNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PositionPHARMNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PositionPHARMNumBox.Name = "PositionPHARMNumBox";
            this.PositionPHARMNumBox.Size = new System.Drawing.Size(337, 20);
            this.PositionPHARMNumBox.TabIndex = 3;
            this.PositionPHARMNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // SizePHARMNumBox
            // 
            this.SizePHARMNumBox.Location = new System.Drawing.Point(134, 58);
            this.SizePHARMNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SizePHARMNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SizePHARMNumBox.Name = "SizePHARMNumBox";
            this.SizePHARMNumBox.Size = new System.Drawing.Size(100, 20);
            this.SizePHARMNumBox.TabIndex = 2;
            this.SizePHARMNumBox.OnEdited += new System.EventHandler(this.SizePHARMNumBox_OnEdited);
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(10, 131);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(624, 45);
            this.DescriptionDbcTextBox.TabIndex = 4;
            // 
            // ValueTypeDbcComboBoxTbl
            // 
            this.ValueTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ValueTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ValueTypeDbcComboBoxTbl.Location = new System.Drawing.Point(134, 31);
            this.ValueTypeDbcComboBoxTbl.Name = "ValueTypeDbcComboBoxTbl";
            this.ValueTypeDbcComboBoxTbl.Size = new System.Drawing.Size(499, 21);
            this.ValueTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Тип значения";
            // 
            // LexemPathLinkDbcTextBox
            // 
            this.LexemPathLinkDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LexemPathLinkDbcTextBox.EntName = null;
            this.LexemPathLinkDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.LexemPathLinkDbcTextBox.Name = "LexemPathLinkDbcTextBox";
            this.LexemPathLinkDbcTextBox.ShowCalculated = false;
            this.LexemPathLinkDbcTextBox.Size = new System.Drawing.Size(616, 218);
            this.LexemPathLinkDbcTextBox.TabIndex = 6;
            this.LexemPathLinkDbcTextBox.ValueMode = true;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(421, 5);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(212, 20);
            this.NameDbcTextBox.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(284, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Наименование атрибута";
            // 
            // BarcodeTemplateTabControl
            // 
            this.BarcodeTemplateTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BarcodeTemplateTabControl.Controls.Add(this.LexemPathLinkTabPage);
            this.BarcodeTemplateTabControl.Controls.Add(this.AdditionalAttributesTabPage);
            this.BarcodeTemplateTabControl.Controls.Add(this.DependentAttributesTabPage);
            this.BarcodeTemplateTabControl.Location = new System.Drawing.Point(10, 182);
            this.BarcodeTemplateTabControl.Name = "BarcodeTemplateTabControl";
            this.BarcodeTemplateTabControl.SelectedIndex = 0;
            this.BarcodeTemplateTabControl.Size = new System.Drawing.Size(630, 250);
            this.BarcodeTemplateTabControl.TabIndex = 16;
            // 
            // LexemPathLinkTabPage
            // 
            this.LexemPathLinkTabPage.Controls.Add(this.LexemPathLinkDbcTextBox);
            this.LexemPathLinkTabPage.Location = new System.Drawing.Point(4, 22);
            this.LexemPathLinkTabPage.Name = "LexemPathLinkTabPage";
            this.LexemPathLinkTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LexemPathLinkTabPage.Size = new System.Drawing.Size(622, 224);
            this.LexemPathLinkTabPage.TabIndex = 0;
            this.LexemPathLinkTabPage.Text = "Связка атрибут - поле сущности";
            this.LexemPathLinkTabPage.UseVisualStyleBackColor = true;
            // 
            // AdditionalAttributesTabPage
            // 
            this.AdditionalAttributesTabPage.Controls.Add(this.AdditionalAttributesDbcListView2);
            this.AdditionalAttributesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdditionalAttributesTabPage.Name = "AdditionalAttributesTabPage";
            this.AdditionalAttributesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdditionalAttributesTabPage.Size = new System.Drawing.Size(622, 224);
            this.AdditionalAttributesTabPage.TabIndex = 1;
            this.AdditionalAttributesTabPage.Text = "Доп. атрибуты";
            this.AdditionalAttributesTabPage.UseVisualStyleBackColor = true;
            // 
            // AdditionalAttributesDbcListView2
            // 
            this.AdditionalAttributesDbcListView2.CanOpenObjects = true;
            this.AdditionalAttributesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdditionalAttributesDbcListView2.ForceReadOnly = false;
            this.AdditionalAttributesDbcListView2.FullRowSelect = true;
            this.AdditionalAttributesDbcListView2.GridLines = true;
            this.AdditionalAttributesDbcListView2.HideSelection = false;
            this.AdditionalAttributesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.AdditionalAttributesDbcListView2.Name = "AdditionalAttributesDbcListView2";
            this.AdditionalAttributesDbcListView2.OwnerDraw = true;
            this.AdditionalAttributesDbcListView2.SelectedObject = null;
            this.AdditionalAttributesDbcListView2.ShowItemToolTips = true;
            this.AdditionalAttributesDbcListView2.Size = new System.Drawing.Size(616, 218);
            this.AdditionalAttributesDbcListView2.StyleType = null;
            this.AdditionalAttributesDbcListView2.TabIndex = 0;
            this.AdditionalAttributesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AdditionalAttributesDbcListView2.View = System.Windows.Forms.View.Details;
            this.AdditionalAttributesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AdditionalAttributesDbcListView2_OnAdd);
            this.AdditionalAttributesDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.AdditionalAttributesDbcListView2_OnOpen);
            // 
            // DependentAttributesTabPage
            // 
            this.DependentAttributesTabPage.Controls.Add(this.DependentAttributesDbcListView2);
            this.DependentAttributesTabPage.Location = new System.Drawing.Point(4, 22);
            this.DependentAttributesTabPage.Name = "DependentAttributesTabPage";
            this.DependentAttributesTabPage.Size = new System.Drawing.Size(622, 224);
            this.DependentAttributesTabPage.TabIndex = 2;
            this.DependentAttributesTabPage.Text = "Зависимые атрибуты";
            this.DependentAttributesTabPage.UseVisualStyleBackColor = true;
            // 
            // DependentAttributesDbcListView2
            // 
            this.DependentAttributesDbcListView2.CanAddObjects = false;
            this.DependentAttributesDbcListView2.CanDeleteObjects = false;
            this.DependentAttributesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DependentAttributesDbcListView2.ForceReadOnly = false;
            this.DependentAttributesDbcListView2.FullRowSelect = true;
            this.DependentAttributesDbcListView2.GridLines = true;
            this.DependentAttributesDbcListView2.HideSelection = false;
            this.DependentAttributesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.DependentAttributesDbcListView2.Name = "DependentAttributesDbcListView2";
            this.DependentAttributesDbcListView2.OwnerDraw = true;
            this.DependentAttributesDbcListView2.SelectedObject = null;
            this.DependentAttributesDbcListView2.ShowItemToolTips = true;
            this.DependentAttributesDbcListView2.Size = new System.Drawing.Size(622, 224);
            this.DependentAttributesDbcListView2.StyleType = null;
            this.DependentAttributesDbcListView2.TabIndex = 1;
            this.DependentAttributesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DependentAttributesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // BarcodeTemplateAttributeVCLibLinkBox
            // 
            this.BarcodeTemplateAttributeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BarcodeTemplateAttributeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BarcodeTemplateAttributeVCLibLinkBox.EnteredText = "";
            this.BarcodeTemplateAttributeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BarcodeTemplateAttributeVCLibLinkBox.Location = new System.Drawing.Point(134, 84);
            this.BarcodeTemplateAttributeVCLibLinkBox.Name = "BarcodeTemplateAttributeVCLibLinkBox";
            this.BarcodeTemplateAttributeVCLibLinkBox.Size = new System.Drawing.Size(499, 20);
            this.BarcodeTemplateAttributeVCLibLinkBox.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Родительский атрибут";
            // 
            // BarcodeTemplateAttributeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BarcodeTemplateAttributeVCLibLinkBox);
            this.Controls.Add(this.BarcodeTemplateTabControl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ValueTypeDbcComboBoxTbl);
            this.Controls.Add(this.OrderLabel);
            this.Controls.Add(this.OrderPHARMNumBox);
            this.Controls.Add(this.PositionLabel);
            this.Controls.Add(this.PositionPHARMNumBox);
            this.Controls.Add(this.SizeLabel);
            this.Controls.Add(this.SizePHARMNumBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(643, 407);
            this.Name = "BarcodeTemplateAttributeForm";
            this.Size = new System.Drawing.Size(643, 440);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BarcodeTemplateTabControl.ResumeLayout(false);
            this.LexemPathLinkTabPage.ResumeLayout(false);
            this.AdditionalAttributesTabPage.ResumeLayout(false);
            this.DependentAttributesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
