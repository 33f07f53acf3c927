/*
 * Edits a KVD_CHILD_INSTITUTION record on a form that nests a DictionaryBaseForm at the top and
 * places two link boxes below it, one for the institution type and one for the political district.
 * The constructor builds the controls. CustomInitControls then connects the nested form, binds
 * each link box to its attribute path and registers it with the form. Both link boxes search their
 * dictionary by code and by name.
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
	/// Форма редактирования данных об учебных заведениях в справочнике KVD_CHILD_INSTITUTION
	/// </summary>
	public class KvdChildInstitutionForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox KvdChildInstitutionTypeLinkBox;
        private System.Windows.Forms.Label LpuCategoryLabel;
        private System.Windows.Forms.Label LpuLabel;
        private PriteTra.UI.VCLibLinkBox KvdChildInstitutionPDistrictLinkBox;
        private DictionaryBaseForm DictionaryBaseFormForm;


        public KvdChildInstitutionForm()
		{
			// Until this runs every control field is null, and CustomInitControls dereferences
			// those fields, so this call has to come first.
			InitializeComponent();
		}

        private AKUZ.Entities.KVD_CHILD_INSTITUTION KvdLpu
        {
            // The cast throws InvalidCastException if the object at the data path is not a
            // KVD_CHILD_INSTITUTION.
            get { return (AKUZ.Entities.KVD_CHILD_INSTITUTION)DataObjectAtPath; }
        }

		
        protected override void CustomInitControls()
        {
            // The cast fixes the argument's static type as IDataControl, and that type decides
            // which Connect overload handles the nested form.
            Connect((IDataControl)DictionaryBaseFormForm);
            KvdChildInstitutionTypeLinkBox.SetDataPath(AKUZ.Entities.KVD_CHILD_INSTITUTION.sipKvdChildInstitutionType);
            Connect(KvdChildInstitutionTypeLinkBox);
            KvdChildInstitutionTypeLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.DICTIONARY_BASE.siaCode), new Path(AKUZ.Entities.DICTIONARY_BASE.siaName) });

            KvdChildInstitutionPDistrictLinkBox.SetDataPath(AKUZ.Entities.KVD_CHILD_INSTITUTION.sipPoliticalDistrict);
            Connect(KvdChildInstitutionPDistrictLinkBox);
            KvdChildInstitutionPDistrictLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.DICTIONARY_BASE.siaCode), new Path(AKUZ.Entities.DICTIONARY_BASE.siaName) });


        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdChildInstitutionForm));
            this.KvdChildInstitutionTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuCategoryLabel = new System.Windows.Forms.Label();
            this.LpuLabel = new System.Windows.Forms.Label();
            this.KvdChildInstitutionPDistrictLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DictionaryBaseFormForm = new AKUZ.Client.DictionaryBaseForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // KvdChildInstitutionTypeLinkBox
            // 
            this.KvdChildInstitutionTypeLinkBox.EnteredText = "";
            this.KvdChildInstitutionTypeLinkBox.Location = new System.Drawing.Point(152, 68);
            this.KvdChildInstitutionTypeLinkBox.Name = "KvdChildInstitutionTypeLinkBox";
            this.KvdChildInstitutionTypeLinkBox.Size = new System.Drawing.Size(224, 20);
            this.KvdChildInstitutionTypeLinkBox.TabIndex = 4;
            // 
            // LpuCategoryLabel
            // 
            this.LpuCategoryLabel.AutoSize = true;
            this.LpuCategoryLabel.Location = new System.Drawing.Point(4, 75);
            this.LpuCategoryLabel.Name = "LpuCategoryLabel";
            this.LpuCategoryLabel.Size = new System.Drawing.Size(131, 13);
            this.LpuCategoryLabel.TabIndex = 3;
            this.LpuCategoryLabel.Text = "Тип учебного заведения";
            // 
            // LpuLabel
            // 
            this.LpuLabel.AutoSize = true;
            this.LpuLabel.Location = new System.Drawing.Point(4, 97);
            this.LpuLabel.Name = "LpuLabel";
            this.LpuLabel.Size = new System.Drawing.Size(76, 13);
            this.LpuLabel.TabIndex = 5;
            this.LpuLabel.Text = "Район города";
            // 
            // KvdChildInstitutionPDistrictLinkBox
            // 
            this.KvdChildInstitutionPDistrictLinkBox.EnteredText = "";
            this.KvdChildInstitutionPDistrictLinkBox.Location = new System.Drawing.Point(152, 90);
            this.KvdChildInstitutionPDistrictLinkBox.Name = "KvdChildInstitutionPDistrictLinkBox";
            this.KvdChildInstitutionPDistrictLinkBox.Size = new System.Drawing.Size(224, 20);
            this.KvdChildInstitutionPDistrictLinkBox.TabIndex = 6;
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
            this.DictionaryBaseFormForm.Size = new System.Drawing.Size(391, 55);
            this.DictionaryBaseFormForm.TabIndex = 0;
            // 
            // KvdChildInstitutionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DictionaryBaseFormForm);
            this.Controls.Add(this.KvdChildInstitutionPDistrictLinkBox);
            this.Controls.Add(this.KvdChildInstitutionTypeLinkBox);
            this.Controls.Add(this.LpuLabel);
            this.Controls.Add(this.LpuCategoryLabel);
            this.MinimumSize = new System.Drawing.Size(399, 121);
            this.Name = "KvdChildInstitutionForm";
            this.Size = new System.Drawing.Size(399, 121);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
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
