/*
 * Edits one HOSPITALISATION_REFFERAL_LINK_RESEARCH object, which the form reads from
 * DataObjectAtPath, and lets the user choose either a division service or a medical service for a
 * hospitalisation referral. CustomInitControls binds the checkbox, the label and two link boxes to
 * the object's attributes. GetRequiredAttributes asks for the referral, division and date
 * attributes that RefreshData and Closing read later. On its first call, RefreshData shows one of
 * two link boxes that occupy the same spot, gives it a hidden filter, and locks the base-operation
 * flag if another link of the same referral already has it. Choosing a division service copies its
 * medical service onto the object, and closing the form without discarding fills an empty planned
 * date.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public class HospitalisationRefferalResearchForm : AKUZDataForm
	{
        #region fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcCheckBox IsBaseServiceBox;
        private PriteTra.UI.DbcLinkBox2 DivisionServicelinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel ResearchLabel;
        private PriteTra.UI.DbcLinkBox2 MedicalServiceLinkBox;
        #endregion

        #region properties
        /// <summary>
        /// Casts the form's data object each time it is read, so a form bound to another entity
        /// type throws InvalidCastException on first use.
        /// </summary>
        private AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH HospitalisationRefferalLinkRes
        {
            get { return (AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)this.DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Makes the filter setup in RefreshData run once; it turns false in either branch, so
        /// later refreshes, including those from ServicelinkBox_OnEdited, only run
        /// base.RefreshData.
        /// </summary>
        private bool firstRefresh = true;
        #region constructor
        public HospitalisationRefferalResearchForm()
		{
			InitializeComponent();
		}   
        #endregion

        /// <summary>
        /// Связывает элементы формы с объектом данных, при условии доступности
        /// элементов для редактирования
        /// </summary>
        protected override void CustomInitControls()
        {
            //
            //IsBaseServiceBox
            //
            this.IsBaseServiceBox.SetDataPath(new Path(AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation));
            this.Connect(this.IsBaseServiceBox);
            //
            //ResearchLabel
            //
            this.ResearchLabel.SetDataPath(new Path(new ILexem[] { AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService, 
                BaseObject.SSDisplayName }));
            this.Connect(this.ResearchLabel);
            //
            //DivisionServicelinkBox
            //
            this.DivisionServicelinkBox.SetDataPath(AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipDivisionService);
            // Text typed into the division-service box is searched against the division service's
            // name; the medical-service box below searches the service name.
            PathsList divisionServiceSearchPath = new PathsList();
            divisionServiceSearchPath.Add(new Path(AKUZ.Entities.DIVISION_SERVICE.siaDivisionServiceName));
            this.DivisionServicelinkBox.SetSearchPath(divisionServiceSearchPath);
            this.Connect(this.DivisionServicelinkBox);
            //
            //MedicalServiceLinkBox
            //
            this.MedicalServiceLinkBox.SetDataPath(AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService);
            PathsList medicalServiceSearchPath = new PathsList();
            medicalServiceSearchPath.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaName));
            this.MedicalServiceLinkBox.SetSearchPath(medicalServiceSearchPath);
            this.Connect(this.MedicalServiceLinkBox);
        }

        public override void Closing(bool discardData)
        {
            // Acts only when the referral has an approved hospital date and the user is not
            // discarding changes.
            if (!HospitalisationRefferalLinkRes.HospitalizationReferral.ApprovedHospitalDate.IsNull && !discardData)
            {
                // Fills the planned date only when it is empty and a division service is chosen,
                // because the preparation days come from that service; an approved day D with
                // PrepareDaysCount 3 gives D plus three days.
                if (HospitalisationRefferalLinkRes.PlannedDate.IsNull && HospitalisationRefferalLinkRes.DivisionService != null)
                {
                    HospitalisationRefferalLinkRes.PlannedDate.Value =
                        HospitalisationRefferalLinkRes.HospitalizationReferral.ApprovedHospitalDate.Value.AddDays(
                        (double)HospitalisationRefferalLinkRes.DivisionService.PrepareDaysCount.Value);
                }
            }
            // The planned date is written before base.Closing runs, so the base close handling
            // sees the filled value.
            base.Closing (discardData);
        }

        /// <summary>
        /// Возвращает наборы атрибутов, обязательные для заполнения со стороны клиента
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds attribute chains to the base set, each starting from the edited link object, so
            // the values read by the other methods are loaded.
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Loads the preparation days and medical service of every service of the referral's
            // division.
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.REFERRAL.sipDivision,
                AKUZ.Entities.DIVISION.sicDivisionServices,
                AKUZ.Entities.DIVISION_SERVICE.sichPrepareDaysCount));
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.REFERRAL.sipDivision,
                AKUZ.Entities.DIVISION.sicDivisionServices,
                AKUZ.Entities.DIVISION_SERVICE.sipMedicalService));
            // RefreshData reads this flag to choose between the two link boxes.
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.REFERRAL.sipDivision,
                AKUZ.Entities.DIVISION.siaIsSurgicalDivision));
            // The non-surgical filter in RefreshData matches services against this main LPU.
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.REFERRAL.sipDivision,
                AKUZ.Entities.DIVISION.sipBranch,
                AKUZ.Entities.BRANCH.sipLpuMain));
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.HOSPITALIZATION_REFERRAL.sipStructureBed));
            // Closing adds these preparation days to the approved date.
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipDivisionService,
                AKUZ.Entities.DIVISION_SERVICE.sichPrepareDaysCount));
            // Closing reads and may set the planned date and reads the approved date below.
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            paths.Add(new Path(
                AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipHospitalizationReferral,
                AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
            return paths;
        }

        public override void RefreshData()
        {
            #region Фильтр услуг
            if (firstRefresh)
            {
                // The division-service picker is used only when the referral has a division and a
                // structure bed and the division is marked surgical; every other case uses the
                // medical-service picker.
                if (HospitalisationRefferalLinkRes.HospitalizationReferral.Division
                    != null && HospitalisationRefferalLinkRes.HospitalizationReferral.StructureBed != null
                    && (bool)HospitalisationRefferalLinkRes.HospitalizationReferral.Division.GetAttribute(AKUZ.Entities.DIVISION.siaIsSurgicalDivision))
                {
                    // Both link boxes sit at the same location, so hiding one and bringing the
                    // other forward leaves a single visible picker.
                    MedicalServiceLinkBox.Visible = false;
                    DivisionServicelinkBox.BringToFront();
                    // Keeps division services that match both the referral's division ID and its
                    // structure bed.
                    Criteria divisionCriteria = new Criteria();
                    divisionCriteria.Add(new Criterion(
                        new Path(
                        AKUZ.Entities.DIVISION_SERVICE.sipDivision,
                        AKUZ.Entities.DIVISION.siaDivisionID),
                        new ConstOperand(
                        HospitalisationRefferalLinkRes.HospitalizationReferral.Division.DivisionID.Value)));

                    divisionCriteria.Add(new Criterion(
                            new Path(AKUZ.Entities.DIVISION_SERVICE.sipStructureBed),
                            new BaseObjectOperand(HospitalisationRefferalLinkRes.
                            HospitalizationReferral.StructureBed)));

                    // Keeps a service whose medical service has no end date or ends today or
                    // later; the comparison uses the date part of the local time, so a service
                    // ending yesterday drops out and one ending today stays.
                    Criteria datesCriteria = new Criteria(ConditionType.Or);
                    datesCriteria.Add(new Criterion(
                        new Path(AKUZ.Entities.DIVISION_SERVICE.sipMedicalService, 
                        AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd),
                        new ConstOperand(null)));
                    datesCriteria.Add(new Criterion(
                        new Path(AKUZ.Entities.DIVISION_SERVICE.sipMedicalService,
                        AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd),
                        new ConstOperand(
                        AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                    divisionCriteria.Add(datesCriteria);

                    // Applies the same end-date test to the division service's own end date.
                    Criteria divisionServiceDateCriteria = new Criteria(ConditionType.Or);
                    divisionServiceDateCriteria.Add(new Criterion(
                        new Path(AKUZ.Entities.DIVISION_SERVICE.siaDateEnd),
                        new ConstOperand(null)));
                    divisionServiceDateCriteria.Add(new Criterion(
                        new Path(AKUZ.Entities.DIVISION_SERVICE.siaDateEnd),
                        new ConstOperand(
                        AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                    divisionCriteria.Add(divisionServiceDateCriteria);
                    // A new fetch list loads each division service's medical service with its
                    // display name, code and name, which ServicelinkBox_OnEdited and ResearchLabel
                    // rely on.
                    this.DivisionServicelinkBox.FetchAttributes = new PathsCollection();
                    this.DivisionServicelinkBox.FetchAttributes.Add(DIVISION_SERVICE.sipMedicalService);
                    this.DivisionServicelinkBox.FetchAttributes.Add(new Path(new ILexem[] { DIVISION_SERVICE.sipMedicalService, BaseObject.SSDisplayName }));
                    this.DivisionServicelinkBox.FetchAttributes.Add(new Path(new ILexem[] { DIVISION_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode }));
                    this.DivisionServicelinkBox.FetchAttributes.Add(new Path(new ILexem[] { DIVISION_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName }));

                    this.DivisionServicelinkBox.HiddenFilter = divisionCriteria;

                    firstRefresh = false;
                    // Scans the referral's other links; if any of them already has the
                    // base-operation flag, this link's flag is cleared and its checkbox locked, so
                    // the flag cannot be set here a second time.
                    foreach (AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH hr in HospitalisationRefferalLinkRes.HospitalizationReferral.HospitalisationRefferalLinkResearchs)
                    {
                        // Skips the edited object itself, which is also in the referral's
                        // collection.
                        if (!BaseObject.Equals(hr, this.HospitalisationRefferalLinkRes))
                        {
                            if (hr.BaseOperation.Value)
                            {
                                HospitalisationRefferalLinkRes.BaseOperation.Value = false;
                                IsBaseServiceBox.ForceReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    DivisionServicelinkBox.Visible = false;
                    MedicalServiceLinkBox.BringToFront();	
                    // Builds the filter for the medical-service picker.
                    Criteria criteriaLinkBox = new Criteria();
                    // With a division, a service qualifies when its performer is the division
                    // branch's main LPU, or when it has no performer and is marked common.
                    if (HospitalisationRefferalLinkRes.HospitalizationReferral.Division != null)
                    {
                        Criteria firstCriteria = new Criteria(ConditionType.Or);
                        firstCriteria.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new
                            BaseObjectOperand(HospitalisationRefferalLinkRes.HospitalizationReferral.Division.Branch.LpuMain)));
                        Criteria secondCriteria = new Criteria(ConditionType.And);
                        secondCriteria.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
                        secondCriteria.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
                        firstCriteria.Add(secondCriteria);
                        criteriaLinkBox.Add(firstCriteria);
                    }
                    else
                    {
                        // Without a division, only services with no performer that are marked
                        // common qualify.
                        criteriaLinkBox.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
                        criteriaLinkBox.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
                    }
                    // Limits the service type to the entity whose index is looked up by this
                    // description.
                    criteriaLinkBox.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipServiceType,
                       new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.OPERATIONS").Index)));

                    // Uses the same end-date test as the surgical branch: no end date, or ending
                    // today or later.
                    Criteria dateCriteria = new Criteria(ConditionType.Or);
                    dateCriteria.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd),
                        new ConstOperand(null)));
                    dateCriteria.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd),
                        new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                    criteriaLinkBox.Add(dateCriteria);

                    this.MedicalServiceLinkBox.FetchAttributes = new PathsCollection();
                    this.MedicalServiceLinkBox.FetchAttributes.Add(BaseObject.SSDisplayName);
                    this.MedicalServiceLinkBox.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                    this.MedicalServiceLinkBox.FetchAttributes.Add(MEDICAL_SERVICE.siaName);

                    this.MedicalServiceLinkBox.HiddenFilter = criteriaLinkBox;
                    firstRefresh = false;
                    // Repeats the base-operation check from the surgical branch.
                    foreach (AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH hr in HospitalisationRefferalLinkRes.HospitalizationReferral.HospitalisationRefferalLinkResearchs)
                    {
                        if (!BaseObject.Equals(hr, this.HospitalisationRefferalLinkRes))
                        {
                            if (hr.BaseOperation.Value)
                            {
                                HospitalisationRefferalLinkRes.BaseOperation.Value = false;
                                IsBaseServiceBox.ForceReadOnly = true;
                            }
                        }
                    }
                }
            }
            #endregion
            // Runs on every refresh, after the one-time filter setup.
            base.RefreshData();

        }

        /// <summary>
        /// Handles only DivisionServicelinkBox.OnEdited. It copies the chosen division service's
        /// medical service onto the link, or clears it when the box is emptied. SetDirty then
        /// records the change, and RefreshData, which now skips the filter setup, updates the bound
        /// controls.
        /// </summary>
        private void ServicelinkBox_OnEdited(object sender, EventArgs e)
        {
            if (this.HospitalisationRefferalLinkRes.DivisionService != null)
            {
                this.HospitalisationRefferalLinkRes.MedicalService = this.HospitalisationRefferalLinkRes.DivisionService.MedicalService;
            }
            else
            {
                this.HospitalisationRefferalLinkRes.MedicalService = null;
            }
            SetDirty();
            RefreshData();
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Places both link boxes at the same point with the same tab index. Only the
        /// division-service box is wired to the edit handler. Equal minimum and maximum sizes fix
        /// the form at 435 by 106.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.IsBaseServiceBox = new PriteTra.UI.DbcCheckBox();
            this.DivisionServicelinkBox = new PriteTra.UI.DbcLinkBox2();
            this.label1 = new System.Windows.Forms.Label();
            this.ResearchLabel = new PriteTra.UI.DbcLabel();
            this.MedicalServiceLinkBox = new PriteTra.UI.DbcLinkBox2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 9);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(43, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Услуга";
            // 
            // IsBaseServiceBox
            // 
            this.IsBaseServiceBox.AutoSize = true;
            this.IsBaseServiceBox.Location = new System.Drawing.Point(116, 82);
            this.IsBaseServiceBox.Name = "IsBaseServiceBox";
            this.IsBaseServiceBox.Size = new System.Drawing.Size(120, 17);
            this.IsBaseServiceBox.TabIndex = 1;
            this.IsBaseServiceBox.Text = "Базовая операция";
            this.IsBaseServiceBox.UseVisualStyleBackColor = true;
            // 
            // DivisionServicelinkBox
            // 
            this.DivisionServicelinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionServicelinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionServicelinkBox.EnteredText = "";
            this.DivisionServicelinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionServicelinkBox.Location = new System.Drawing.Point(116, 4);
            this.DivisionServicelinkBox.Name = "DivisionServicelinkBox";
            this.DivisionServicelinkBox.Size = new System.Drawing.Size(316, 20);
            this.DivisionServicelinkBox.TabIndex = 2;
            this.DivisionServicelinkBox.OnEdited += new System.EventHandler(this.ServicelinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Операция";
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResearchLabel.Location = new System.Drawing.Point(112, 36);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(316, 32);
            this.ResearchLabel.TabIndex = 3;
            this.ResearchLabel.Text = "Наименование";
            // 
            // MedicalServiceLinkBox
            // 
            this.MedicalServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceLinkBox.EnteredText = "";
            this.MedicalServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalServiceLinkBox.Location = new System.Drawing.Point(116, 4);
            this.MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
            this.MedicalServiceLinkBox.Size = new System.Drawing.Size(316, 20);
            this.MedicalServiceLinkBox.TabIndex = 2;
            // 
            // HospitalisationRefferalResearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.MedicalServiceLinkBox);
            this.Controls.Add(this.DivisionServicelinkBox);
            this.Controls.Add(this.IsBaseServiceBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(435, 106);
            this.MinimumSize = new System.Drawing.Size(435, 106);
            this.Name = "HospitalisationRefferalResearchForm";
            this.Size = new System.Drawing.Size(435, 106);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
