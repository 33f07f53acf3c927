/*
 * Shows a MILK record with a code number box, a name text box and a list view of its milk
 * products, one row per product showing the product name. CustomInitControls binds each control to
 * a MILK data path and passes it to Connect. The designer code sets FetchMode to Full.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for MilkForm.
	/// </summary>
	public class MilkForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcNumBox CodeNumBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private GroupBox groupBox1;
		private PriteTra.UI.VCLibListView ProductsListView;
		private ColumnHeader columnHeader28;

		public MilkForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// The cast goes through object, so it compiles for any static type of DataObjectAtPath. A
		/// null value gives null, and another type throws InvalidCastException.
		/// </summary>
		private MILK milk {get {return (MILK)(object)DataObjectAtPath;}}

		protected override void CustomInitControls()
		{
			CodeNumBox.SetDataPath(MILK.siaCode);
			Connect(CodeNumBox);
			NameTextBox.SetDataPath(MILK.siaName);
			Connect(NameTextBox);
			ProductsListView.SetDataPath(MILK.sicMilkProductss);
			// The list view gets one attribute path, the product name, to go with its single
			// column header. This is set after SetDataPath and before Connect.
			ProductsListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(AKUZ.Entities.MILK_PRODUCTS.siaName));
			Connect(ProductsListView);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CodeNumBox = new PriteTra.UI.DbcNumBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.NameTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ProductsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CodeNumBox
			// 
			this.CodeNumBox.Location = new System.Drawing.Point(46, 14);
			this.CodeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.CodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CodeNumBox.Name = "CodeNumBox";
			this.CodeNumBox.ParentControl = null;
			this.CodeNumBox.Size = new System.Drawing.Size(67, 20);
			this.CodeNumBox.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(14, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Код";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(151, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(83, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "Наименование";
			// 
			// NameTextBox
			// 
			this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NameTextBox.Location = new System.Drawing.Point(240, 14);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.ParentControl = null;
			this.NameTextBox.Size = new System.Drawing.Size(260, 20);
			this.NameTextBox.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.ProductsListView);
			this.groupBox1.Location = new System.Drawing.Point(4, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(495, 198);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Продукты";
			// 
			// ProductsListView
			// 
			this.ProductsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ProductsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader28});
			this.ProductsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.ProductsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.ProductsListView.FullRowSelect = true;
			this.ProductsListView.GridLines = true;
			this.ProductsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ProductsListView.HideSelection = false;
			this.ProductsListView.Location = new System.Drawing.Point(3, 19);
			this.ProductsListView.MultiSelect = false;
			this.ProductsListView.Name = "ProductsListView";
			this.ProductsListView.ParentControl = null;
			this.ProductsListView.SelectedObject = null;
			this.ProductsListView.ShowItemToolTips = true;
			this.ProductsListView.Size = new System.Drawing.Size(486, 173);
			this.ProductsListView.StyleType = null;
			this.ProductsListView.TabIndex = 8;
			this.ProductsListView.UseCompatibleStateImageBehavior = false;
			this.ProductsListView.View = System.Windows.Forms.View.Details;
			this.ProductsListView.ViewFilter = null;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "Наименование";
			this.columnHeader28.Width = 230;
			// 
			// MilkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.NameTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.CodeNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(504, 241);
			this.Name = "MilkForm";
			this.Size = new System.Drawing.Size(504, 241);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
