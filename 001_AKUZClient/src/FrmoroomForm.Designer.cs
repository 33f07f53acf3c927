namespace AKUZ.Client
{
    partial class FrmoroomForm
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OIDLabel = new System.Windows.Forms.Label();
            this.FrmoDepartRegLabel = new System.Windows.Forms.Label();
            this.FrmoDepartRegVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.subdivisionIdVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FrmohealthCareProfileDbcListView = new PriteTra.UI.DbcListView2();
            this.FrmoservicesDbcListView = new PriteTra.UI.DbcListView2();
            this.label4 = new System.Windows.Forms.Label();
            this.FrmobuildingsDbcListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OIDDbcTextBox
            // 
            this.OIDDbcTextBox.Location = new System.Drawing.Point(332, 6);
            this.OIDDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.OIDDbcTextBox.Name = "OIDDbcTextBox";
            this.OIDDbcTextBox.Size = new System.Drawing.Size(229, 20);
            this.OIDDbcTextBox.TabIndex = 1;
            // 
            // OIDLabel
            // 
            this.OIDLabel.AutoSize = true;
            this.OIDLabel.Location = new System.Drawing.Point(16, 10);
            this.OIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.OIDLabel.Name = "OIDLabel";
            this.OIDLabel.Size = new System.Drawing.Size(266, 15);
            this.OIDLabel.TabIndex = 0;
            this.OIDLabel.Text = "Идентификатор врачебного  кабинета(OID):";
            // 
            // FrmoDepartRegLabel
            // 
            this.FrmoDepartRegLabel.AutoSize = true;
            this.FrmoDepartRegLabel.Location = new System.Drawing.Point(16, 74);
            this.FrmoDepartRegLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FrmoDepartRegLabel.Name = "FrmoDepartRegLabel";
            this.FrmoDepartRegLabel.Size = new System.Drawing.Size(187, 15);
            this.FrmoDepartRegLabel.TabIndex = 4;
            this.FrmoDepartRegLabel.Text = "Амбулаторное подразделение:";
            // 
            // FrmoDepartRegVCLibLinkBox
            // 
            this.FrmoDepartRegVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoDepartRegVCLibLinkBox.EnteredText = "";
            this.FrmoDepartRegVCLibLinkBox.ForceReadOnly = true;
            this.FrmoDepartRegVCLibLinkBox.Location = new System.Drawing.Point(332, 74);
            this.FrmoDepartRegVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.FrmoDepartRegVCLibLinkBox.Name = "FrmoDepartRegVCLibLinkBox";
            this.FrmoDepartRegVCLibLinkBox.Size = new System.Drawing.Size(371, 24);
            this.FrmoDepartRegVCLibLinkBox.TabIndex = 5;
            // 
            // subdivisionIdVcLibLinkBox
            // 
            this.subdivisionIdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.subdivisionIdVcLibLinkBox.EnteredText = "";
            this.subdivisionIdVcLibLinkBox.Location = new System.Drawing.Point(332, 42);
            this.subdivisionIdVcLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.subdivisionIdVcLibLinkBox.Name = "subdivisionIdVcLibLinkBox";
            this.subdivisionIdVcLibLinkBox.Size = new System.Drawing.Size(371, 24);
            this.subdivisionIdVcLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Описание типа врачебного кабинета:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 108);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Профиль оказания медицинской помощи:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 277);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(316, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Медицинские услуги, оказываемые подразделением:";
            // 
            // FrmohealthCareProfileDbcListView
            // 
            this.FrmohealthCareProfileDbcListView.CanOpenObjects = true;
            this.FrmohealthCareProfileDbcListView.ForceReadOnly = false;
            this.FrmohealthCareProfileDbcListView.FullRowSelect = true;
            this.FrmohealthCareProfileDbcListView.GridLines = true;
            this.FrmohealthCareProfileDbcListView.HideSelection = false;
            this.FrmohealthCareProfileDbcListView.Location = new System.Drawing.Point(20, 130);
            this.FrmohealthCareProfileDbcListView.Margin = new System.Windows.Forms.Padding(4);
            this.FrmohealthCareProfileDbcListView.Name = "FrmohealthCareProfileDbcListView";
            this.FrmohealthCareProfileDbcListView.OwnerDraw = true;
            this.FrmohealthCareProfileDbcListView.SelectedObject = null;
            this.FrmohealthCareProfileDbcListView.ShowItemToolTips = true;
            this.FrmohealthCareProfileDbcListView.Size = new System.Drawing.Size(677, 141);
            this.FrmohealthCareProfileDbcListView.StyleType = null;
            this.FrmohealthCareProfileDbcListView.TabIndex = 7;
            this.FrmohealthCareProfileDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmohealthCareProfileDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // FrmoservicesDbcListView
            // 
            this.FrmoservicesDbcListView.CanOpenObjects = true;
            this.FrmoservicesDbcListView.ForceReadOnly = false;
            this.FrmoservicesDbcListView.FullRowSelect = true;
            this.FrmoservicesDbcListView.GridLines = true;
            this.FrmoservicesDbcListView.HideSelection = false;
            this.FrmoservicesDbcListView.Location = new System.Drawing.Point(19, 296);
            this.FrmoservicesDbcListView.Margin = new System.Windows.Forms.Padding(4);
            this.FrmoservicesDbcListView.Name = "FrmoservicesDbcListView";
            this.FrmoservicesDbcListView.OwnerDraw = true;
            this.FrmoservicesDbcListView.SelectedObject = null;
            this.FrmoservicesDbcListView.ShowItemToolTips = true;
            this.FrmoservicesDbcListView.Size = new System.Drawing.Size(677, 141);
            this.FrmoservicesDbcListView.StyleType = null;
            this.FrmoservicesDbcListView.TabIndex = 9;
            this.FrmoservicesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmoservicesDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 447);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 15);
            this.label4.TabIndex = 10;
            this.label4.Text = "Данные о зданиях врачебных кабинетов :";
            // 
            // FrmobuildingsDbcListView
            // 
            this.FrmobuildingsDbcListView.CanOpenObjects = true;
            this.FrmobuildingsDbcListView.ForceReadOnly = false;
            this.FrmobuildingsDbcListView.FullRowSelect = true;
            this.FrmobuildingsDbcListView.GridLines = true;
            this.FrmobuildingsDbcListView.HideSelection = false;
            this.FrmobuildingsDbcListView.Location = new System.Drawing.Point(20, 466);
            this.FrmobuildingsDbcListView.Margin = new System.Windows.Forms.Padding(4);
            this.FrmobuildingsDbcListView.Name = "FrmobuildingsDbcListView";
            this.FrmobuildingsDbcListView.OwnerDraw = true;
            this.FrmobuildingsDbcListView.SelectedObject = null;
            this.FrmobuildingsDbcListView.ShowItemToolTips = true;
            this.FrmobuildingsDbcListView.Size = new System.Drawing.Size(677, 141);
            this.FrmobuildingsDbcListView.StyleType = null;
            this.FrmobuildingsDbcListView.TabIndex = 11;
            this.FrmobuildingsDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmobuildingsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // FrmoroomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmobuildingsDbcListView);
            this.Controls.Add(this.FrmoservicesDbcListView);
            this.Controls.Add(this.FrmohealthCareProfileDbcListView);
            this.Controls.Add(this.subdivisionIdVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.OIDLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.OIDDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FrmoDepartRegLabel);
            this.Controls.Add(this.FrmoDepartRegVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MinimumSize = new System.Drawing.Size(712, 197);
            this.Name = "FrmoroomForm";
            this.Size = new System.Drawing.Size(724, 631);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox OIDDbcTextBox;
        private PriteTra.UI.VCLibLinkBox FrmoDepartRegVCLibLinkBox;
        private System.Windows.Forms.Label OIDLabel;
        private System.Windows.Forms.Label FrmoDepartRegLabel;
        private PriteTra.UI.VCLibLinkBox subdivisionIdVcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcListView2 FrmohealthCareProfileDbcListView;
        private PriteTra.UI.DbcListView2 FrmoservicesDbcListView;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcListView2 FrmobuildingsDbcListView;
    }
}
