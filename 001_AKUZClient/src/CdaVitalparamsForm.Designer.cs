namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Processes.UI;
    using PriteTra.Processes;
    using PriteTra.UI;
    using PriteTra.Expression;
    using PriteTra.UI.Common;
    using PriteTra.Controls;
    using PriteTra.Controls.ObjectList;
    

    public class CdaVitalparamsForm :
        AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private VCLibDateBox DateVCLibDateBox;
        private DbcTextBox CommentDbcTextBox;
        private DbcListView2 CdaVitalparamConsDispsDbcListView2;
        private Label DateLabel;
        private Label CommentLabel;
        private Label CdaVitalparamConsDispsLabel;
        private VCLibDateBox TimeVcLibDateBox;

        private CDA_VITALPARAMS CdaVitalparams { get { return (CDA_VITALPARAMS)DataObjectAtPath; } }

        public CdaVitalparamsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DateVCLibDateBox.SetDataPath(CDA_VITALPARAMS.siaDate);
            Connect(DateVCLibDateBox);

            TimeVcLibDateBox.SetDataPath(CDA_VITALPARAMS.siaDate);
            Connect(TimeVcLibDateBox);

            CommentDbcTextBox.SetDataPath(CDA_VITALPARAMS.siaComment);
            Connect(CommentDbcTextBox);

            CdaVitalparamConsDispsDbcListView2.SetDataPath(new Path(CDA_VITALPARAMS.sicCdaVitalparamConsDisps));
            Connect(CdaVitalparamConsDispsDbcListView2);
        }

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
            this.DateLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.CdaVitalparamConsDispsLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaVitalparamConsDispsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.TimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // DateLabel
            //
            this.DateLabel.AutoSize = true;
            this.DateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateLabel.Location = new System.Drawing.Point(12, 10);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(95, 13);
            this.DateLabel.TabIndex = 0;
            this.DateLabel.Text = "Дата измерения:";
            //
            // CommentLabel
            //
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 38);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(225, 13);
            this.CommentLabel.TabIndex = 2;
            this.CommentLabel.Text = "Комментарии врача к собранным данным:";
            //
            // CdaVitalparamConsDispsLabel
            //
            this.CdaVitalparamConsDispsLabel.AutoSize = true;
            this.CdaVitalparamConsDispsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalparamConsDispsLabel.Location = new System.Drawing.Point(12, 85);
            this.CdaVitalparamConsDispsLabel.Name = "CdaVitalparamConsDispsLabel";
            this.CdaVitalparamConsDispsLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaVitalparamConsDispsLabel.TabIndex = 6;
            this.CdaVitalparamConsDispsLabel.Text = "Витальные параметры:";
            //
            // DateVCLibDateBox
            //
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(250, 10);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            //
            // CommentDbcTextBox
            //
            this.CommentDbcTextBox.Location = new System.Drawing.Point(250, 35);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(412, 44);
            this.CommentDbcTextBox.TabIndex = 2;
            //
            // CdaVitalparamConsDispsDbcListView2
            //
            this.CdaVitalparamConsDispsDbcListView2.CanOpenObjects = true;
            this.CdaVitalparamConsDispsDbcListView2.ForceReadOnly = false;
            this.CdaVitalparamConsDispsDbcListView2.FullRowSelect = true;
            this.CdaVitalparamConsDispsDbcListView2.GridLines = true;
            this.CdaVitalparamConsDispsDbcListView2.HideSelection = false;
            this.CdaVitalparamConsDispsDbcListView2.Location = new System.Drawing.Point(250, 85);
            this.CdaVitalparamConsDispsDbcListView2.Name = "CdaVitalparamConsDispsDbcListView2";
            this.CdaVitalparamConsDispsDbcListView2.SelectedObject = null;
            this.CdaVitalparamConsDispsDbcListView2.ShowItemToolTips = true;
            this.CdaVitalparamConsDispsDbcListView2.Size = new System.Drawing.Size(412, 147);
            this.CdaVitalparamConsDispsDbcListView2.StyleType = null;
            this.CdaVitalparamConsDispsDbcListView2.TabIndex = 3;
            this.CdaVitalparamConsDispsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalparamConsDispsDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // TimeVcLibDateBox
            //
            this.TimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeVcLibDateBox.ButtonVisible = false;
            this.TimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeVcLibDateBox.Location = new System.Drawing.Point(376, 10);
            this.TimeVcLibDateBox.Name = "TimeVcLibDateBox";
            this.TimeVcLibDateBox.Size = new System.Drawing.Size(81, 20);
            this.TimeVcLibDateBox.TabIndex = 1;
            //
            // CdaVitalparamsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeVcLibDateBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.CdaVitalparamConsDispsLabel);
            this.Controls.Add(this.CdaVitalparamConsDispsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(665, 235);
            this.MinimumSize = new System.Drawing.Size(665, 235);
            this.Name = "CdaVitalparamsForm";
            this.Size = new System.Drawing.Size(665, 235);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
