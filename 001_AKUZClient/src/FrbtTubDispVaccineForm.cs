/*
 * A data form that edits one FRBT_TUB_DISP_VACCINE object. It has a date, a rib size limited to
 * 0–100 by the designer settings, the creating institution, and a list of BCG complications.
 * CustomInitControls binds these controls to the object's attributes. Adding a complication goes
 * through BcgComplsDbcListView_OnAdd, which opens a modal multi-select list of EHR_RUS_KQ9JQ3H0IA
 * entries. It filters that list by the complications already present, appends one child row per
 * selected entry, then refreshes the list and marks the form dirty.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrbtTubDispVaccineForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox VaccineDateVCLibDateBox;
        private AKUZNumBox RibSizeAKUZNumBox;
        private VCLibLinkBox CreatorMoOidVCLibLinkBox;
        private Label VaccineDateLabel;
        private Label RibSizeLabel;
        private Label CreatorMoOidLabel;
        private Label BcgComplsLabel;
        private DbcListView BcgComplsDbcListView;
        private ColumnHeader columnHeader1;

        public FrbtTubDispVaccineForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.VaccineDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VACCINE.siaVaccineDate);
            this.Connect(this.VaccineDateVCLibDateBox);
            this.RibSizeAKUZNumBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VACCINE.siaRibSize);
            this.Connect(this.RibSizeAKUZNumBox);
            this.CreatorMoOidVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VACCINE.sipCreatorMoOidAsMdr308);
            this.Connect(this.CreatorMoOidVCLibLinkBox);
            // The list is bound to the child collection, and Attributes limits its display to the
            // BcgComplId reference, matching the single column created in InitializeComponent.
            this.BcgComplsDbcListView.SetDataPath((Step) AKUZ.Entities.FRBT_TUB_DISP_VACCINE.sicFrbtTubDispVaccineBcgCompls);
            this.BcgComplsDbcListView.Attributes = new LexemList(new ILexem[] { 
                new Path((Step) FRBT_TUB_DISP_VACCINE_BCG_COMPL.sipBcgComplId)
             });
            this.Connect(this.BcgComplsDbcListView);
        }

        /// <summary>
        /// Wired to the list's OnAdd event in InitializeComponent; the picker and the new rows are
        /// handled here rather than by the list itself.
        /// </summary>
        private void BcgComplsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The picker is set by entity name, keeps no saved list state and fetches only the
            // name and id attributes.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_KQ9JQ3H0IA";
            parameters.SaveListState = false;
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path((Step) EHR.Entities.EHR_RUS_KQ9JQ3H0IA.siaNameEHR));
            parameters.FetchAttributes.Add(new Path((Step) EHR.Entities.EHR_RUS_KQ9JQ3H0IA.siaIdEHR));
            LexemList list = new LexemList();
            // Collects the EhrRusID of every complication already on the record. Two existing rows
            // give a list of two constants. Each row is expected to reference a complication,
            // since its id is read directly.
            foreach (BaseObject item in FrbtTubDispVaccine.FrbtTubDispVaccineBcgCompls)
            {
                FRBT_TUB_DISP_VACCINE_BCG_COMPL current = (FRBT_TUB_DISP_VACCINE_BCG_COMPL) item;
                list.Add(new ConstOperand(current.BcgComplId.EhrRusID.Value));
            }
            // With no existing rows the list is empty, so no hidden filter is set and the picker
            // shows the unfiltered list.
            if (list.Count > 0)
            {
                parameters.HiddenFilterLexem = new Criterion(new Path((Step) EHR.Entities.EHR_RUS_KQ9JQ3H0IA.siaEhrRusID), list, CriterionOperator.In, true);
            }
            QueryResult result = OpenListProcess.OpenListModalMultiSelect(parameters);
            // An empty result, such as nothing chosen, leaves the object and the dirty state
            // untouched.
            if (result.Count > 0)
            {
                foreach (EHR.Entities.EHR_RUS_KQ9JQ3H0IA complication in result)
                {
                    // AddNewChild creates the row inside the collection; the selected entry is
                    // then stored as its complication.
                    FRBT_TUB_DISP_VACCINE_BCG_COMPL frbt_tub_disp_vaccine_bcg_compl = (FRBT_TUB_DISP_VACCINE_BCG_COMPL) FrbtTubDispVaccine.FrbtTubDispVaccineBcgCompls.AddNewChild();
                    frbt_tub_disp_vaccine_bcg_compl.BcgComplId = complication;
                }
                // The refresh makes the new rows visible, and SetDirty records that the form now
                // has unsaved changes.
                this.BcgComplsDbcListView.RefreshData();
                base.SetDirty();
            }
        }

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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrbtTubDispVaccineForm));
            this.VaccineDateLabel = new Label();
            this.RibSizeLabel = new Label();
            this.CreatorMoOidLabel = new Label();
            this.BcgComplsLabel = new Label();
            this.VaccineDateVCLibDateBox = new VCLibDateBox();
            this.RibSizeAKUZNumBox = new AKUZNumBox();
            this.CreatorMoOidVCLibLinkBox = new VCLibLinkBox();
            this.BcgComplsDbcListView = new DbcListView();
            this.columnHeader1 = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.VaccineDateLabel.AutoSize = true;
            this.VaccineDateLabel.Location = new Point(12, 0x21);
            this.VaccineDateLabel.Name = "VaccineDateLabel";
            this.VaccineDateLabel.Size = new Size(0x63, 13);
            this.VaccineDateLabel.TabIndex = 2;
            this.VaccineDateLabel.Text = "Дата вакцинации:";
            this.RibSizeLabel.AutoSize = true;
            this.RibSizeLabel.Location = new Point(12, 0x39);
            this.RibSizeLabel.Name = "RibSizeLabel";
            this.RibSizeLabel.Size = new Size(0x5c, 13);
            this.RibSizeLabel.TabIndex = 4;
            this.RibSizeLabel.Text = "Размер рубчика:";
            this.CreatorMoOidLabel.AutoSize = true;
            this.CreatorMoOidLabel.Location = new Point(12, 9);
            this.CreatorMoOidLabel.Name = "CreatorMoOidLabel";
            this.CreatorMoOidLabel.Size = new Size(0xae, 13);
            this.CreatorMoOidLabel.TabIndex = 6;
            this.CreatorMoOidLabel.Text = "Учреждение, создавшее запись:";
            this.BcgComplsLabel.AutoSize = true;
            this.BcgComplsLabel.Location = new Point(12, 0x51);
            this.BcgComplsLabel.Name = "BcgComplsLabel";
            this.BcgComplsLabel.Size = new Size(0x67, 13);
            this.BcgComplsLabel.TabIndex = 8;
            this.BcgComplsLabel.Text = "Осложнения БЦЖ:";
            this.VaccineDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.VaccineDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.VaccineDateVCLibDateBox.Location = new Point(0xbf, 0x20);
            this.VaccineDateVCLibDateBox.Name = "VaccineDateVCLibDateBox";
            this.VaccineDateVCLibDateBox.Size = new Size(120, 20);
            this.VaccineDateVCLibDateBox.TabIndex = 1;
            this.RibSizeAKUZNumBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.RibSizeAKUZNumBox.Editing = false;
            this.RibSizeAKUZNumBox.Location = new Point(0xbf, 0x38);
            this.RibSizeAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.RibSizeAKUZNumBox.MinValue = new decimal(new int[4]);
            this.RibSizeAKUZNumBox.Name = "RibSizeAKUZNumBox";
            this.RibSizeAKUZNumBox.Size = new Size(0xfe, 20);
            this.RibSizeAKUZNumBox.TabIndex = 2;
            this.CreatorMoOidVCLibLinkBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.CreatorMoOidVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.CreatorMoOidVCLibLinkBox.EnteredText = "";
            this.CreatorMoOidVCLibLinkBox.Location = new Point(0xbf, 8);
            this.CreatorMoOidVCLibLinkBox.Name = "CreatorMoOidVCLibLinkBox";
            this.CreatorMoOidVCLibLinkBox.Size = new Size(0xfe, 20);
            this.CreatorMoOidVCLibLinkBox.TabIndex = 0;
            this.BcgComplsDbcListView.CanOpenObjects = false;
            this.BcgComplsDbcListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.BcgComplsDbcListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.BcgComplsDbcListView.HideSelection = false;
            this.BcgComplsDbcListView.Location = new Point(0xbf, 0x52);
            this.BcgComplsDbcListView.MultiSelect = false;
            this.BcgComplsDbcListView.Name = "BcgComplsDbcListView";
            this.BcgComplsDbcListView.SelectedObject = null;
            this.BcgComplsDbcListView.Size = new Size(0xfe, 0x5d);
            this.BcgComplsDbcListView.StyleType = null;
            this.BcgComplsDbcListView.TabIndex = 9;
            this.BcgComplsDbcListView.UseCompatibleStateImageBehavior = false;
            this.BcgComplsDbcListView.View = View.Details;
            this.BcgComplsDbcListView.ViewFilter = null;
            this.BcgComplsDbcListView.OnAdd += new DbcListViewCancelEventHandler(this.BcgComplsDbcListView_OnAdd);
            this.columnHeader1.Text = "Осложнение";
            this.columnHeader1.Width = 240;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.BcgComplsDbcListView);
            base.Controls.Add(this.VaccineDateLabel);
            base.Controls.Add(this.VaccineDateVCLibDateBox);
            base.Controls.Add(this.RibSizeLabel);
            base.Controls.Add(this.RibSizeAKUZNumBox);
            base.Controls.Add(this.CreatorMoOidLabel);
            base.Controls.Add(this.CreatorMoOidVCLibLinkBox);
            base.Controls.Add(this.BcgComplsLabel);
            base.FetchMode = PriteTra.UI.FetchMode.Default;
            base.MaximumSize = new Size(0x1c6, 0xb6);
            base.MinimumSize = new Size(0x1c6, 0xb6);
            base.Name = "FrbtTubDispVaccineForm";
            base.Size = new Size(0x1c6, 0xb6);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Explicit cast of the base form's current object; it throws if that object is of another
        /// type.
        /// </summary>
        private FRBT_TUB_DISP_VACCINE FrbtTubDispVaccine =>
            ((FRBT_TUB_DISP_VACCINE) base.DataObjectAtPath);

    }
}
