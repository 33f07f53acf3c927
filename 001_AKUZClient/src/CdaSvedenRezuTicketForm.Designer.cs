using PriteTra.UI;
using static VCLib.Client.VCLibDataForm;
namespace AKUZ.Client
{
    partial class CdaSvedenRezuTicketForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            this.KodOperVmeshatLabel = new System.Windows.Forms.Label();
            this.KodOperVmeshatVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PrimechanieLabel = new System.Windows.Forms.Label();
            this.PrimechanieDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DataProvedOperVmeshatVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VremyaProvedOperVmeshatVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DataOkonchOperVmeshatVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VremyaOkonchOperVmeshatVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RezuljtOperVmeshatLabel = new System.Windows.Forms.Label();
            this.RezuljtOperVmeshatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // KodOperVmeshatLabel
            // 
            this.KodOperVmeshatLabel.AutoSize = true;
            this.KodOperVmeshatLabel.BackColor = System.Drawing.Color.Transparent;
            this.KodOperVmeshatLabel.Location = new System.Drawing.Point(12, 10);
            this.KodOperVmeshatLabel.Name = "KodOperVmeshatLabel";
            this.KodOperVmeshatLabel.Size = new System.Drawing.Size(185, 13);
            this.KodOperVmeshatLabel.TabIndex = 0;
            this.KodOperVmeshatLabel.Text = "Код оперативного вмешательства:";
            // 
            // KodOperVmeshatVCLibLinkBox
            // 
            this.KodOperVmeshatVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.KodOperVmeshatVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KodOperVmeshatVCLibLinkBox.EnteredText = "";
            this.KodOperVmeshatVCLibLinkBox.Location = new System.Drawing.Point(214, 10);
            this.KodOperVmeshatVCLibLinkBox.Name = "KodOperVmeshatVCLibLinkBox";
            this.KodOperVmeshatVCLibLinkBox.Size = new System.Drawing.Size(286, 20);
            this.KodOperVmeshatVCLibLinkBox.TabIndex = 1;
            // 
            // PrimechanieLabel
            // 
            this.PrimechanieLabel.AutoSize = true;
            this.PrimechanieLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrimechanieLabel.Location = new System.Drawing.Point(12, 35);
            this.PrimechanieLabel.Name = "PrimechanieLabel";
            this.PrimechanieLabel.Size = new System.Drawing.Size(73, 13);
            this.PrimechanieLabel.TabIndex = 2;
            this.PrimechanieLabel.Text = "Примечание:";
            // 
            // PrimechanieDbcTextBox
            // 
            this.PrimechanieDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PrimechanieDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PrimechanieDbcTextBox.Location = new System.Drawing.Point(214, 35);
            this.PrimechanieDbcTextBox.Name = "PrimechanieDbcTextBox";
            this.PrimechanieDbcTextBox.Size = new System.Drawing.Size(286, 20);
            this.PrimechanieDbcTextBox.TabIndex = 3;
            // 
            // DataProvedOperVmeshatVCLibDateBox
            // 
            this.DataProvedOperVmeshatVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataProvedOperVmeshatVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataProvedOperVmeshatVCLibDateBox.Location = new System.Drawing.Point(40, 21);
            this.DataProvedOperVmeshatVCLibDateBox.Name = "DataProvedOperVmeshatVCLibDateBox";
            this.DataProvedOperVmeshatVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DataProvedOperVmeshatVCLibDateBox.TabIndex = 5;
            // 
            // VremyaProvedOperVmeshatVCLibDateBox
            // 
            this.VremyaProvedOperVmeshatVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VremyaProvedOperVmeshatVCLibDateBox.ButtonVisible = false;
            this.VremyaProvedOperVmeshatVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VremyaProvedOperVmeshatVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VremyaProvedOperVmeshatVCLibDateBox.Location = new System.Drawing.Point(166, 21);
            this.VremyaProvedOperVmeshatVCLibDateBox.Name = "VremyaProvedOperVmeshatVCLibDateBox";
            this.VremyaProvedOperVmeshatVCLibDateBox.Size = new System.Drawing.Size(65, 20);
            this.VremyaProvedOperVmeshatVCLibDateBox.TabIndex = 7;
            // 
            // DataOkonchOperVmeshatVCLibDateBox
            // 
            this.DataOkonchOperVmeshatVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataOkonchOperVmeshatVCLibDateBox.EditTextInShortDateFromat = true;
            this.DataOkonchOperVmeshatVCLibDateBox.Location = new System.Drawing.Point(289, 21);
            this.DataOkonchOperVmeshatVCLibDateBox.Name = "DataOkonchOperVmeshatVCLibDateBox";
            this.DataOkonchOperVmeshatVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DataOkonchOperVmeshatVCLibDateBox.TabIndex = 9;
            // 
            // VremyaOkonchOperVmeshatVCLibDateBox
            // 
            this.VremyaOkonchOperVmeshatVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VremyaOkonchOperVmeshatVCLibDateBox.ButtonVisible = false;
            this.VremyaOkonchOperVmeshatVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VremyaOkonchOperVmeshatVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VremyaOkonchOperVmeshatVCLibDateBox.Location = new System.Drawing.Point(415, 21);
            this.VremyaOkonchOperVmeshatVCLibDateBox.Name = "VremyaOkonchOperVmeshatVCLibDateBox";
            this.VremyaOkonchOperVmeshatVCLibDateBox.Size = new System.Drawing.Size(80, 20);
            this.VremyaOkonchOperVmeshatVCLibDateBox.TabIndex = 11;
            // 
            // RezuljtOperVmeshatLabel
            // 
            this.RezuljtOperVmeshatLabel.AutoSize = true;
            this.RezuljtOperVmeshatLabel.BackColor = System.Drawing.Color.Transparent;
            this.RezuljtOperVmeshatLabel.Location = new System.Drawing.Point(12, 125);
            this.RezuljtOperVmeshatLabel.Name = "RezuljtOperVmeshatLabel";
            this.RezuljtOperVmeshatLabel.Size = new System.Drawing.Size(218, 13);
            this.RezuljtOperVmeshatLabel.TabIndex = 12;
            this.RezuljtOperVmeshatLabel.Text = "Результат оперативного вмешательства:";
            // 
            // RezuljtOperVmeshatDbcTextBox
            // 
            this.RezuljtOperVmeshatDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RezuljtOperVmeshatDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RezuljtOperVmeshatDbcTextBox.Location = new System.Drawing.Point(250, 122);
            this.RezuljtOperVmeshatDbcTextBox.Name = "RezuljtOperVmeshatDbcTextBox";
            this.RezuljtOperVmeshatDbcTextBox.Size = new System.Drawing.Size(250, 20);
            this.RezuljtOperVmeshatDbcTextBox.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DataProvedOperVmeshatVCLibDateBox);
            this.groupBox1.Controls.Add(this.VremyaProvedOperVmeshatVCLibDateBox);
            this.groupBox1.Controls.Add(this.DataOkonchOperVmeshatVCLibDateBox);
            this.groupBox1.Controls.Add(this.VremyaOkonchOperVmeshatVCLibDateBox);
            this.groupBox1.Location = new System.Drawing.Point(5, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(503, 55);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Дата и время оперативного вмешательства:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(257, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "до:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "от:";
            // 
            // CdaSvedenRezuTicketForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.KodOperVmeshatLabel);
            this.Controls.Add(this.KodOperVmeshatVCLibLinkBox);
            this.Controls.Add(this.PrimechanieLabel);
            this.Controls.Add(this.PrimechanieDbcTextBox);
            this.Controls.Add(this.RezuljtOperVmeshatLabel);
            this.Controls.Add(this.RezuljtOperVmeshatDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSvedenRezuTicketForm";
            this.Size = new System.Drawing.Size(513, 159);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private VCLibLinkBox KodOperVmeshatVCLibLinkBox;
        private DbcTextBox PrimechanieDbcTextBox;
        private VCLibDateBox DataProvedOperVmeshatVCLibDateBox;
        private VCLibDateBox VremyaProvedOperVmeshatVCLibDateBox;
        private VCLibDateBox DataOkonchOperVmeshatVCLibDateBox;
        private VCLibDateBox VremyaOkonchOperVmeshatVCLibDateBox;
        private DbcTextBox RezuljtOperVmeshatDbcTextBox;
        private System.Windows.Forms.Label KodOperVmeshatLabel;
        private System.Windows.Forms.Label PrimechanieLabel;
        private System.Windows.Forms.Label RezuljtOperVmeshatLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
       
    }
}
