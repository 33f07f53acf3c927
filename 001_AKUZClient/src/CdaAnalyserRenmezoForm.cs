/*
 * Shows one CDA_ANALYSER_RENMEZO record as a panel of five labelled input fields. The constructor
 * builds the labels and inputs through the designer method. CustomInitControls then binds each
 * input to one field of the entity by its data path and registers it with the form through
 * Connect. The typed property reads the object at the form's data path, the same object the inputs
 * are bound to.
 */
namespace AKUZ.Client
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	
	
	public class CdaAnalyserRenmezoForm : AKUZDataForm
	{
	

		
		#region Properties
		/// <summary>
		/// Casts DataObjectAtPath to the entity type: a null object gives null, and an object of
		/// any other type throws InvalidCastException when read.
		/// </summary>
		private AKUZ.Entities.CDA_ANALYSER_RENMEZO CdaAnalyserRenmezo
		{
    		get { return (AKUZ.Entities.CDA_ANALYSER_RENMEZO)this.DataObjectAtPath; }
		}
		#endregion Properties

		#region Constructors
		public CdaAnalyserRenmezoForm()
		{
			// InitializeComponent sets the minimum and maximum sizes both to 468 by 134, so the
			// panel keeps that size.
			InitializeComponent();
		}		
		#endregion Constructors
		
		protected override void CustomInitControls()
		{
			
			// The four text boxes take siaXXX paths and the link box takes a sipXXX path. Each
			// control gets its path before it is passed to Connect, so keep each pair together
			// when adding a field.
			LisIDDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ANALYSER_RENMEZO.siaLisID);
			this.Connect(LisIDDbcTextBox);		
			SerialNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ANALYSER_RENMEZO.siaSerialNumber);
			this.Connect(SerialNumberDbcTextBox);		
			InventoryNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ANALYSER_RENMEZO.siaInventoryNumber);
			this.Connect(InventoryNumberDbcTextBox);		
			EhrRusC10004VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ANALYSER_RENMEZO.sipEhrRusC10004);
			this.Connect(EhrRusC10004VCLibLinkBox);		
			NameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ANALYSER_RENMEZO.siaName);
			this.Connect(NameDbcTextBox);
			
		}
		
		

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is freed only when disposing is true; the base class is
			// disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LisIDLabel = new System.Windows.Forms.Label();
			this.SerialNumberLabel = new System.Windows.Forms.Label();
			this.InventoryNumberLabel = new System.Windows.Forms.Label();
			this.EhrRusC10004Label = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.LisIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SerialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InventoryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC10004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// LisIDLabel
			this.LisIDLabel.AutoSize = true;
			this.LisIDLabel.BackColor = System.Drawing.Color.Transparent;
			this.LisIDLabel.Location = new System.Drawing.Point(3, 10);
			this.LisIDLabel.Name = "LisIDLabel";
			this.LisIDLabel.Size = new System.Drawing.Size(204, 13);
			this.LisIDLabel.TabIndex = 0;
			this.LisIDLabel.Text = "ID из справочника оборудования ЛИС:";
			// SerialNumberLabel
			this.SerialNumberLabel.AutoSize = true;
			this.SerialNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.SerialNumberLabel.Location = new System.Drawing.Point(3, 36);
			this.SerialNumberLabel.Name = "SerialNumberLabel";
			this.SerialNumberLabel.Size = new System.Drawing.Size(96, 13);
			this.SerialNumberLabel.TabIndex = 4;
			this.SerialNumberLabel.Text = "Серийный номер:";
			// InventoryNumberLabel
			this.InventoryNumberLabel.AutoSize = true;
			this.InventoryNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.InventoryNumberLabel.Location = new System.Drawing.Point(3, 61);
			this.InventoryNumberLabel.Name = "InventoryNumberLabel";
			this.InventoryNumberLabel.Size = new System.Drawing.Size(114, 13);
			this.InventoryNumberLabel.TabIndex = 6;
			this.InventoryNumberLabel.Text = "Инвентарный номер:";
			// EhrRusC10004Label
			this.EhrRusC10004Label.AutoSize = true;
			this.EhrRusC10004Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC10004Label.Location = new System.Drawing.Point(3, 86);
			this.EhrRusC10004Label.Name = "EhrRusC10004Label";
			this.EhrRusC10004Label.Size = new System.Drawing.Size(67, 13);
			this.EhrRusC10004Label.TabIndex = 8;
			this.EhrRusC10004Label.Text = "Устройство";
			// NameLabel
			this.NameLabel.AutoSize = true;
			this.NameLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameLabel.Location = new System.Drawing.Point(3, 111);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 10;
			this.NameLabel.Text = "Наименование:";
			// LisIDDbcTextBox
			this.LisIDDbcTextBox.Location = new System.Drawing.Point(240, 10);
			this.LisIDDbcTextBox.Name = "LisIDDbcTextBox";
			this.LisIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LisIDDbcTextBox.TabIndex = 0;
			// SerialNumberDbcTextBox
			this.SerialNumberDbcTextBox.Location = new System.Drawing.Point(240, 36);
			this.SerialNumberDbcTextBox.Name = "SerialNumberDbcTextBox";
			this.SerialNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.SerialNumberDbcTextBox.TabIndex = 1;
			// InventoryNumberDbcTextBox
			this.InventoryNumberDbcTextBox.Location = new System.Drawing.Point(240, 61);
			this.InventoryNumberDbcTextBox.Name = "InventoryNumberDbcTextBox";
			this.InventoryNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.InventoryNumberDbcTextBox.TabIndex = 2;
			// EhrRusC10004VCLibLinkBox
			this.EhrRusC10004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC10004VCLibLinkBox.EnteredText = "";
			this.EhrRusC10004VCLibLinkBox.Location = new System.Drawing.Point(240, 86);
			this.EhrRusC10004VCLibLinkBox.Name = "EhrRusC10004VCLibLinkBox";
			this.EhrRusC10004VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusC10004VCLibLinkBox.TabIndex = 3;
			// NameDbcTextBox
			this.NameDbcTextBox.Location = new System.Drawing.Point(240, 111);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameDbcTextBox.TabIndex = 4;
			// CdaAnalyserRenmezoForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.LisIDLabel);
			this.Controls.Add(this.LisIDDbcTextBox);
			this.Controls.Add(this.SerialNumberLabel);
			this.Controls.Add(this.SerialNumberDbcTextBox);
			this.Controls.Add(this.InventoryNumberLabel);
			this.Controls.Add(this.InventoryNumberDbcTextBox);
			this.Controls.Add(this.EhrRusC10004Label);
			this.Controls.Add(this.EhrRusC10004VCLibLinkBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(468, 134);
			this.MinimumSize = new System.Drawing.Size(468, 134);
			this.Name = "CdaAnalyserRenmezoForm";
			this.Size = new System.Drawing.Size(468, 134);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// The inputs sit at x=240 with tab indexes 0 to 4, in the order LisID, serial number,
		/// inventory number, EhrRusC10004, name.
		/// </summary>
		private PriteTra.UI.DbcTextBox LisIDDbcTextBox;
		private PriteTra.UI.DbcTextBox SerialNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox InventoryNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC10004VCLibLinkBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label LisIDLabel;
		private System.Windows.Forms.Label SerialNumberLabel;
		private System.Windows.Forms.Label InventoryNumberLabel;
		private System.Windows.Forms.Label EhrRusC10004Label;
		private System.Windows.Forms.Label NameLabel;
	}
}
