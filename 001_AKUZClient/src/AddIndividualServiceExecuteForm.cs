/*
 * A data form for recording one service performed for a worker, as an INDIVIDUAL_SERVICE_EXECUTE
 * object. The user picks a medical service and a status, and picking a service writes its cost
 * into the object. CustomInitControls binds both controls and limits the service list to services
 * performed by LocalConfiguration.LpuMain, narrowed further by MedserviceFilter. The checkbox
 * rebuilds that filter. GetRequiredAttributes asks for the request, cost category and
 * linked-service data that GetCost later reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI.Common;
using AKUZ.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class AddIndividualServiceExecuteForm : AKUZDataForm        
    {
        private IContainer components;
        private Label label1;
        private Label label11;
        private VCLibLinkBox MedServiceLinkBox;
        private CheckBox OnlyIncludedcheckBox;
        private DbcComboBoxTbl StatusComboBox;

        public override string Caption
        {
            get { return "Добавление оказанной услуги работнику"; }
        }
        private INDIVIDUAL_SERVICE_EXECUTE IndividualServiceExecute
        {
            get { return (INDIVIDUAL_SERVICE_EXECUTE)DataObjectAtPath; }
        }
        /// <summary>
        /// This is read both when the controls are initialised and whenever the checkbox changes,
        /// so it only takes effect if it is set before the form initialises its controls.
        /// </summary>
        public Criterion MedserviceFilter { get; set; }

        public AddIndividualServiceExecuteForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MedServiceLinkBox.SetDataPath(new Path(INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService));
            Criteria criteria = new Criteria();
            criteria.Add(MedserviceFilter);
            // Only services whose performer is the main LPU from the local configuration are
            // offered.
            criteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            MedServiceLinkBox.HiddenFilter = criteria;
            Connect(MedServiceLinkBox);
            StatusComboBox.SetDataPath(new Path(INDIVIDUAL_SERVICE_EXECUTE.sichStatus));
            Connect(StatusComboBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // GetCost reads these three paths when a service is picked: the request's creation
            // date, its cost category, and the group valuation's linked services.
            requiredAttributes.Add(new Path(INDIVIDUAL_SERVICE_EXECUTE.sipIndividualExamResult,
                INDIVIDUAL_EXAM_RESULT.sipIndividualValuation,
                    INDIVIDUAL_VALUATION.sipGroupValuation,
                        GROUP_VALUATION.sipExaminationRequest,
                            EXAMINATION_REQUEST.siaCreateDate));
            requiredAttributes.Add(new Path(INDIVIDUAL_SERVICE_EXECUTE.sipIndividualExamResult,
                INDIVIDUAL_EXAM_RESULT.sipIndividualValuation,
                    INDIVIDUAL_VALUATION.sipGroupValuation,
                        GROUP_VALUATION.sipExaminationRequest,
                            EXAMINATION_REQUEST.sipCostCategory));
            requiredAttributes.Add(new Path(INDIVIDUAL_SERVICE_EXECUTE.sipIndividualExamResult,
                INDIVIDUAL_EXAM_RESULT.sipIndividualValuation,
                    INDIVIDUAL_VALUATION.sipGroupValuation,
                        GROUP_VALUATION.sicCalcLinkMedicalServices,
                            CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
            return requiredAttributes;
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        private void OnlyIncludedcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The filter is rebuilt from scratch because HiddenFilter is replaced as a whole.
            // Adding to the old criteria would stack duplicate criteria on each toggle.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            // Checked widens the list to every service of the main LPU. Unchecked restores
            // MedserviceFilter as set up in CustomInitControls.
            if(!OnlyIncludedcheckBox.Checked)
                criteria.Add(MedserviceFilter);
            MedServiceLinkBox.HiddenFilter = criteria;
            // Without this refresh, the link box would keep showing the list built from the
            // previous filter.
            MedServiceLinkBox.RefreshData();
        }

        /// <summary>
        /// A cost stored on a linked service of the group valuation wins. If two links match the
        /// service and the first has no CurrentCost, the second's cost is used. Only when no match
        /// has a cost does the service price at the request's creation date, cost category and LPU
        /// apply.
        /// </summary>
        private decimal GetCost(MEDICAL_SERVICE service)
        {
            foreach (CALC_LINK_MEDICAL_SERVICE linkService in IndividualServiceExecute.IndividualExamResult.IndividualValuation.GroupValuation.CalcLinkMedicalServices)
            {
                if (BaseObject.Equals(service, linkService.MedicalService) && linkService.CurrentCost != null)
                    return linkService.CurrentCost.Value;
            }
            return service.GetCurrentCost(IndividualServiceExecute.IndividualExamResult.IndividualValuation.GroupValuation.ExaminationRequest.CreateDate.Value,
                                        IndividualServiceExecute.IndividualExamResult.IndividualValuation.GroupValuation.ExaminationRequest.CostCategory.CostCategoryID.Value,
                                        LocalConfiguration.LpuMain.LpuID.Value);
        }

        private void MedServiceLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Clearing the selection leaves the previously written cost as it is.
            if (MedServiceLinkBox.SelectedObject != null)
            {
                IndividualServiceExecute.Cost.Value = GetCost((MEDICAL_SERVICE)MedServiceLinkBox.SelectedObject);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Ends disposal with the base class so it can release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting MinimumSize equal to MaximumSize keeps the form at a fixed 644 by 60 size.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label11 = new Label();
            this.MedServiceLinkBox = new VCLibLinkBox();
            this.OnlyIncludedcheckBox = new CheckBox();
            this.StatusComboBox = new DbcComboBoxTbl();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Статус выполнения";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(112, 13);
            this.label11.TabIndex = 67;
            this.label11.Text = "Медицинская услуга";
            // 
            // MedServiceLinkBox
            // 
            this.MedServiceLinkBox.EnteredText = "";
            this.MedServiceLinkBox.Location = new Point(124, 6);
            this.MedServiceLinkBox.Name = "MedServiceLinkBox";
            this.MedServiceLinkBox.Size = new Size(365, 20);
            this.MedServiceLinkBox.TabIndex = 0;
            this.MedServiceLinkBox.OnEdited += new EventHandler(this.MedServiceLinkBox_OnEdited);
            // 
            // OnlyIncludedcheckBox
            // 
            this.OnlyIncludedcheckBox.AutoSize = true;
            this.OnlyIncludedcheckBox.Location = new Point(505, 8);
            this.OnlyIncludedcheckBox.Name = "OnlyIncludedcheckBox";
            this.OnlyIncludedcheckBox.Size = new Size(132, 17);
            this.OnlyIncludedcheckBox.TabIndex = 2;
            this.OnlyIncludedcheckBox.Text = "сверх приказа №302";
            this.OnlyIncludedcheckBox.UseVisualStyleBackColor = true;
            this.OnlyIncludedcheckBox.CheckedChanged += new EventHandler(this.OnlyIncludedcheckBox_CheckedChanged);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Location = new Point(124, 33);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new Size(365, 21);
            this.StatusComboBox.TabIndex = 1;
            // 
            // AddIndividualServiceExecuteForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.StatusComboBox);
            this.Controls.Add(this.OnlyIncludedcheckBox);
            this.Controls.Add(this.MedServiceLinkBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MaximumSize = new Size(644, 60);
            this.MinimumSize = new Size(644, 60);
            this.Name = "AddIndividualServiceExecuteForm";
            this.Size = new Size(644, 60);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
