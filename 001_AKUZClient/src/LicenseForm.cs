/*
 * Binds eight license controls to attributes of AKUZ.Entities.LPU_LICENSE and, on the first
 * refresh, chooses between editable and read-only layouts based on the form's Context. In the
 * "AddNewLicense" context every control is unlocked and the link is hidden. In any other context
 * the form stays read-only and the end-date box and its label are hidden. The link opens a
 * single-select license list for the main LPU, then either refreshes the parent form or opens the
 * chosen record.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Reporting.Processes;

namespace AKUZ.Client
{
    public partial class LicenseForm : AKUZDataForm
    {
        public LicenseForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each control is given its attribute path and then passed to Connect, one pair per bound
        /// field.
        /// </summary>
        protected override void CustomInitControls()
        {

            this.CrBeginDateBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaOpenDate));
            base.Connect(this.CrBeginDateBox);

            this.CrLicDateBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaCreateDate));
            base.Connect(this.CrLicDateBox);

            this.CrLicSeriaTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaSeria));
            base.Connect(this.CrLicSeriaTextBox);

            this.CrLicNumberTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaNumber));
            base.Connect(this.CrLicNumberTextBox);

            this.CrLicensorTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaLicensor));
            base.Connect(this.CrLicensorTextBox);

            this.CrReRegDateBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaReregistrationDate));
            base.Connect(this.CrReRegDateBox);

            this.CrReRegResaonTextBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaReregistrationBase));
            base.Connect(this.CrReRegResaonTextBox);

            this.LcCloseDateBox.SetDataPath(new Path(AKUZ.Entities.LPU_LICENSE.siaEndDate));
            base.Connect(this.LcCloseDateBox);

        }

        /// <summary>
        /// Makes the context-dependent setup in RefreshData run only once per form instance, even
        /// though RefreshData may be called many times.
        /// </summary>
        private bool firstRefresh = true;
        AKUZ.Entities.LPU_LICENSE License
        {
            get
            {
                return (AKUZ.Entities.LPU_LICENSE)this.DataObjectAtPath;
            }
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            return base.GetRequiredAttributes(context);
        }

        public override void RefreshData()
        {
            if (this.firstRefresh)
            {
                // This is the same context string the link handler passes to the list process.
                if (this.Context == "AddNewLicense")
                {
                    AddLicenselinkLabel.Visible = false;

                    // The designer sets ForceReadOnly to true on all eight bound controls, so each
                    // one is cleared here.
                    this.CrBeginDateBox.ForceReadOnly = false;
                    this.CrLicDateBox.ForceReadOnly = false;
                    this.CrLicSeriaTextBox.ForceReadOnly = false;
                    this.CrLicNumberTextBox.ForceReadOnly = false;
                    this.CrLicensorTextBox.ForceReadOnly = false;
                    this.CrReRegDateBox.ForceReadOnly = false;
                    this.CrReRegResaonTextBox.ForceReadOnly = false;
                    this.LcCloseDateBox.ForceReadOnly = false;
                }
                else
                {
                    // With no parent the link is hidden; with a parent it is only enabled.
                    if (base.Parent == null)
                    {
                        AddLicenselinkLabel.Visible = false;
                    }
                    else
                    {
                        AddLicenselinkLabel.Enabled = true;
                    }


                    this.ForceReadOnly = true;
                    this.LcCloseDateBox.Visible = false;
                    label1.Visible = false;
                }

                // The flag is cleared before base.RefreshData runs, so later refreshes skip this
                // block.
                this.firstRefresh = false;
            }
            base.RefreshData();
        }

        private void AddLicenselinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.LPU_LICENSE";

            Criteria criteria = new Criteria();
            // Only licenses whose sipLpuMain equals LocalConfiguration.LpuMain are listed.
            criteria.Add(new Criterion(AKUZ.Entities.LPU_LICENSE.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            parameters.HiddenFilterLexem = criteria;
            parameters.MultiSelect = false;
            parameters.Context = "AddNewLicense";
            // A null result skips all follow-up.
            object res = OpenListProcess.Run(parameters);
            if (res != null)
            {
                // This cast assumes the parent control is an AKUZDataForm. Without a parent
                // control, the result is cast to QueryResult and its first item is opened.
                if (this.ParentControl != null)
                {
                    ((AKUZDataForm)this.ParentControl).DoRefresh();
                }
                else
                {
                    OpenFormProcess.Run((res as QueryResult)[0]);
                }
            }
        }
    }
}
