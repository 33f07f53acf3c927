/*
 * Edits a KVD_LPU record on a form with a nested DictionaryBaseForm, an LPU code text box, a
 * category link box and a link box to an LPU_MAIN entry. CustomInitControls connects the nested
 * form first. It then binds each remaining control to its KVD_LPU attribute and registers it. The
 * category box searches by DICTIONARY_BASE code and name, and the LPU box searches by LPU_MAIN
 * code and name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ExtendedComboBox;
using PriteTra.UI.ExtendedCheckedListBox;
using PriteTra.Common;
using PriteTra.Common.Providers;
using PriteTra.Reporting;
using PriteTra.Expression;
using VCLW.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования данных об МО в справочнике KVD_LPU
	/// </summary>
	public class KvdLpuForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox LpuCategoryLinkBox;
        private System.Windows.Forms.Label LpuCategoryLabel;
        private System.Windows.Forms.Label LpuLabel;
        private PriteTra.UI.VCLibLinkBox LpuLinkBox;
        private DictionaryBaseForm DictionaryBaseFormForm;
        private PriteTra.UI.DbcTextBox LpuCodeTextBox;
        private System.Windows.Forms.Label CodeLabel;


        public KvdLpuForm()
		{
			InitializeComponent();
		}

        private AKUZ.Entities.KVD_LPU KvdLpu
        {
            // The cast throws InvalidCastException if the object at the data path is not a
            // KVD_LPU.
            get { return (AKUZ.Entities.KVD_LPU)DataObjectAtPath; }
        }
		
        protected override void CustomInitControls()
        {
            // The cast fixes the argument's static type as IDataControl, and that type decides
            // which Connect overload handles the nested form.
            Connect((IDataControl)DictionaryBaseFormForm);
            LpuCodeTextBox.SetDataPath(AKUZ.Entities.KVD_LPU.siaLpuCode);
            Connect(LpuCodeTextBox);

            LpuCategoryLinkBox.SetDataPath(AKUZ.Entities.KVD_LPU.sipLpuCategory);
            Connect(LpuCategoryLinkBox);
            LpuCategoryLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.DICTIONARY_BASE.siaCode), new Path(AKUZ.Entities.DICTIONARY_BASE.siaName) });
            
            LpuLinkBox.SetDataPath(AKUZ.Entities.KVD_LPU.sipLpu);
            Connect(LpuLinkBox);
            // This box searches by LPU_MAIN code and name instead of the DICTIONARY_BASE
            // attributes the category box uses.
            LpuLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.LPU_MAIN.siaCode), new Path(AKUZ.Entities.LPU_MAIN.siaName) });
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdLpuForm));
            this.LpuCategoryLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuCategoryLabel = new System.Windows.Forms.Label();
            this.LpuLabel = new System.Windows.Forms.Label();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DictionaryBaseFormForm = new AKUZ.Client.DictionaryBaseForm();
            this.LpuCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuCategoryLinkBox
            // 
            this.LpuCategoryLinkBox.EnteredText = "";
            this.LpuCategoryLinkBox.Location = new System.Drawing.Point(92, 72);
            this.LpuCategoryLinkBox.Name = "LpuCategoryLinkBox";
            this.LpuCategoryLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuCategoryLinkBox.TabIndex = 4;
            // 
            // LpuCategoryLabel
            // 
            this.LpuCategoryLabel.AutoSize = true;
            this.LpuCategoryLabel.Location = new System.Drawing.Point(4, 75);
            this.LpuCategoryLabel.Name = "LpuCategoryLabel";
            this.LpuCategoryLabel.Size = new System.Drawing.Size(51, 13);
            this.LpuCategoryLabel.TabIndex = 3;
            this.LpuCategoryLabel.Text = "Признак";
            // 
            // LpuLabel
            // 
            this.LpuLabel.AutoSize = true;
            this.LpuLabel.Location = new System.Drawing.Point(4, 97);
            this.LpuLabel.Name = "LpuLabel";
            this.LpuLabel.Size = new System.Drawing.Size(31, 13);
            this.LpuLabel.TabIndex = 5;
            this.LpuLabel.Text = "МО";
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.Location = new System.Drawing.Point(92, 94);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuLinkBox.TabIndex = 6;
            // 
            // DictionaryBaseFormForm
            // 
            this.DictionaryBaseFormForm.FetchMode = PriteTra.UI.FetchMode.Full;
            this.DictionaryBaseFormForm.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.DictionaryBaseFormForm.Location = new System.Drawing.Point(0, 0);
            this.DictionaryBaseFormForm.MinimumSize = new System.Drawing.Size(321, 55);
            this.DictionaryBaseFormForm.Name = "DictionaryBaseFormForm";
            this.DictionaryBaseFormForm.ParentControl = null;
            this.DictionaryBaseFormForm.ShowErrorsForm = true;
            this.DictionaryBaseFormForm.Size = new System.Drawing.Size(321, 55);
            this.DictionaryBaseFormForm.TabIndex = 0;
            // 
            // LpuCodeTextBox
            // 
            this.LpuCodeTextBox.Location = new System.Drawing.Point(92, 49);
            this.LpuCodeTextBox.Name = "LpuCodeTextBox";
            this.LpuCodeTextBox.ParentControl = null;
            this.LpuCodeTextBox.Size = new System.Drawing.Size(86, 20);
            this.LpuCodeTextBox.TabIndex = 2;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(5, 52);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(53, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Text = "Код МО";
            // 
            // KvdLpuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LpuCodeTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.DictionaryBaseFormForm);
            this.Controls.Add(this.LpuLinkBox);
            this.Controls.Add(this.LpuCategoryLinkBox);
            this.Controls.Add(this.LpuLabel);
            this.Controls.Add(this.LpuCategoryLabel);
            this.MinimumSize = new System.Drawing.Size(322, 121);
            this.Name = "KvdLpuForm";
            this.Size = new System.Drawing.Size(322, 121);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose (disposing is true) and
            // only if the container was assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
