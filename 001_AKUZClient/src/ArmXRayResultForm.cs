/*
 * Binds an X-ray result view to a diagnostics referral object. Data paths link the controls to the
 * referral number, patient, birth date, sex, diagnosis, study purpose, comment and service, and
 * the embedded research form receives the post and date. CustomInitControls fetches the movement
 * first so it can choose the source for birth date and sex. The additional-info button edits a
 * clone of the referral's additional parameters in a separate process and merges the result back.
 */
using System;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary> Представление формы результата рентгенологического исследования </summary>
    public partial class ARMXRayResultForm : AKUZDataForm
    {
        /// <summary> Первая загрузка данных</summary>
        bool firstRefresh;

        /// <summary>
        /// When true, the click handler passes the "CommonSelectorUsage" parameter to the process
        /// it opens.
        /// </summary>
        public bool CommonSelectorUsage;

        public ARMXRayResultForm(POST post, DateTime dateTime)
            : base()
        {
            InitializeComponent();
            // The embedded form exists only after InitializeComponent, so post and date are
            // assigned after that call.
            IncludeXRayResearchForm.CurrentPost = post;
            IncludeXRayResearchForm.CurrentDate = dateTime;
        }

        private ROUTE_TO_DIAGNOSTICS RouteToDiagnostics { get { return (ROUTE_TO_DIAGNOSTICS)this.DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
            NumberTextBox.SetDataPath(ROUTE_TO_DIAGNOSTICS.siaNumberDirection);
            Connect(NumberTextBox);

            ExternalNumberTextBox.SetDataPath(new Path(ROUTE_RECORD.siaExternalNumber));
            Connect(ExternalNumberTextBox);

            PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siacFIO));
            Connect(PatientLabel);

            // The movement is added to the fetch list and fetched before the type test below, so
            // the test sees a loaded value.
            RouteToDiagnostics.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipMovement);
            RouteToDiagnostics.Fetch(false);
            // For a child registration, birth date and sex are read through a cast step to
            // CHILD_REGISTRATION. In every other case they come from the patient.
            if (RouteToDiagnostics.Movement!=null && RouteToDiagnostics.Movement is CHILD_REGISTRATION)
            {
                AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"),CHILD_REGISTRATION.siaDataBurn));
                Connect(AgeLabel);

                SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"),CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaShortName));
                Connect(SexLabel);
            }
            else
            {
                AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaBirthday));
                Connect(AgeLabel);

                SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSex, VCLib.Entities.ENUMS.siaShortName));
                Connect(SexLabel);                
            }

            MkbTextBox.SetDataPath(PRESCRIPTION_RECORD.siaDiagnosis);
            Connect(MkbTextBox);

            RefferalCommentTextBox.SetDataPath(PRESCRIPTION_RECORD.siaRefferalComment);
            Connect(RefferalCommentTextBox);

            StudyPurposeTextBox.SetDataPath(PRESCRIPTION_RECORD.siaStudyPurpose);
            Connect(StudyPurposeTextBox);
            ServiceNameTextBox.SetDataPath(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, PriteTra.Common.BaseObject.SSDisplayName));
            Connect(ServiceNameTextBox);
            // Binding to the current object makes the embedded form work on this same referral.
            IncludeXRayResearchForm.SetDataPath(Step.CurrentObject);
            Connect(IncludeXRayResearchForm);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The button state is decided only on the first refresh. If additional parameters are
            // null then, the button stays disabled on every later refresh.
            if (!firstRefresh)
            {
                if (RouteToDiagnostics.AddParamsBase != null)
                {
                    AddInfoGlassButton.Enabled = true;
                }

                    firstRefresh = true;
                
            }
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // These paths are requested so the additional parameters, the research's parameter
            // entity and the MKB attribute are loaded with the object.
            var required = base.GetRequiredAttributes(context);
            required.Add(new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
            required.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch,MEDICAL_SERVICE.sipParamEntity));
            required.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
            return required;
        }

        private void AddInfoGlassButton_Click(object sender, EventArgs e)
        {
            VCLib.Common.Process process2 = null;
            if (RouteToDiagnostics.AddParamsBase != null)
            {
                // A clone is edited so the original changes only when the process returns a
                // non-null result. That result is merged with overwrite.
                ADD_PARAMS_BASE copyAddInfo = (ADD_PARAMS_BASE)RouteToDiagnostics.AddParamsBase.Clone();
                process2 = OpenFormProcess.Create(copyAddInfo, true, "AddParamsBase", this, 
                    new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
                if (this.CommonSelectorUsage)
                {
                    process2.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
                }
                copyAddInfo = process2.Run()[process2] as ADD_PARAMS_BASE;

                if (copyAddInfo != null)
                {
                    RouteToDiagnostics.AddParamsBase.MergeFrom(copyAddInfo,
                        PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    // Marks the form as changed, then redisplays the merged values.
                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}
