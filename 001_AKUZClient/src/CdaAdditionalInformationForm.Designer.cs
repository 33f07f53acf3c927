using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AKUZ.Client.CustomControls;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
	partial class CdaAdditionalInformationForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
      if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		public AKUZ.Client.CustomControls.CDADeleteButton PaymentButtonDelete;
    public AKUZ.Client.CustomControls.CDAAddButton PaymentButtonAdd;
    public Label PSIlabel;
    public Label RIlabel;
    public CDADeleteButton RouteInfoDeleteButton;
    public CDAAddButton RouteInfoAddButton;
    public Label DIlabel;
    public CDADeleteButton DocumentedEventDeleteButton;
    public CDAAddButton DocumentedEventAddButton;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaAdditionalInformationForm));
      this.PaymentButtonDelete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.PaymentButtonAdd = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      this.PSIlabel = new System.Windows.Forms.Label();
      this.RIlabel = new System.Windows.Forms.Label();
      this.RouteInfoDeleteButton = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.RouteInfoAddButton = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      this.DIlabel = new System.Windows.Forms.Label();
      this.DocumentedEventDeleteButton = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.DocumentedEventAddButton = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // PaymentButtonDelete
      // 
      this.PaymentButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PaymentButtonDelete.BackColor = System.Drawing.Color.White;
      this.PaymentButtonDelete.CornerRadius = 1;
      this.PaymentButtonDelete.Enabled = false;
      this.PaymentButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("PaymentButtonDelete.Image")));
      this.PaymentButtonDelete.Location = new System.Drawing.Point(506, 55);
      this.PaymentButtonDelete.Name = "PaymentButtonDelete";
      this.PaymentButtonDelete.Size = new System.Drawing.Size(30, 23);
      this.PaymentButtonDelete.TabIndex = 3;
      this.PaymentButtonDelete.Text = " ";
      this.PaymentButtonDelete.Click += new System.EventHandler(this.PaymentDelete_Click);
      // 
      // PaymentButtonAdd
      // 
      this.PaymentButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PaymentButtonAdd.BackColor = System.Drawing.Color.White;
      this.PaymentButtonAdd.CornerRadius = 1;
      this.PaymentButtonAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.PaymentButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.PaymentButtonAdd.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.PaymentButtonAdd.Location = new System.Drawing.Point(425, 55);
      this.PaymentButtonAdd.Name = "PaymentButtonAdd";
      this.PaymentButtonAdd.Size = new System.Drawing.Size(75, 23);
      this.PaymentButtonAdd.TabIndex = 2;
      this.PaymentButtonAdd.Tag = "";
      this.PaymentButtonAdd.Text = "Добавить";
      this.PaymentButtonAdd.Click += new System.EventHandler(this.PaymentAdd_Click);
      // 
      // PSIlabel
      // 
      this.PSIlabel.AutoSize = true;
      this.PSIlabel.BackColor = System.Drawing.Color.Transparent;
      this.PSIlabel.Location = new System.Drawing.Point(3, 60);
      this.PSIlabel.Name = "PSIlabel";
      this.PSIlabel.Size = new System.Drawing.Size(208, 13);
      this.PSIlabel.TabIndex = 10;
      this.PSIlabel.Text = "СВЕДЕНИЯ ОБ ИСТОЧНИКЕ ОПЛАТЫ";
      // 
      // RIlabel
      // 
      this.RIlabel.AutoSize = true;
      this.RIlabel.BackColor = System.Drawing.Color.Transparent;
      this.RIlabel.Location = new System.Drawing.Point(3, 89);
      this.RIlabel.Name = "RIlabel";
      this.RIlabel.Size = new System.Drawing.Size(165, 13);
      this.RIlabel.TabIndex = 13;
      this.RIlabel.Text = "СВЕДЕНИЯ О НАПРАВЛЕНИИ";
      // 
      // RouteInfoDeleteButton
      // 
      this.RouteInfoDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.RouteInfoDeleteButton.BackColor = System.Drawing.Color.White;
      this.RouteInfoDeleteButton.CornerRadius = 1;
      this.RouteInfoDeleteButton.Enabled = false;
      this.RouteInfoDeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("RouteInfoDeleteButton.Image")));
      this.RouteInfoDeleteButton.Location = new System.Drawing.Point(506, 84);
      this.RouteInfoDeleteButton.Name = "RouteInfoDeleteButton";
      this.RouteInfoDeleteButton.Size = new System.Drawing.Size(30, 23);
      this.RouteInfoDeleteButton.TabIndex = 5;
      this.RouteInfoDeleteButton.Text = " ";
      this.RouteInfoDeleteButton.Click += new System.EventHandler(this.RouteInfoDeleteButton_Click);
      // 
      // RouteInfoAddButton
      // 
      this.RouteInfoAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.RouteInfoAddButton.BackColor = System.Drawing.Color.White;
      this.RouteInfoAddButton.CornerRadius = 1;
      this.RouteInfoAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.RouteInfoAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.RouteInfoAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.RouteInfoAddButton.Location = new System.Drawing.Point(425, 84);
      this.RouteInfoAddButton.Name = "RouteInfoAddButton";
      this.RouteInfoAddButton.Size = new System.Drawing.Size(75, 23);
      this.RouteInfoAddButton.TabIndex = 4;
      this.RouteInfoAddButton.Tag = "";
      this.RouteInfoAddButton.Text = "Добавить";
      this.RouteInfoAddButton.Click += new System.EventHandler(this.RouteInfoAddButton_Click);
      // 
      // DIlabel
      // 
      this.DIlabel.AutoSize = true;
      this.DIlabel.BackColor = System.Drawing.Color.Transparent;
      this.DIlabel.Location = new System.Drawing.Point(3, 118);
      this.DIlabel.Name = "DIlabel";
      this.DIlabel.Size = new System.Drawing.Size(259, 13);
      this.DIlabel.TabIndex = 20;
      this.DIlabel.Text = "СВЕДЕНИЯ О ДОКУМЕНТИРУЕМОМ СОБЫТИИ";
      // 
      // DocumentedEventDeleteButton
      // 
      this.DocumentedEventDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.DocumentedEventDeleteButton.BackColor = System.Drawing.Color.White;
      this.DocumentedEventDeleteButton.CornerRadius = 1;
      this.DocumentedEventDeleteButton.Enabled = false;
      this.DocumentedEventDeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("DocumentedEventDeleteButton.Image")));
      this.DocumentedEventDeleteButton.Location = new System.Drawing.Point(506, 113);
      this.DocumentedEventDeleteButton.Name = "DocumentedEventDeleteButton";
      this.DocumentedEventDeleteButton.Size = new System.Drawing.Size(30, 23);
      this.DocumentedEventDeleteButton.TabIndex = 7;
      this.DocumentedEventDeleteButton.Text = " ";
      this.DocumentedEventDeleteButton.Click += new System.EventHandler(this.DocumentedEventDeleteButton_Click);
      // 
      // DocumentedEventAddButton
      // 
      this.DocumentedEventAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.DocumentedEventAddButton.BackColor = System.Drawing.Color.White;
      this.DocumentedEventAddButton.CornerRadius = 1;
      this.DocumentedEventAddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.DocumentedEventAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.DocumentedEventAddButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.DocumentedEventAddButton.Location = new System.Drawing.Point(425, 113);
      this.DocumentedEventAddButton.Name = "DocumentedEventAddButton";
      this.DocumentedEventAddButton.Size = new System.Drawing.Size(75, 23);
      this.DocumentedEventAddButton.TabIndex = 6;
      this.DocumentedEventAddButton.Tag = "";
      this.DocumentedEventAddButton.Text = "Добавить";
      this.DocumentedEventAddButton.Click += new System.EventHandler(this.DocumentedEventAddButton_Click);
      // 
      // CdaAdditionalInformationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.DIlabel);
      this.Controls.Add(this.DocumentedEventDeleteButton);
      this.Controls.Add(this.DocumentedEventAddButton);
      this.Controls.Add(this.RIlabel);
      this.Controls.Add(this.RouteInfoDeleteButton);
      this.Controls.Add(this.RouteInfoAddButton);
      this.Controls.Add(this.PSIlabel);
      this.Controls.Add(this.PaymentButtonDelete);
      this.Controls.Add(this.PaymentButtonAdd);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(539, 147);
      this.MinimumSize = new System.Drawing.Size(539, 147);
      this.Name = "CdaAdditionalInformationForm";
      this.Size = new System.Drawing.Size(539, 147);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
	}
		#endregion
}
