/*
 * Edit panel for a PRODUCT_FORM record, split across two tabs. The first tab holds the product
 * nomenclature link, ordinal number, package type link, amount and three flags. The second tab
 * holds a multiline description. The constructor lays out the controls, and CustomInitControls
 * then binds all eight editors to their columns, setting each path before calling Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PHARM.Entities;

namespace PHARM.Client
{
	public class ProductFormForm : PHARMDataForm
	{
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Throws InvalidCastException if the current data object is not a PRODUCT_FORM.
		/// </summary>
		private PRODUCT_FORM ProductForm
		{
			get
			{
				return (PRODUCT_FORM)DataObjectAtPath;
			}
		}
		#region InitializeComponent
		/// <summary>
		/// Both numeric boxes are limited to the range 0 through 100, and the nomenclature link box
		/// is forced read-only. The description box is anchored on all sides so it stretches with
		/// its tab page. Equal minimum and maximum sizes fix the panel at 383 by 193.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductFormForm));
			OrdinalNumberLabel = new System.Windows.Forms.Label();
			DoseViewLabel = new System.Windows.Forms.Label();
			AmountLabel = new System.Windows.Forms.Label();
			BillOfGoodsLabel = new System.Windows.Forms.Label();
			this.OrdinalNumberPHARMNumBox = new PriteTra.UI.DbcNumBox();
			this.PackageTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AmountPHARMNumBox = new PriteTra.UI.DbcNumBox();
			this.UnitPriceCheckBox = new PriteTra.UI.DbcCheckBox();
			this.WriteOffCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DescrTextBox = new PriteTra.UI.DbcTextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.NotUseCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// OrdinalNumberLabel
			// 
			this.OrdinalNumberLabel.AutoSize = true;
			this.OrdinalNumberLabel.Location = new System.Drawing.Point(8, 35);
			this.OrdinalNumberLabel.Name = "OrdinalNumberLabel";
			this.OrdinalNumberLabel.Size = new System.Drawing.Size(109, 13);
			this.OrdinalNumberLabel.TabIndex = 0;
			this.OrdinalNumberLabel.Text = "Порядковый номер:";
			// 
			// DoseViewLabel
			// 
			this.DoseViewLabel.AutoSize = true;
			this.DoseViewLabel.Location = new System.Drawing.Point(8, 62);
			this.DoseViewLabel.Name = "DoseViewLabel";
			this.DoseViewLabel.Size = new System.Drawing.Size(79, 13);
			this.DoseViewLabel.TabIndex = 2;
			this.DoseViewLabel.Text = "Вид упаковки:";
			// 
			// AmountLabel
			// 
			this.AmountLabel.AutoSize = true;
			this.AmountLabel.Location = new System.Drawing.Point(8, 87);
			this.AmountLabel.Name = "AmountLabel";
			this.AmountLabel.Size = new System.Drawing.Size(69, 13);
			this.AmountLabel.TabIndex = 4;
			this.AmountLabel.Text = "Количество:";
			// 
			// BillOfGoodsLabel
			// 
			this.BillOfGoodsLabel.AutoSize = true;
			this.BillOfGoodsLabel.Location = new System.Drawing.Point(8, 10);
			this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
			this.BillOfGoodsLabel.Size = new System.Drawing.Size(128, 13);
			this.BillOfGoodsLabel.TabIndex = 8;
			this.BillOfGoodsLabel.Text = "Номенклатура товаров:";
			// 
			// OrdinalNumberPHARMNumBox
			// 
			this.OrdinalNumberPHARMNumBox.Location = new System.Drawing.Point(142, 32);
			this.OrdinalNumberPHARMNumBox.MaxValue = new decimal(new int[] {
                                                             100,
                                                             0,
                                                             0,
                                                             0});
			this.OrdinalNumberPHARMNumBox.MinValue = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
			this.OrdinalNumberPHARMNumBox.Name = "OrdinalNumberPHARMNumBox";
			this.OrdinalNumberPHARMNumBox.Size = new System.Drawing.Size(47, 20);
			this.OrdinalNumberPHARMNumBox.TabIndex = 1;
			// 
			// PackageTypeVCLibLinkBox
			// 
			this.PackageTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PackageTypeVCLibLinkBox.EnteredText = "";
			this.PackageTypeVCLibLinkBox.Location = new System.Drawing.Point(142, 58);
			this.PackageTypeVCLibLinkBox.Name = "PackageTypeVCLibLinkBox";
			this.PackageTypeVCLibLinkBox.Size = new System.Drawing.Size(103, 20);
			this.PackageTypeVCLibLinkBox.TabIndex = 2;
			// 
			// BillOfGoodsVCLibLinkBox
			// 
			this.BillOfGoodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BillOfGoodsVCLibLinkBox.EnteredText = "";
			this.BillOfGoodsVCLibLinkBox.ForceReadOnly = true;
			this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(142, 6);
			this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
			this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.BillOfGoodsVCLibLinkBox.TabIndex = 0;
			// 
			// AmountPHARMNumBox
			// 
			this.AmountPHARMNumBox.Location = new System.Drawing.Point(142, 84);
			this.AmountPHARMNumBox.MaxValue = new decimal(new int[] {
                                                             100,
                                                             0,
                                                             0,
                                                             0});
			this.AmountPHARMNumBox.MinValue = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
			this.AmountPHARMNumBox.Name = "AmountPHARMNumBox";
			this.AmountPHARMNumBox.Size = new System.Drawing.Size(103, 20);
			this.AmountPHARMNumBox.TabIndex = 3;
			// 
			// UnitPriceCheckBox
			// 
			this.UnitPriceCheckBox.AutoSize = true;
			this.UnitPriceCheckBox.Location = new System.Drawing.Point(142, 114);
			this.UnitPriceCheckBox.Name = "UnitPriceCheckBox";
			this.UnitPriceCheckBox.Size = new System.Drawing.Size(113, 17);
			this.UnitPriceCheckBox.TabIndex = 4;
			this.UnitPriceCheckBox.Text = "Единица покупки";
			this.UnitPriceCheckBox.UseVisualStyleBackColor = true;
			// 
			// WriteOffCheckBox
			// 
			this.WriteOffCheckBox.AutoSize = true;
			this.WriteOffCheckBox.Location = new System.Drawing.Point(11, 114);
			this.WriteOffCheckBox.Name = "WriteOffCheckBox";
			this.WriteOffCheckBox.Size = new System.Drawing.Size(120, 17);
			this.WriteOffCheckBox.TabIndex = 37;
			this.WriteOffCheckBox.Text = "Единица списания";
			this.WriteOffCheckBox.UseVisualStyleBackColor = true;
			// 
			// DescrTextBox
			// 
			this.DescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                              | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
			this.DescrTextBox.Location = new System.Drawing.Point(6, 6);
			this.DescrTextBox.Multiline = true;
			this.DescrTextBox.Name = "DescrTextBox";
			this.DescrTextBox.Size = new System.Drawing.Size(360, 121);
			this.DescrTextBox.TabIndex = 5;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                              | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(380, 188);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.NotUseCheckBox);
			this.tabPage1.Controls.Add(this.BillOfGoodsVCLibLinkBox);
			this.tabPage1.Controls.Add(this.WriteOffCheckBox);
			this.tabPage1.Controls.Add(this.BillOfGoodsLabel);
			this.tabPage1.Controls.Add(this.UnitPriceCheckBox);
			this.tabPage1.Controls.Add(this.AmountPHARMNumBox);
			this.tabPage1.Controls.Add(this.OrdinalNumberLabel);
			this.tabPage1.Controls.Add(this.AmountLabel);
			this.tabPage1.Controls.Add(this.OrdinalNumberPHARMNumBox);
			this.tabPage1.Controls.Add(this.PackageTypeVCLibLinkBox);
			this.tabPage1.Controls.Add(this.DoseViewLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(372, 162);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Общая информация";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.DescrTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(372, 133);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Описание";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// NotUseCheckBox
			// 
			this.NotUseCheckBox.AutoSize = true;
			this.NotUseCheckBox.Location = new System.Drawing.Point(11, 137);
			this.NotUseCheckBox.Name = "NotUseCheckBox";
			this.NotUseCheckBox.Size = new System.Drawing.Size(217, 17);
			this.NotUseCheckBox.TabIndex = 38;
			this.NotUseCheckBox.Text = "Не использовать в составе упаковки";
			this.NotUseCheckBox.UseVisualStyleBackColor = true;
			// 
			// ProductFormForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(383, 193);
			this.MinimumSize = new System.Drawing.Size(383, 193);
			this.Name = "ProductFormForm";
			this.Size = new System.Drawing.Size(383, 193);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			}
		#endregion
		#endregion

		private PriteTra.UI.DbcNumBox OrdinalNumberPHARMNumBox;
		private PriteTra.UI.VCLibLinkBox PackageTypeVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox BillOfGoodsVCLibLinkBox;

		public ProductFormForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			#region BindDataColumns
			OrdinalNumberPHARMNumBox.SetDataPath(PRODUCT_FORM.siaOrdinalNumber);
			
			Connect(OrdinalNumberPHARMNumBox);

			DescrTextBox.SetDataPath(PRODUCT_FORM.siaDescr);
			
			Connect(DescrTextBox);

			PackageTypeVCLibLinkBox.SetDataPath(PRODUCT_FORM.sipPackageType);
			
			Connect(PackageTypeVCLibLinkBox);

			AmountPHARMNumBox.SetDataPath(PRODUCT_FORM.siaAmount);
			
			Connect(AmountPHARMNumBox);

			WriteOffCheckBox.SetDataPath(PRODUCT_FORM.siaWriteOff);
			
			Connect(WriteOffCheckBox);

			BillOfGoodsVCLibLinkBox.SetDataPath(PRODUCT_FORM.sipBillOfGoods);
			
			Connect(BillOfGoodsVCLibLinkBox);

			UnitPriceCheckBox.SetDataPath(PRODUCT_FORM.siaUnitPrice);
			
			Connect(UnitPriceCheckBox);

			NotUseCheckBox.SetDataPath(PRODUCT_FORM.siaNotUseInPackage);
			
			Connect(NotUseCheckBox);

			#endregion
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.Label OrdinalNumberLabel;
		private System.Windows.Forms.Label DoseViewLabel;
		private System.Windows.Forms.Label AmountLabel;
		private System.Windows.Forms.Label BillOfGoodsLabel;
		private PriteTra.UI.DbcNumBox AmountPHARMNumBox;
		private PriteTra.UI.DbcCheckBox UnitPriceCheckBox;
		private PriteTra.UI.DbcCheckBox WriteOffCheckBox;
		private PriteTra.UI.DbcTextBox DescrTextBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.DbcCheckBox NotUseCheckBox;
	}
}
