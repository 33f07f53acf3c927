/*
 * Binds an editing form to a CDA_ONC_CONS_SCORES_DETAIL object. The constructor creates and places
 * the controls through InitializeComponent. The CustomInitControls override then gives each bound
 * control, from the list view to the date and link boxes, a data path taken from a static member
 * of that entity class, and passes the control to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOncConsScoresDetailForm : AKUZDataForm
    {
        /// <summary>
        /// Hides the base member with new and casts DataObjectAtPath, so an object of any other
        /// type throws InvalidCastException.
        /// </summary>
        private new CDA_ONC_CONS_SCORES_DETAIL CdaOncConsScoresDetail => (CDA_ONC_CONS_SCORES_DETAIL)DataObjectAtPath;

        public CdaOncConsScoresDetailForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is given its path before it is passed to Connect. The fields used here
            // are assigned only in InitializeComponent, so that call must run before this method.
            this.CdaOncConsScoresDetailParamsDbcListView2.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.sicCdaOncConsScoresDetailParams);
            this.Connect(this.CdaOncConsScoresDetailParamsDbcListView2);
            this.CalcDateVcLibDateBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.siaCalcDate);
            this.Connect(this.CalcDateVcLibDateBox);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.sipEhrRusS0JLHGTLBJ);
            this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.CommentDbcTextBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.siaComment);
            this.Connect(this.CommentDbcTextBox);
            this.MeasuredValueDbcTextBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.siaMeasuredValue);
            this.Connect(this.MeasuredValueDbcTextBox);
            this.EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.sipEhrRusEhndeh99si);
            this.Connect(this.EhrRusEhndeh99siVCLibLinkBox);
            this.PostVCLibLinkBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL.sipPost);
            this.Connect(this.PostVCLibLinkBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.CdaOncConsScoresDetailParamsLabel = new System.Windows.Forms.Label();
			this.CalcDateLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.MeasuredValueLabel = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.CdaOncConsScoresDetailParamsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MeasuredValueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CalcDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsScoresDetailParamsLabel
			// 
			this.CdaOncConsScoresDetailParamsLabel.AutoSize = true;
			this.CdaOncConsScoresDetailParamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsScoresDetailParamsLabel.Location = new System.Drawing.Point(14, 173);
			this.CdaOncConsScoresDetailParamsLabel.Name = "CdaOncConsScoresDetailParamsLabel";
			this.CdaOncConsScoresDetailParamsLabel.Size = new System.Drawing.Size(249, 13);
			this.CdaOncConsScoresDetailParamsLabel.TabIndex = 0;
			this.CdaOncConsScoresDetailParamsLabel.Text = "Параметры клинической шкалы или опросника";
			// 
			// CalcDateLabel
			// 
			this.CalcDateLabel.AutoSize = true;
			this.CalcDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.CalcDateLabel.Location = new System.Drawing.Point(292, 168);
			this.CalcDateLabel.Name = "CalcDateLabel";
			this.CalcDateLabel.Size = new System.Drawing.Size(120, 13);
			this.CalcDateLabel.TabIndex = 2;
			this.CalcDateLabel.Text = "Дата и время расчета";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(197, 14);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(14, 40);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(77, 13);
			this.CommentLabel.TabIndex = 6;
			this.CommentLabel.Text = "Комментарий";
			// 
			// MeasuredValueLabel
			// 
			this.MeasuredValueLabel.AutoSize = true;
			this.MeasuredValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.MeasuredValueLabel.Location = new System.Drawing.Point(14, 14);
			this.MeasuredValueLabel.Name = "MeasuredValueLabel";
			this.MeasuredValueLabel.Size = new System.Drawing.Size(55, 13);
			this.MeasuredValueLabel.TabIndex = 8;
			this.MeasuredValueLabel.Text = "Значение";
			// 
			// EhrRusEhndeh99siLabel
			// 
			this.EhrRusEhndeh99siLabel.AutoSize = true;
			this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(14, 116);
			this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(224, 13);
			this.EhrRusEhndeh99siLabel.TabIndex = 10;
			this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(14, 142);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(166, 13);
			this.PostLabel.TabIndex = 12;
			this.PostLabel.Text = "Работник, проводивший расчет";
			// 
			// CdaOncConsScoresDetailParamsDbcListView2
			// 
			this.CdaOncConsScoresDetailParamsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOncConsScoresDetailParamsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsScoresDetailParamsDbcListView2.FullRowSelect = true;
			this.CdaOncConsScoresDetailParamsDbcListView2.GridLines = true;
			this.CdaOncConsScoresDetailParamsDbcListView2.HideSelection = false;
			this.CdaOncConsScoresDetailParamsDbcListView2.Location = new System.Drawing.Point(17, 191);
			this.CdaOncConsScoresDetailParamsDbcListView2.Name = "CdaOncConsScoresDetailParamsDbcListView2";
			this.CdaOncConsScoresDetailParamsDbcListView2.SelectedObject = null;
			this.CdaOncConsScoresDetailParamsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsScoresDetailParamsDbcListView2.Size = new System.Drawing.Size(527, 104);
			this.CdaOncConsScoresDetailParamsDbcListView2.StyleType = null;
			this.CdaOncConsScoresDetailParamsDbcListView2.TabIndex = 1;
			this.CdaOncConsScoresDetailParamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsScoresDetailParamsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(330, 11);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(214, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CommentDbcTextBox.Location = new System.Drawing.Point(103, 37);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(441, 70);
			this.CommentDbcTextBox.TabIndex = 7;
			// 
			// MeasuredValueDbcTextBox
			// 
			this.MeasuredValueDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MeasuredValueDbcTextBox.Location = new System.Drawing.Point(103, 11);
			this.MeasuredValueDbcTextBox.Name = "MeasuredValueDbcTextBox";
			this.MeasuredValueDbcTextBox.Size = new System.Drawing.Size(91, 20);
			this.MeasuredValueDbcTextBox.TabIndex = 9;
			// 
			// EhrRusEhndeh99siVCLibLinkBox
			// 
			this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
			this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(263, 113);
			this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
			this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
			this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 11;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(205, 139);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
			this.PostVCLibLinkBox.TabIndex = 13;
			// 
			// CalcDateVcLibDateBox
			// 
			this.CalcDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CalcDateVcLibDateBox.Location = new System.Drawing.Point(424, 165);
			this.CalcDateVcLibDateBox.Name = "CalcDateVcLibDateBox";
			this.CalcDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CalcDateVcLibDateBox.TabIndex = 14;
			// 
			// CdaOncConsScoresDetailForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CalcDateVcLibDateBox);
			this.Controls.Add(this.CdaOncConsScoresDetailParamsLabel);
			this.Controls.Add(this.CdaOncConsScoresDetailParamsDbcListView2);
			this.Controls.Add(this.CalcDateLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.MeasuredValueLabel);
			this.Controls.Add(this.MeasuredValueDbcTextBox);
			this.Controls.Add(this.EhrRusEhndeh99siLabel);
			this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(555, 308);
			this.MinimumSize = new System.Drawing.Size(555, 308);
			this.Name = "CdaOncConsScoresDetailForm";
			this.Size = new System.Drawing.Size(555, 308);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

    }
}
