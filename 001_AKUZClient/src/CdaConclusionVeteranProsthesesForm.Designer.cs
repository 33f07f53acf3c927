using PriteTra.Expression;
namespace AKUZ.Client
{
	partial class CdaConclusionVeteranProsthesesForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.components = new System.ComponentModel.Container();
         this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
         this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
         this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
         this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
         this.label5 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
         this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
         this.splitContainer1.Panel2.SuspendLayout();
         this.splitContainer1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // label13
         // 
         this.label13.Size = new System.Drawing.Size(511, 39);
         this.label13.Text = "Заключение врачебной комиссии медицинской организации о нуждаемости ветерана в обе" +
    "спечении протезами";
         // 
         // splitContainer1.Panel2
         // 
         this.splitContainer1.Panel2.Controls.Add(this.button2Add);
         this.splitContainer1.Panel2.Controls.Add(this.button3Add);
         this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
         this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
         this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
         this.splitContainer1.Panel2.Controls.Add(this.button1Add);
         this.splitContainer1.Panel2.Controls.Add(this.label5);
         this.splitContainer1.Panel2.Controls.Add(this.label3);
         this.splitContainer1.Panel2.Controls.Add(this.label1);
         // 
         // button2Add
         // 
         this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.button2Add.BackColor = System.Drawing.Color.White;
         this.button2Add.CornerRadius = 1;
         this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
         this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
         this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
         this.button2Add.Location = new System.Drawing.Point(393, 189);
         this.button2Add.Name = "button2Add";
         this.button2Add.Size = new System.Drawing.Size(75, 23);
         this.button2Add.TabIndex = 6;
         this.button2Add.Tag = "CDA_SECTION_VETERAN_BENEFITS";
         this.button2Add.Text = "Добавить";
         this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
         // 
         // button3Add
         // 
         this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.button3Add.BackColor = System.Drawing.Color.White;
         this.button3Add.CornerRadius = 1;
         this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
         this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
         this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
         this.button3Add.Location = new System.Drawing.Point(393, 218);
         this.button3Add.Name = "button3Add";
         this.button3Add.Size = new System.Drawing.Size(75, 23);
         this.button3Add.TabIndex = 7;
         this.button3Add.Tag = "CDA_VETERAN_LINKDOCS";
         this.button3Add.Text = "Добавить";
         this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
         // 
         // button1Delete
         // 
         this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.button1Delete.BackColor = System.Drawing.Color.White;
         this.button1Delete.CornerRadius = 1;
         this.button1Delete.Enabled = false;
         this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
         this.button1Delete.Location = new System.Drawing.Point(474, 160);
         this.button1Delete.Name = "button1Delete";
         this.button1Delete.Size = new System.Drawing.Size(30, 23);
         this.button1Delete.TabIndex = 76;
         this.button1Delete.Text = " ";
         this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
         // 
         // button1Add
         // 
         this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.button1Add.BackColor = System.Drawing.Color.White;
         this.button1Add.CornerRadius = 1;
         this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
         this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
         this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
         this.button1Add.Location = new System.Drawing.Point(393, 160);
         this.button1Add.Name = "button1Add";
         this.button1Add.Size = new System.Drawing.Size(75, 23);
         this.button1Add.TabIndex = 5;
         this.button1Add.Tag = "CDA_SECTION_DOCUMENT_INFORMATION";
         this.button1Add.Text = "Добавить";
         this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.BackColor = System.Drawing.Color.Transparent;
         this.label5.Location = new System.Drawing.Point(12, 223);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(152, 13);
         this.label5.TabIndex = 70;
         this.label5.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.BackColor = System.Drawing.Color.Transparent;
         this.label3.Location = new System.Drawing.Point(12, 194);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(53, 13);
         this.label3.TabIndex = 69;
         this.label3.Text = "ЛЬГОТЫ";
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Location = new System.Drawing.Point(12, 165);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(152, 13);
         this.label1.TabIndex = 68;
         this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
         // 
         // button2Delete
         // 
         this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.button2Delete.BackColor = System.Drawing.Color.White;
         this.button2Delete.CornerRadius = 1;
         this.button2Delete.Enabled = false;
         this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
         this.button2Delete.Location = new System.Drawing.Point(474, 189);
         this.button2Delete.Name = "button2Delete";
         this.button2Delete.Size = new System.Drawing.Size(30, 23);
         this.button2Delete.TabIndex = 76;
         this.button2Delete.Text = " ";
         this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
         // 
         // button3Delete
         // 
         this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.button3Delete.BackColor = System.Drawing.Color.White;
         this.button3Delete.CornerRadius = 1;
         this.button3Delete.Enabled = false;
         this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
         this.button3Delete.Location = new System.Drawing.Point(474, 218);
         this.button3Delete.Name = "button3Delete";
         this.button3Delete.Size = new System.Drawing.Size(30, 23);
         this.button3Delete.TabIndex = 76;
         this.button3Delete.Text = " ";
         this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
         // 
         // CdaConclusionVeteranProsthesesForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.FetchMode = PriteTra.UI.FetchMode.Default;
         this.Name = "CdaConclusionVeteranProsthesesForm";
         this.splitContainer1.Panel2.ResumeLayout(false);
         this.splitContainer1.Panel2.PerformLayout();
         this.splitContainer1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

		}

		#endregion

	   private CustomControls.CDAAddButton button2Add;
	   private CustomControls.CDAAddButton button3Add;
	   private CustomControls.CDADeleteButton button1Delete;
	   private CustomControls.CDAAddButton button1Add;
	   private System.Windows.Forms.Label label5;
	   private System.Windows.Forms.Label label3;
	   private System.Windows.Forms.Label label1;
	   private CustomControls.CDADeleteButton button3Delete;
	   private CustomControls.CDADeleteButton button2Delete;
   }
}
