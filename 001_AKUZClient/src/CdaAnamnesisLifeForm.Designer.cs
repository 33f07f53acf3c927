using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.CustomControls;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
	public partial class CdaAnamnesisLifeForm
	{
		#region Designer

		private IContainer components = null;

		private PriteTra.UI.DbcTextBox AnamnesisLifeTextDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
		private Label AnamnesisLifeTextLabel;
		private Label EhrRus4hr8gh5s7jLabel;
		private Label CdaEpidemAnamnesisLabel;
		private CDADeleteButton button1Delete;
		private CDAAddButton button1Add;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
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
            this.AnamnesisLifeTextLabel = new System.Windows.Forms.Label();
            this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
            this.CdaEpidemAnamnesisLabel = new System.Windows.Forms.Label();
            this.AnamnesisLifeTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnamnesisLifeTextLabel
            // 
            this.AnamnesisLifeTextLabel.AutoSize = true;
            this.AnamnesisLifeTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnesisLifeTextLabel.Location = new System.Drawing.Point(12, 10);
            this.AnamnesisLifeTextLabel.Name = "AnamnesisLifeTextLabel";
            this.AnamnesisLifeTextLabel.Size = new System.Drawing.Size(87, 13);
            this.AnamnesisLifeTextLabel.TabIndex = 4;
            this.AnamnesisLifeTextLabel.Text = "Анамнез жизни";
            // 
            // EhrRus4hr8gh5s7jLabel
            // 
            this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
            this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(12, 99);
            this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
            this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(373, 13);
            this.EhrRus4hr8gh5s7jLabel.TabIndex = 6;
            this.EhrRus4hr8gh5s7jLabel.Text = "Трансплантология. Группа крови и резус-фактор доноров, реципиентов";
            // 
            // CdaEpidemAnamnesisLabel
            // 
            this.CdaEpidemAnamnesisLabel.AutoSize = true;
            this.CdaEpidemAnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaEpidemAnamnesisLabel.Location = new System.Drawing.Point(12, 145);
            this.CdaEpidemAnamnesisLabel.Name = "CdaEpidemAnamnesisLabel";
            this.CdaEpidemAnamnesisLabel.Size = new System.Drawing.Size(163, 13);
            this.CdaEpidemAnamnesisLabel.TabIndex = 8;
            this.CdaEpidemAnamnesisLabel.Text = "Эпидемиологический анамнез";
            // 
            // AnamnesisLifeTextDbcTextBox
            // 
            this.AnamnesisLifeTextDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AnamnesisLifeTextDbcTextBox.Location = new System.Drawing.Point(15, 28);
            this.AnamnesisLifeTextDbcTextBox.Multiline = true;
            this.AnamnesisLifeTextDbcTextBox.Name = "AnamnesisLifeTextDbcTextBox";
            this.AnamnesisLifeTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AnamnesisLifeTextDbcTextBox.Size = new System.Drawing.Size(464, 65);
            this.AnamnesisLifeTextDbcTextBox.TabIndex = 5;
            // 
            // EhrRus4hr8gh5s7jVCLibLinkBox
            // 
            this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(15, 116);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
            this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(464, 20);
            this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 7;
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(262, 142);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 80;
            this.button1Delete.Tag = "";
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(181, 142);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 79;
            this.button1Add.Tag = "";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // CdaAnamnesisLifeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.button1Delete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.AnamnesisLifeTextLabel);
            this.Controls.Add(this.AnamnesisLifeTextDbcTextBox);
            this.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
            this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
            this.Controls.Add(this.CdaEpidemAnamnesisLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(492, 171);
            this.MinimumSize = new System.Drawing.Size(492, 171);
            this.Name = "CdaAnamnesisLifeForm";
            this.Size = new System.Drawing.Size(492, 171);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
