/*
 * Shows one CDA_BLOOD_COMPONENT_RENMEZO record as a 490 by 87 panel with one numeric volume box
 * and two link boxes. The constructor builds the controls through the designer method.
 * CustomInitControls then binds each control to an entity field by its data path and registers it
 * with Connect. The typed property casts the object at the form's data path.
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
	
	
	public class CdaBloodComponentRenmezoForm : AKUZDataForm
	{
	

		
		#region Properties
		private AKUZ.Entities.CDA_BLOOD_COMPONENT_RENMEZO CdaBloodComponentRenmezo
		{
    		// A null object gives null, and an object of any other type throws
    		// InvalidCastException when read.
    		get { return (AKUZ.Entities.CDA_BLOOD_COMPONENT_RENMEZO)this.DataObjectAtPath; }
		}
		#endregion Properties

		#region Constructors
		public CdaBloodComponentRenmezoForm()
		{
			InitializeComponent();
		}		
		#endregion Constructors
		
		protected override void CustomInitControls()
		{
			
			// The designer limits this box to MinValue 0 and MaxValue 100. The decimal built from
			// {100,0,0,0} has low bits 100 and scale 0, so its value is exactly 100.
			VolumeAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_BLOOD_COMPONENT_RENMEZO.siaVolume);
			this.Connect(VolumeAKUZNumBox);		
			// Both link boxes take sipXXX paths. Each control gets its path before Connect, so
			// keep each pair together when adding a field.
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_BLOOD_COMPONENT_RENMEZO.sipEhrRusS0JLHGTLBJ);
			this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);		
			EhrRus39CQBH3PULVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_BLOOD_COMPONENT_RENMEZO.sipEhrRus39CQBH3PUL);
			this.Connect(EhrRus39CQBH3PULVCLibLinkBox);
			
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
			// The container is freed only on an explicit dispose, when disposing is true; the base
			// is disposed in both cases.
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
			this.VolumeLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRus39CQBH3PULLabel = new System.Windows.Forms.Label();
			this.VolumeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus39CQBH3PULVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// VolumeLabel
			this.VolumeLabel.AutoSize = true;
			this.VolumeLabel.BackColor = System.Drawing.Color.Transparent;
			this.VolumeLabel.Location = new System.Drawing.Point(12, 10);
			this.VolumeLabel.Name = "VolumeLabel";
			this.VolumeLabel.Size = new System.Drawing.Size(204, 13);
			this.VolumeLabel.TabIndex = 0;
			this.VolumeLabel.Text = "Объем введенного компонента крови:";
			// EhrRusS0JLHGTLBJLabel
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 35);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 2;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// EhrRus39CQBH3PULLabel
			this.EhrRus39CQBH3PULLabel.AutoSize = true;
			this.EhrRus39CQBH3PULLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus39CQBH3PULLabel.Location = new System.Drawing.Point(12, 60);
			this.EhrRus39CQBH3PULLabel.Name = "EhrRus39CQBH3PULLabel";
			this.EhrRus39CQBH3PULLabel.Size = new System.Drawing.Size(107, 13);
			this.EhrRus39CQBH3PULLabel.TabIndex = 4;
			this.EhrRus39CQBH3PULLabel.Text = "Компоненты крови:";
			// VolumeAKUZNumBox
			this.VolumeAKUZNumBox.Editing = false;
			this.VolumeAKUZNumBox.Location = new System.Drawing.Point(240, 10);
			this.VolumeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.VolumeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.VolumeAKUZNumBox.Name = "VolumeAKUZNumBox";
			this.VolumeAKUZNumBox.Size = new System.Drawing.Size(88, 20);
			this.VolumeAKUZNumBox.TabIndex = 0;
			// EhrRusS0JLHGTLBJVCLibLinkBox
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 1;
			// EhrRus39CQBH3PULVCLibLinkBox
			this.EhrRus39CQBH3PULVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus39CQBH3PULVCLibLinkBox.EnteredText = "";
			this.EhrRus39CQBH3PULVCLibLinkBox.Location = new System.Drawing.Point(240, 60);
			this.EhrRus39CQBH3PULVCLibLinkBox.Name = "EhrRus39CQBH3PULVCLibLinkBox";
			this.EhrRus39CQBH3PULVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
			this.EhrRus39CQBH3PULVCLibLinkBox.TabIndex = 2;
			// CdaBloodComponentRenmezoForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.VolumeLabel);
			this.Controls.Add(this.VolumeAKUZNumBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRus39CQBH3PULLabel);
			this.Controls.Add(this.EhrRus39CQBH3PULVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(490, 87);
			this.MinimumSize = new System.Drawing.Size(490, 87);
			this.Name = "CdaBloodComponentRenmezoForm";
			this.Size = new System.Drawing.Size(490, 87);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private PriteTra.UI.AKUZNumBox VolumeAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus39CQBH3PULVCLibLinkBox;
		private System.Windows.Forms.Label VolumeLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRus39CQBH3PULLabel;
	}
}
