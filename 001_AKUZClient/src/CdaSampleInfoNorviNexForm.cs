/*
 * Builds a panel that edits one CDA_SAMPLE_INFO_KAS_RENMEZO object through two link boxes and two
 * text boxes. The constructor runs InitializeComponent, which creates and places the controls on a
 * panel fixed at 434x88, because Size, MinimumSize and MaximumSize are all equal.
 * CustomInitControls, an override of an AKUZDataForm hook, then gives each editor its field path
 * and passes it to Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.DAL;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Data-entry panel for a lab sample: two reference links, a quantity and a barcode, each bound
	/// to a field of CDA_SAMPLE_INFO_KAS_RENMEZO.
	/// </summary>
	public class CdaSampleInfoNorviNexForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;		
		/// <summary>
		/// The first link box spans the top row, and the second sits to the right of the quantity
		/// box on the second row. Tab order therefore runs first link box, quantity, second link
		/// box, barcode (TabIndex 0 to 3).
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.DbcTextBox QuantityDbcTextBox;
		private PriteTra.UI.DbcTextBox BarcodeDbcTextBox;
		private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label QuantityLabel;
		private System.Windows.Forms.Label BarcodeLabel;
		
		#region Таблицы данных
		/// <summary>
		/// Данные формы (объект раздела)
		/// </summary>
		private CDA_SAMPLE_INFO_KAS_RENMEZO CdaSampleInfoNorviNex
		{
			// The cast assumes the data object at this form's path is always a
			// CDA_SAMPLE_INFO_KAS_RENMEZO; any other type throws InvalidCastException.
			get { return (CDA_SAMPLE_INFO_KAS_RENMEZO)this.DataObjectAtPath; }
		}
		#endregion
		
		public CdaSampleInfoNorviNexForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// The control fields stay null until InitializeComponent has run. Each control is given
		/// its data path first and only then passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusNbpeonsbp4);
			Connect(this.EhrRusNbpeonsbp4VCLibLinkBox);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusS0JLHGTLBJ);
			Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.QuantityDbcTextBox.SetDataPath(CDA_SAMPLE_INFO_KAS_RENMEZO.siaQuantity);
			Connect(this.QuantityDbcTextBox);
			this.BarcodeDbcTextBox.SetDataPath(CDA_SAMPLE_INFO_KAS_RENMEZO.siaBarcode);
			Connect(this.BarcodeDbcTextBox);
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.QuantityLabel = new System.Windows.Forms.Label();
			this.BarcodeLabel = new System.Windows.Forms.Label();
			this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.QuantityDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BarcodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusNbpeonsbp4Label
			// 
			this.EhrRusNbpeonsbp4Label.AutoSize = true;
			this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(12, 10);
			this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
			this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(54, 13);
			this.EhrRusNbpeonsbp4Label.TabIndex = 0;
			this.EhrRusNbpeonsbp4Label.Text = "Образец:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(229, 39);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 2;
			this.EhrRusS0JLHGTLBJLabel.Text = "единица измерения:";
			// 
			// QuantityLabel
			// 
			this.QuantityLabel.AutoSize = true;
			this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
			this.QuantityLabel.Location = new System.Drawing.Point(12, 39);
			this.QuantityLabel.Name = "QuantityLabel";
			this.QuantityLabel.Size = new System.Drawing.Size(69, 13);
			this.QuantityLabel.TabIndex = 4;
			this.QuantityLabel.Text = "Количество:";
			// 
			// BarcodeLabel
			// 
			this.BarcodeLabel.AutoSize = true;
			this.BarcodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.BarcodeLabel.Location = new System.Drawing.Point(12, 61);
			this.BarcodeLabel.Name = "BarcodeLabel";
			this.BarcodeLabel.Size = new System.Drawing.Size(59, 13);
			this.BarcodeLabel.TabIndex = 6;
			this.BarcodeLabel.Text = "Штрихкод:";
			// 
			// EhrRusNbpeonsbp4VCLibLinkBox
			// 
			this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
			this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(129, 10);
			this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
			this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(300, 20);
			this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(346, 36);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(83, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 2;
			// 
			// QuantityDbcTextBox
			// 
			this.QuantityDbcTextBox.Location = new System.Drawing.Point(129, 36);
			this.QuantityDbcTextBox.Name = "QuantityDbcTextBox";
			this.QuantityDbcTextBox.Size = new System.Drawing.Size(94, 20);
			this.QuantityDbcTextBox.TabIndex = 1;
			// 
			// BarcodeDbcTextBox
			// 
			this.BarcodeDbcTextBox.Location = new System.Drawing.Point(129, 61);
			this.BarcodeDbcTextBox.Name = "BarcodeDbcTextBox";
			this.BarcodeDbcTextBox.Size = new System.Drawing.Size(300, 20);
			this.BarcodeDbcTextBox.TabIndex = 3;
			// 
			// CdaSampleInfoNorviNexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusNbpeonsbp4Label);
			this.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.QuantityLabel);
			this.Controls.Add(this.QuantityDbcTextBox);
			this.Controls.Add(this.BarcodeLabel);
			this.Controls.Add(this.BarcodeDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(434, 88);
			this.MinimumSize = new System.Drawing.Size(434, 88);
			this.Name = "CdaSampleInfoNorviNexForm";
			this.Size = new System.Drawing.Size(434, 88);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
