/*
 * Edits one CDA_SECTION_CHILD_DGN section through a single link box, labelled with a list of
 * diseases that entitle a child to home schooling.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.UI.Controls;
using VCLib.UI.Controls.Data;
using VCLib.UI.Forms.Data;

using System.Windows.Forms;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionChildDgnForm : AKUZDataForm
    {
        private CDA_SECTION_CHILD_DGN CdaSectionChildDgn
        {
            get { return (CDA_SECTION_CHILD_DGN)DataObjectAtPath; }
        }

        public CdaSectionChildDgnForm()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label EhrRusFd6j8d0btjLabel;
        private VCLibLinkBox EhrRusFd6j8d0btjVCLibLinkBox;

        /// <summary>
        /// Binds the link box to its data path, then connects it so the form handles its value.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusFd6j8d0btjVCLibLinkBox.SetDataPath(CDA_SECTION_CHILD_DGN.sipEhrRusFd6j8d0btj);
            Connect(EhrRusFd6j8d0btjVCLibLinkBox);
        }

        #region DISPOSING
            protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a label above the link box; scaling is off, so sizes stay fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusFd6j8d0btjLabel = new System.Windows.Forms.Label();
            this.EhrRusFd6j8d0btjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusFd6j8d0btjLabel
            // 
            this.EhrRusFd6j8d0btjLabel.AutoSize = true;
            this.EhrRusFd6j8d0btjLabel.Location = new System.Drawing.Point(14, 9);
            this.EhrRusFd6j8d0btjLabel.Name = "EhrRusFd6j8d0btjLabel";
            this.EhrRusFd6j8d0btjLabel.Size = new System.Drawing.Size(647, 13);
            this.EhrRusFd6j8d0btjLabel.TabIndex = 2;
            this.EhrRusFd6j8d0btjLabel.Text = "Перечень заболеваний, наличие которых дает право на обучение по основным общеобр" +
                                              "азовательным программам на дому:";
            // 
            // EhrRusFd6j8d0btjVCLibLinkBox
            // 
            this.EhrRusFd6j8d0btjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFd6j8d0btjVCLibLinkBox.EnteredText = "";
            this.EhrRusFd6j8d0btjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                         System.Drawing.FontStyle.Bold,
                                                                         System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.EhrRusFd6j8d0btjVCLibLinkBox.Location = new System.Drawing.Point(17, 36);
            this.EhrRusFd6j8d0btjVCLibLinkBox.Name = "EhrRusFd6j8d0btjVCLibLinkBox";
            this.EhrRusFd6j8d0btjVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusFd6j8d0btjVCLibLinkBox.TabIndex = 3;
            // 
            // CdaSectionChildDgnForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EhrRusFd6j8d0btjLabel);
            this.Controls.Add(this.EhrRusFd6j8d0btjVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionChildDgnForm";
            this.Size = new System.Drawing.Size(737, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
