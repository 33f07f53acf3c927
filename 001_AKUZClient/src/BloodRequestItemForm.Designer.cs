using PriteTra.UI;

namespace AKUZ.Client
{
   public partial class BloodRequestItemForm
   {
       #region InitializeComponent

       private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.RequestedAmountLabel = new System.Windows.Forms.Label();
         this.BloodGroupLabel = new System.Windows.Forms.Label();
         this.RhFactorLabel = new System.Windows.Forms.Label();
         this.ProductTypeLabel = new System.Windows.Forms.Label();
         this.RequestedAmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
         this.BloodGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
         this.RhFactorDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
         this.ProductTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
         this.BloodComponentRequestLinksDbcListView2 = new PriteTra.UI.DbcListView2();
         this.ProductsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // RequestedAmountLabel
         // 
         this.RequestedAmountLabel.AutoSize = true;
         this.RequestedAmountLabel.Location = new System.Drawing.Point(246, 35);
         this.RequestedAmountLabel.Name = "RequestedAmountLabel";
         this.RequestedAmountLabel.Size = new System.Drawing.Size(143, 13);
         this.RequestedAmountLabel.TabIndex = 0;
         this.RequestedAmountLabel.Text = "Необходимый объем в мл:";
         // 
         // BloodGroupLabel
         // 
         this.BloodGroupLabel.AutoSize = true;
         this.BloodGroupLabel.Location = new System.Drawing.Point(12, 35);
         this.BloodGroupLabel.Name = "BloodGroupLabel";
         this.BloodGroupLabel.Size = new System.Drawing.Size(78, 13);
         this.BloodGroupLabel.TabIndex = 2;
         this.BloodGroupLabel.Text = "Группа крови:";
         // 
         // RhFactorLabel
         // 
         this.RhFactorLabel.AutoSize = true;
         this.RhFactorLabel.Location = new System.Drawing.Point(246, 8);
         this.RhFactorLabel.Name = "RhFactorLabel";
         this.RhFactorLabel.Size = new System.Drawing.Size(80, 13);
         this.RhFactorLabel.TabIndex = 4;
         this.RhFactorLabel.Text = "Резус фактор:";
         // 
         // ProductTypeLabel
         // 
         this.ProductTypeLabel.AutoSize = true;
         this.ProductTypeLabel.Location = new System.Drawing.Point(12, 8);
         this.ProductTypeLabel.Name = "ProductTypeLabel";
         this.ProductTypeLabel.Size = new System.Drawing.Size(78, 13);
         this.ProductTypeLabel.TabIndex = 6;
         this.ProductTypeLabel.Text = "Тип продукта:";
         // 
         // RequestedAmountAKUZNumBox
         // 
         this.RequestedAmountAKUZNumBox.Editing = false;
         this.RequestedAmountAKUZNumBox.Location = new System.Drawing.Point(395, 32);
         this.RequestedAmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
         this.RequestedAmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.RequestedAmountAKUZNumBox.Name = "RequestedAmountAKUZNumBox";
         this.RequestedAmountAKUZNumBox.Size = new System.Drawing.Size(96, 20);
         this.RequestedAmountAKUZNumBox.TabIndex = 1;
         // 
         // BloodGroupDbcComboBoxTbl
         // 
         this.BloodGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
         this.BloodGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.BloodGroupDbcComboBoxTbl.ForceReadOnly = true;
         this.BloodGroupDbcComboBoxTbl.FormattingEnabled = true;
         this.BloodGroupDbcComboBoxTbl.Location = new System.Drawing.Point(96, 32);
         this.BloodGroupDbcComboBoxTbl.Name = "BloodGroupDbcComboBoxTbl";
         this.BloodGroupDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
         this.BloodGroupDbcComboBoxTbl.TabIndex = 3;
         // 
         // RhFactorDbcComboBoxTbl
         // 
         this.RhFactorDbcComboBoxTbl.ChoiceAttributeMode = true;
         this.RhFactorDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.RhFactorDbcComboBoxTbl.ForceReadOnly = true;
         this.RhFactorDbcComboBoxTbl.FormattingEnabled = true;
         this.RhFactorDbcComboBoxTbl.Location = new System.Drawing.Point(347, 5);
         this.RhFactorDbcComboBoxTbl.Name = "RhFactorDbcComboBoxTbl";
         this.RhFactorDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
         this.RhFactorDbcComboBoxTbl.TabIndex = 5;
         // 
         // ProductTypeDbcComboBoxTbl
         // 
         this.ProductTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
         this.ProductTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.ProductTypeDbcComboBoxTbl.FormattingEnabled = true;
         this.ProductTypeDbcComboBoxTbl.Location = new System.Drawing.Point(96, 5);
         this.ProductTypeDbcComboBoxTbl.Name = "ProductTypeDbcComboBoxTbl";
         this.ProductTypeDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
         this.ProductTypeDbcComboBoxTbl.TabIndex = 7;
         // 
         // BloodComponentRequestLinksDbcListView2
         // 
         this.BloodComponentRequestLinksDbcListView2.ContextMenuStrip = this.ProductsContextMenuStrip;
         this.BloodComponentRequestLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.BloodComponentRequestLinksDbcListView2.ForceReadOnly = true;
         this.BloodComponentRequestLinksDbcListView2.FullRowSelect = true;
         this.BloodComponentRequestLinksDbcListView2.GridLines = true;
         this.BloodComponentRequestLinksDbcListView2.HideSelection = false;
         this.BloodComponentRequestLinksDbcListView2.ListContext = "ChildList";
         this.BloodComponentRequestLinksDbcListView2.Location = new System.Drawing.Point(3, 16);
         this.BloodComponentRequestLinksDbcListView2.Name = "BloodComponentRequestLinksDbcListView2";
         this.BloodComponentRequestLinksDbcListView2.SelectedObject = null;
         this.BloodComponentRequestLinksDbcListView2.ShowItemToolTips = true;
         this.BloodComponentRequestLinksDbcListView2.Size = new System.Drawing.Size(487, 129);
         this.BloodComponentRequestLinksDbcListView2.StyleType = null;
         this.BloodComponentRequestLinksDbcListView2.TabIndex = 9;
         this.BloodComponentRequestLinksDbcListView2.UseCompatibleStateImageBehavior = false;
         this.BloodComponentRequestLinksDbcListView2.View = System.Windows.Forms.View.Details;
         // 
         // ProductsContextMenuStrip
         // 
         this.ProductsContextMenuStrip.Name = "ProductsContextMenuStrip";
         this.ProductsContextMenuStrip.Size = new System.Drawing.Size(61, 4);
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.BloodComponentRequestLinksDbcListView2);
         this.groupBox1.Location = new System.Drawing.Point(6, 59);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(493, 148);
         this.groupBox1.TabIndex = 10;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Компоненты крови по заявке";
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.RequestedAmountAKUZNumBox);
         this.Controls.Add(this.BloodGroupLabel);
         this.Controls.Add(this.BloodGroupDbcComboBoxTbl);
         this.Controls.Add(this.RhFactorLabel);
         this.Controls.Add(this.RhFactorDbcComboBoxTbl);
         this.Controls.Add(this.ProductTypeLabel);
         this.Controls.Add(this.ProductTypeDbcComboBoxTbl);
         this.Controls.Add(this.RequestedAmountLabel);
         this.FetchMode = PriteTra.UI.FetchMode.Default;
         this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
         this.MinimumSize = new System.Drawing.Size(505, 207);
         this.Name = "BloodRequestItemForm";
         this.Size = new System.Drawing.Size(505, 207);
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.groupBox1.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      #region Private Fields
      private PriteTra.Expression.PathsCollection listViewCommandsPc;
      private PriteTra.Common.CommandCollection listViewContextCommands;
      private System.ComponentModel.IContainer components;
      private PriteTra.UI.AKUZNumBox RequestedAmountAKUZNumBox;
      private PriteTra.UI.DbcComboBoxTbl BloodGroupDbcComboBoxTbl;
      private PriteTra.UI.DbcComboBoxTbl RhFactorDbcComboBoxTbl;
      private PriteTra.UI.DbcComboBoxTbl ProductTypeDbcComboBoxTbl;
      private PriteTra.UI.DbcListView2 BloodComponentRequestLinksDbcListView2;
      private System.Windows.Forms.Label RequestedAmountLabel;
      private System.Windows.Forms.Label BloodGroupLabel;
      private System.Windows.Forms.Label RhFactorLabel;
      private System.Windows.Forms.Label ProductTypeLabel;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.ContextMenuStrip ProductsContextMenuStrip;
      #endregion

      #region Convenience Properties
      private AKUZ.Entities.BLOOD_REQUEST_ITEM BloodRequestItem
      {
         get
         {
            return (AKUZ.Entities.BLOOD_REQUEST_ITEM)this.DataObjectAtPath;
         }
      }

      #endregion
   }
}
