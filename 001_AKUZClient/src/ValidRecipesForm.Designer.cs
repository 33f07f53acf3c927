using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.Client.UI;
using PriteTra.Common;
using PriteTra.Common.Parameters;
using PriteTra.UI.Binding;
using PriteTra.UI;
using System.Drawing.Text;
using VCLib.Common;
using AKUZ.Client;

namespace AKUZ.Client
{
    partial class ValidRecipesForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ValidRecipesStandardListForm = new PriteTra.UI.StandardListForm();
            this.RejectedRecipesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ValidRecipesStandardListForm);
            this.groupBox1.Location = new System.Drawing.Point(3, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1179, 490);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Действующие рецепты";
            // 
            // ValidRecipesStandardListForm
            // 
            this.ValidRecipesStandardListForm.AutoRefreshAllowed = false;
            this.ValidRecipesStandardListForm.AutoScroll = true;
            this.ValidRecipesStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.ValidRecipesStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValidRecipesStandardListForm.Filterable = false;
            this.ValidRecipesStandardListForm.ForceReadOnly = false;
            this.ValidRecipesStandardListForm.HideSelection = false;
            this.ValidRecipesStandardListForm.Location = new System.Drawing.Point(3, 16);
            this.ValidRecipesStandardListForm.Name = "ValidRecipesStandardListForm";
            this.ValidRecipesStandardListForm.ProcessIndicatorVisible = false;
            this.ValidRecipesStandardListForm.Size = new System.Drawing.Size(1173, 471);
            this.ValidRecipesStandardListForm.TabIndex = 4;
            // 
            // RejectedRecipesDbcCheckBox
            // 
            this.RejectedRecipesDbcCheckBox.AutoSize = true;
            this.RejectedRecipesDbcCheckBox.Location = new System.Drawing.Point(9, 18);
            this.RejectedRecipesDbcCheckBox.Name = "RejectedRecipesDbcCheckBox";
            this.RejectedRecipesDbcCheckBox.Size = new System.Drawing.Size(282, 17);
            this.RejectedRecipesDbcCheckBox.TabIndex = 21;
            this.RejectedRecipesDbcCheckBox.Text = "Показать все рецепты (в том числе из других МО)";
            this.RejectedRecipesDbcCheckBox.UseVisualStyleBackColor = true;
            this.RejectedRecipesDbcCheckBox.CheckedChanged += new System.EventHandler(this.RejectedRecipesDbcCheckBox_CheckedChanged);
            // 
            // ValidRecipesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.RejectedRecipesDbcCheckBox);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(1185, 534);
            this.Name = "ValidRecipesForm";
            this.Size = new System.Drawing.Size(1185, 534);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.StandardListForm ValidRecipesStandardListForm;
        private PriteTra.UI.DbcCheckBox RejectedRecipesDbcCheckBox;
    }
}
