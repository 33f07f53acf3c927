namespace AKUZ.Client
{
    partial class CovidRegistryStageFpdForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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
            this.mainMKBCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.mainLabel = new System.Windows.Forms.Label();
            this.mainDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComplicationsLabel = new System.Windows.Forms.Label();
            this.ComplicationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AccompaniesLabel = new System.Windows.Forms.Label();
            this.AccompaniesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FilesLabel = new System.Windows.Forms.Label();
            this.FilesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelComplicationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddAccompanyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelAccompanyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelFileLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMKBCodeLinkBox
            // 
            this.mainMKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mainMKBCodeLinkBox.EnteredText = "";
            this.mainMKBCodeLinkBox.Location = new System.Drawing.Point(117, 5);
            this.mainMKBCodeLinkBox.Name = "mainMKBCodeLinkBox";
            this.mainMKBCodeLinkBox.Size = new System.Drawing.Size(120, 20);
            this.mainMKBCodeLinkBox.TabIndex = 13;
            // 
            // mainLabel
            // 
            this.mainLabel.AutoSize = true;
            this.mainLabel.Location = new System.Drawing.Point(11, 8);
            this.mainLabel.Name = "mainLabel";
            this.mainLabel.Size = new System.Drawing.Size(104, 13);
            this.mainLabel.TabIndex = 15;
            this.mainLabel.Text = "Основной диагноз:";
            // 
            // mainDbcTextBox
            // 
            this.mainDbcTextBox.ForceReadOnly = true;
            this.mainDbcTextBox.Location = new System.Drawing.Point(117, 30);
            this.mainDbcTextBox.Multiline = true;
            this.mainDbcTextBox.Name = "mainDbcTextBox";
            this.mainDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mainDbcTextBox.Size = new System.Drawing.Size(361, 63);
            this.mainDbcTextBox.TabIndex = 14;
            // 
            // ComplicationsLabel
            // 
            this.ComplicationsLabel.Location = new System.Drawing.Point(11, 119);
            this.ComplicationsLabel.Name = "ComplicationsLabel";
            this.ComplicationsLabel.Size = new System.Drawing.Size(98, 48);
            this.ComplicationsLabel.TabIndex = 20;
            this.ComplicationsLabel.Text = "Осложнения основного заболевания:";
            // 
            // ComplicationsDbcListView2
            // 
            this.ComplicationsDbcListView2.ForceReadOnly = false;
            this.ComplicationsDbcListView2.FullRowSelect = true;
            this.ComplicationsDbcListView2.GridLines = true;
            this.ComplicationsDbcListView2.HideSelection = false;
            this.ComplicationsDbcListView2.Location = new System.Drawing.Point(117, 115);
            this.ComplicationsDbcListView2.Name = "ComplicationsDbcListView2";
            this.ComplicationsDbcListView2.OwnerDraw = true;
            this.ComplicationsDbcListView2.SelectedObject = null;
            this.ComplicationsDbcListView2.ShowItemToolTips = true;
            this.ComplicationsDbcListView2.Size = new System.Drawing.Size(361, 102);
            this.ComplicationsDbcListView2.StyleType = null;
            this.ComplicationsDbcListView2.TabIndex = 18;
            this.ComplicationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ComplicationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ComplicationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ComplicationsDbcListView2_OnAdd);
            // 
            // AccompaniesLabel
            // 
            this.AccompaniesLabel.Location = new System.Drawing.Point(11, 242);
            this.AccompaniesLabel.Name = "AccompaniesLabel";
            this.AccompaniesLabel.Size = new System.Drawing.Size(98, 32);
            this.AccompaniesLabel.TabIndex = 25;
            this.AccompaniesLabel.Text = "Cопутствующие заболевания:";
            // 
            // AccompaniesDbcListView2
            // 
            this.AccompaniesDbcListView2.ForceReadOnly = false;
            this.AccompaniesDbcListView2.FullRowSelect = true;
            this.AccompaniesDbcListView2.GridLines = true;
            this.AccompaniesDbcListView2.HideSelection = false;
            this.AccompaniesDbcListView2.Location = new System.Drawing.Point(117, 240);
            this.AccompaniesDbcListView2.Name = "AccompaniesDbcListView2";
            this.AccompaniesDbcListView2.OwnerDraw = true;
            this.AccompaniesDbcListView2.SelectedObject = null;
            this.AccompaniesDbcListView2.ShowItemToolTips = true;
            this.AccompaniesDbcListView2.Size = new System.Drawing.Size(361, 103);
            this.AccompaniesDbcListView2.StyleType = null;
            this.AccompaniesDbcListView2.TabIndex = 22;
            this.AccompaniesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AccompaniesDbcListView2.View = System.Windows.Forms.View.Details;
            this.AccompaniesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AccompaniesDbcListView2_OnAdd);
            // 
            // FilesLabel
            // 
            this.FilesLabel.Location = new System.Drawing.Point(11, 369);
            this.FilesLabel.Name = "FilesLabel";
            this.FilesLabel.Size = new System.Drawing.Size(98, 108);
            this.FilesLabel.TabIndex = 27;
            this.FilesLabel.Text = "Скан-копия первой части протокола патологоанатомического или судебно-медицинского" +
                " исследования:";
            // 
            // FilesDbcListView2
            // 
            this.FilesDbcListView2.ForceReadOnly = false;
            this.FilesDbcListView2.FullRowSelect = true;
            this.FilesDbcListView2.GridLines = true;
            this.FilesDbcListView2.HideSelection = false;
            this.FilesDbcListView2.Location = new System.Drawing.Point(117, 366);
            this.FilesDbcListView2.Name = "FilesDbcListView2";
            this.FilesDbcListView2.OwnerDraw = true;
            this.FilesDbcListView2.SelectedObject = null;
            this.FilesDbcListView2.ShowItemToolTips = true;
            this.FilesDbcListView2.Size = new System.Drawing.Size(361, 103);
            this.FilesDbcListView2.StyleType = null;
            this.FilesDbcListView2.TabIndex = 26;
            this.FilesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FilesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // AddComplicationLinkLabel
            // 
            this.AddComplicationLinkLabel.AutoSize = true;
            this.AddComplicationLinkLabel.Location = new System.Drawing.Point(366, 99);
            this.AddComplicationLinkLabel.Name = "AddComplicationLinkLabel";
            this.AddComplicationLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddComplicationLinkLabel.TabIndex = 16;
            this.AddComplicationLinkLabel.TabStop = true;
            this.AddComplicationLinkLabel.Text = "Добавить";
            // 
            // DelComplicationLinkLabel
            // 
            this.DelComplicationLinkLabel.AutoSize = true;
            this.DelComplicationLinkLabel.Location = new System.Drawing.Point(427, 99);
            this.DelComplicationLinkLabel.Name = "DelComplicationLinkLabel";
            this.DelComplicationLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelComplicationLinkLabel.TabIndex = 17;
            this.DelComplicationLinkLabel.TabStop = true;
            this.DelComplicationLinkLabel.Text = "Удалить";
            // 
            // AddAccompanyLinkLabel
            // 
            this.AddAccompanyLinkLabel.AutoSize = true;
            this.AddAccompanyLinkLabel.Location = new System.Drawing.Point(366, 224);
            this.AddAccompanyLinkLabel.Name = "AddAccompanyLinkLabel";
            this.AddAccompanyLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddAccompanyLinkLabel.TabIndex = 19;
            this.AddAccompanyLinkLabel.TabStop = true;
            this.AddAccompanyLinkLabel.Text = "Добавить";
            // 
            // DelAccompanyLinkLabel
            // 
            this.DelAccompanyLinkLabel.AutoSize = true;
            this.DelAccompanyLinkLabel.Location = new System.Drawing.Point(427, 224);
            this.DelAccompanyLinkLabel.Name = "DelAccompanyLinkLabel";
            this.DelAccompanyLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelAccompanyLinkLabel.TabIndex = 21;
            this.DelAccompanyLinkLabel.TabStop = true;
            this.DelAccompanyLinkLabel.Text = "Удалить";
            // 
            // AddFileLinkLabel
            // 
            this.AddFileLinkLabel.AutoSize = true;
            this.AddFileLinkLabel.Location = new System.Drawing.Point(366, 350);
            this.AddFileLinkLabel.Name = "AddFileLinkLabel";
            this.AddFileLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddFileLinkLabel.TabIndex = 23;
            this.AddFileLinkLabel.TabStop = true;
            this.AddFileLinkLabel.Text = "Добавить";
            // 
            // DelFileLinkLabel
            // 
            this.DelFileLinkLabel.AutoSize = true;
            this.DelFileLinkLabel.Location = new System.Drawing.Point(427, 350);
            this.DelFileLinkLabel.Name = "DelFileLinkLabel";
            this.DelFileLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelFileLinkLabel.TabIndex = 24;
            this.DelFileLinkLabel.TabStop = true;
            this.DelFileLinkLabel.Text = "Удалить";
            // 
            // CovidRegistryStageFpdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainMKBCodeLinkBox);
            this.Controls.Add(this.mainDbcTextBox);
            this.Controls.Add(this.ComplicationsLabel);
            this.Controls.Add(this.ComplicationsDbcListView2);
            this.Controls.Add(this.AccompaniesLabel);
            this.Controls.Add(this.AccompaniesDbcListView2);
            this.Controls.Add(this.FilesLabel);
            this.Controls.Add(this.FilesDbcListView2);
            this.Controls.Add(this.AddComplicationLinkLabel);
            this.Controls.Add(this.DelComplicationLinkLabel);
            this.Controls.Add(this.AddAccompanyLinkLabel);
            this.Controls.Add(this.DelAccompanyLinkLabel);
            this.Controls.Add(this.AddFileLinkLabel);
            this.Controls.Add(this.DelFileLinkLabel);
            this.Controls.Add(this.mainLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(487, 476);
            this.MinimumSize = new System.Drawing.Size(487, 476);
            this.Name = "CovidRegistryStageFpdForm";
            this.Size = new System.Drawing.Size(487, 476);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private PriteTra.UI.MKBCodeLinkBox mainMKBCodeLinkBox;
        private System.Windows.Forms.Label mainLabel;
        private PriteTra.UI.DbcTextBox mainDbcTextBox;
        private System.Windows.Forms.Label ComplicationsLabel;
        private PriteTra.UI.DbcListView2 ComplicationsDbcListView2;
        private System.Windows.Forms.Label AccompaniesLabel;
        private PriteTra.UI.DbcListView2 AccompaniesDbcListView2;
        private System.Windows.Forms.Label FilesLabel;
        private PriteTra.UI.DbcListView2 FilesDbcListView2;
        private System.Windows.Forms.LinkLabel AddComplicationLinkLabel;
        private System.Windows.Forms.LinkLabel DelComplicationLinkLabel;
        private System.Windows.Forms.LinkLabel AddAccompanyLinkLabel;
        private System.Windows.Forms.LinkLabel DelAccompanyLinkLabel;
        private System.Windows.Forms.LinkLabel AddFileLinkLabel;
        private System.Windows.Forms.LinkLabel DelFileLinkLabel;
    }
}
