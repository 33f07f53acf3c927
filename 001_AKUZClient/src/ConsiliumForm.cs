/*
 * Edits a consilium record by binding each field control to a path on the CONSILIUM object and
 * showing its main decision in a nested sub-form. CustomInitControls does the binding and fetches
 * the main decision before that sub-form is connected. RefreshData, IsValid and CanClose add
 * consilium-specific rules on top of the base form's behaviour. Members are added either one at a
 * time, by editing a clone that is merged back, or in bulk from a filtered multi-select list of
 * posts. currentDateTime is set at init and may be replaced on load from the selected ARM; it
 * dates that list's filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using CriterionOperator=PriteTra.Expression.CriterionOperator;

namespace AKUZ.Client
{
    public partial class ConsiliumForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every access, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private CONSILIUM Consilium
        {
            get{ return (CONSILIUM) DataObjectAtPath;}
        }
        /// <summary>
        /// Reference date for the bulk member filter. CustomInitControls sets it, and OnLoad
        /// overwrites it when an ARM is selected.
        /// </summary>
        private DateTime currentDateTime;
        public ConsiliumForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            currentDateTime = LocalConfiguration.GetDateTime();

            PatientLabel.SetDataPath(new Path(CONSILIUM.siaPatientInfo));
            Connect(PatientLabel);

            EhrRusC42001VCLibLinkBox.SetDataPath(CONSILIUM.sipEhrRusC42001);
            Connect(EhrRusC42001VCLibLinkBox);

            EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(CONSILIUM.sipEhrRusT2IA7UQPSP);
            Connect(EhrRusT2IA7UQPSPVCLibLinkBox);

            EhrRusU311I1V534VCLibLinkBox.SetDataPath(CONSILIUM.sipEhrRusU311I1V534);
            Connect(EhrRusU311I1V534VCLibLinkBox);

            EhrRus6hi4t2e908VCLibLinkBox.SetDataPath(CONSILIUM.sipEhrRus6hi4t2e908);
            Connect(EhrRus6hi4t2e908VCLibLinkBox);

            ProtocolNumberDbcTextBox.SetDataPath(CONSILIUM.siaProtocolNumber);
            Connect(ProtocolNumberDbcTextBox);

            // The chairman box fetches each resource's division. Its preferred filter offers
            // resources whose division belongs to the local branch.
            HeaderVCLibLinkBox.SetDataPath((CONSILIUM.sipHeader));
            HeaderVCLibLinkBox.FetchAttributes = new PathsCollection();
            HeaderVCLibLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision));
            HeaderVCLibLinkBox.PreferredFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch));
            Connect(HeaderVCLibLinkBox);

            IncludeTeleMedDbcCheckBox.SetDataPath(CONSILIUM.siaIncludeTeleMed);
            Connect(IncludeTeleMedDbcCheckBox);

            BeforeMkbDbcTextBox.SetDataPath(CONSILIUM.siaBeforeMkb);
            Connect(BeforeMkbDbcTextBox);

            BeforeDiagnosisDbcTextBox.SetDataPath(CONSILIUM.siaBeforeDiagnosis);
            Connect(BeforeDiagnosisDbcTextBox);

            // Attributes gives two columns, selected post and separate opinion, in the same order
            // as the two column headers.
            ConsiliumLinkPostsDbcListView2.SetDataPath(new Path(CONSILIUM.sicConsiliumLinkPosts));
            ConsiliumLinkPostsDbcListView2.Attributes = new PathsList() { new Path(CONSILIUM_LINK_POST.siaSelectedPost), new Path(CONSILIUM_LINK_POST.siaSeparateOpinion) };
            ConsiliumLinkPostsDbcListView2.FormContext = Context;
            Connect(ConsiliumLinkPostsDbcListView2);

            ConsiliumTimeVCLibDateBox.SetDataPath(CONSILIUM.siaConsiliumTime);
            Connect(ConsiliumTimeVCLibDateBox);

            HeaderOpinionTextBox.SetDataPath(CONSILIUM.siaHeaderOpinion);
            Connect(HeaderOpinionTextBox);

            // The main decision is added to the fetch and loaded here, before the decision
            // sub-form below is bound to it. Binding first would connect the sub-form to unfetched
            // data.
            Consilium.FetchAttributes.Add(CONSILIUM.silConsiliumDecisionMain);
            Consilium.Fetch();

			ConsiliumDecisionForm.SetDataPath(CONSILIUM.silConsiliumDecisionMain);
			Connect(ConsiliumDecisionForm);
        }

        public override string Caption
        {
            get
            { return "Консилиум врачей"; }
        }

        /// <summary>
        /// Links are only ever disabled here, never re-enabled, so they stay off for the form's
        /// lifetime once it has been read-only.
        /// </summary>
        public override void RefreshData()
        {
            if (ForceReadOnly)
            {
                AddChlenlinkLabel.Enabled = false;
                AddChlenslinkLabel.Enabled = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adds the chairman's division, which the bulk member filter reads, and the decision's
        /// HTML result. When the decision is a REHABILITATION_CONSILIUM_DECISION, it also adds that
        /// decision's ConsiliumDecision field, which IsValid checks.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(CONSILIUM.sipHeader, RESOURCE.sipDivision));
            attrs.Add(new Path(MEDICAL_RECORD.sipPost));
            attrs.Add(new Path(CONSILIUM.silConsiliumDecisionMain, CONSILIUM_DECISION.siaHtmlResult));
            attrs.Add(new Path(CONSILIUM.silConsiliumDecisionMain, new StepAs("AKUZ.REHABILITATION_CONSILIUM_DECISION"), REHABILITATION_CONSILIUM_DECISION.sichConsiliumDecision));
            attrs.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siacFIO));
           
            return attrs;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The ARM attribute must hold a DateTime, or the unboxing cast throws.
            ARMMainForm arm = ArmExtension.GetSelectedArm();
            if (arm != null)
            {
                currentDateTime = (DateTime)arm.GetArmAttribute("CurrentDateTime");
            }  
        }

        /// <summary>
        /// Lets the examination box commit its pending state before the base validation reads the
        /// data.
        /// </summary>
        protected override bool BeforeValidate()
        {
            ConsiliumDecisionForm.ExaminationBox.BeforeValidate();
         
            return base.BeforeValidate();
        }
        #region Состояния формы

        /// <summary>
        /// Runs only after base validation passes. An empty member list shows a message and marks
        /// failure but still goes on to the decision check. A rehabilitation decision with no
        /// ConsiliumDecision returns false at once, so both messages can appear in one call.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();

            if (result)
            {
                if (Consilium.ConsiliumLinkPosts.Count == 0)
                {
                    MessageBox.Show("Состав консилиума должен включать более одного участника");
                    result = false;
                }

                REHABILITATION_CONSILIUM_DECISION decision;
                decision = Consilium.ConsiliumDecisionMain as REHABILITATION_CONSILIUM_DECISION;
                if(decision!=null && decision.ConsiliumDecision.IsNull)
                {
                    MessageBox.Show("Необходимо указать решение консилиума");
                    return false;
                }
                

            }
            return result;
 
        }

        #endregion

        #region Добавление членов консилиума

        /// <summary>
        /// Builds a new collection on every get. It holds OK plus a print command whose icon sits
        /// left and text right.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                var z = new CommandCollection();
                z.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                FormCommandSettings fcs = new FormCommandSettings(Properties.Resources.Printing.ToBitmap());
                fcs.ImageAlignment = ContentAlignment.MiddleLeft;
                fcs.TextAlignment = ContentAlignment.MiddleRight;

                z.Add(FormCommand.CreateDefault("Печать", "PrintConsilium", fcs));

                return z;
            }
        }


		/// <summary>
		/// Before the templates-list process opens, the examination box is flushed the same way as
		/// before validation. A print command runs PrintConsilium and is then still passed to the
		/// base handler.
		/// </summary>
		public override object ExecCommand(Command command)
		{
			ProcessCommand pc = command as ProcessCommand;
			if (pc != null)
			{
				if (pc.ProcessName.Equals("OpenTemplatesList"))
				{
					ConsiliumDecisionForm.ExaminationBox.BeforeValidate();
				}
			}
			FormCommand fc;
			fc = command as FormCommand;
			if (fc != null)
			{
				if (fc.Code == "PrintConsilium")
				{
					PrintConsilium();
				}
				return base.ExecCommand(command);
			}
			return base.ExecCommand(command);
		}

        /// <summary>
        /// Goes through IsValid, so its messages show before this one. On success it invokes the
        /// examination box print handler directly with null sender and args.
        /// </summary>
        private void PrintConsilium()
        {
            if(IsValid())
            {
                ConsiliumDecisionForm.ExaminationBox.PrintButton_Click(null,null);
            }
            else
            {
                MessageBox.Show("Чтобы распечатать решение консилиума необходимо заполнить все поля");
            }
        }

        /// <summary>
        /// The extra checks run only when data is kept and the base allows closing. For a
        /// rehabilitation decision, a division without a bed profile blocks closing. An edited
        /// division or bed profile asks for confirmation, and No cancels the close.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            var retValue = base.CanClose(discardData);
            if(!discardData && retValue)
            {
                REHABILITATION_CONSILIUM_DECISION decision;
                decision = Consilium.ConsiliumDecisionMain as REHABILITATION_CONSILIUM_DECISION;
                if(decision!=null)
                {
                    if (decision.Division != null && decision.StructureBed == null)
                    {
                        MessageBox.Show("Необходимо указать профиль койки", "", MessageBoxButtons.OK);
                        return false;
                    }

                    if ((decision.Division != null && decision.Fields[REHABILITATION_CONSILIUM_DECISION.sipDivision].WasEdited)
                        || (decision.StructureBed!= null && decision.Fields[REHABILITATION_CONSILIUM_DECISION.sipStructureBed].WasEdited))
                    {
                        if (MessageBox.Show("Направление на госпитализацию будет изменено Вы уверены что хотите продолжить?",
                                            "", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Asterisk)
                            == DialogResult.No)
                            return false;
                    }
                }
            }
            return retValue;
        }
        
        /// <summary>
        /// Adds the new child to a clone, so cancelling the member form leaves Consilium untouched.
        /// Changes merge back only when the form returns a CONSILIUM_LINK_POST.
        /// </summary>
        private void AddChlenlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CONSILIUM consilium = (CONSILIUM)Consilium.Clone();
            var openProcessResult = OpenFormProcess.Run(consilium.ConsiliumLinkPosts.AddNewChild(), true, Context, this);
            if (openProcessResult is CONSILIUM_LINK_POST)
            {
                Consilium.MergeFrom(consilium);
                SetDirty();
                RefreshData();
            }
        }

        private void AddChlenslinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters sflp = new StandardListFormParameters();
            sflp.Entity = "AKUZ.POST";
            sflp.Context = Context;
            sflp.Caption = "Добавление новых членов консилиума";

            // Hidden filter keeps posts active on the reference day: DateBegin <= day AND (DateEnd
            // is null OR DateEnd >= day). For example, a post whose DateEnd is the day before is
            // hidden, while one with no DateEnd and an earlier DateBegin is shown.
            Criteria hcc = new Criteria();
            hcc.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(currentDateTime.Date), CriterionOperator.LessOrEqual));
            Criteria child2 = new Criteria(ConditionType.Or);
            child2.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
            child2.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(currentDateTime.Date), CriterionOperator.GreaterOrEqual));
            hcc.Add(child2);
            sflp.HiddenFilterLexem = hcc;
            // When a chairman is selected, the member list is pre-filtered to the chairman's division.
            if (Consilium.Header != null)
                sflp.PreferedFilterLexem = new Criterion(RESOURCE.sipDivision,
                                                        new BaseObjectOperand(((CONSILIUM)Consilium)
                                                        .Header.Division));
            // List state is not saved. Each worker's display name is fetched for the list.
            sflp.MultiSelect = true;
            sflp.SaveListState = false;
            sflp.FetchAttributes = new PathsCollection();
            sflp.FetchAttributes.Add(new Path(POST.sipWorker, BaseObject.SSDisplayName));

            QueryResult postsList = OpenListProcess.OpenListModalMultiSelect(sflp);
            // An empty selection changes nothing and leaves the form clean. Each chosen post
            // becomes a new link post, and a post already listed gets another entry because
            // nothing checks for duplicates.
            if (postsList.Count > 0)
            {
                foreach (POST post in postsList)
                {
                    ((CONSILIUM_LINK_POST)((CONSILIUM)Consilium).ConsiliumLinkPosts.AddNewChild()).Post = post;
                }
                SetDirty();
                RefreshData();
            }
        }
        #endregion

    
    }
}
