/*
 * Edits an add-parameter record for a patient log by binding two text boxes to its name and lexem
 * string. GetRequiredAttributes asks for the settings' entity name, which RefreshData and the link
 * handler then read. The link opens a filter editor on that entity, seeded with the current lexem,
 * and stores the edited lexem's XML back.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;

namespace AKUZ.Client {
    public partial class PatientLogAddParameterForm : AKUZDataForm {
        /// <summary>
        /// Casts the form's bound object, so the form assumes a PATIENT_LOG_ADD_PARAMETER sits at
        /// its data path.
        /// </summary>
        private PATIENT_LOG_ADD_PARAMETER PatientLogAddParameter {
            get { return (PATIENT_LOG_ADD_PARAMETER)this.DataObjectAtPath; }
        }

        public PatientLogAddParameterForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Lets RefreshData set the lexem box entity only once, on the first refresh.
        /// </summary>
        bool firstRefresh = true;

        protected override void CustomInitControls() {
            this.ParameterLexemStringDbcTextBox.SetDataPath(PATIENT_LOG_ADD_PARAMETER.siaParameterLexemString);
            this.Connect(this.ParameterLexemStringDbcTextBox);
            this.ParameterNameDbcTextBox.SetDataPath(PATIENT_LOG_ADD_PARAMETER.siaParameterName);
            this.Connect(this.ParameterNameDbcTextBox);
        }

        public override void RefreshData() {
            if (firstRefresh){
                // New records and settings without an entity name leave the lexem box entity
                // unset.
                if (!PatientLogAddParameter.IsNew && PatientLogAddParameter.PatientLogSettings.EntName != null){
                    this.ParameterLexemStringDbcTextBox.LexemBoxEntity = PatientLogAddParameter.PatientLogSettings.EntName.FullName;
                }
                firstRefresh = false;
            }
            base.RefreshData();
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            // Adds the PatientLogSettings then EntName path, so the entity name is loaded with the
            // record.
            result.Add(new Path(new ILexem[] { PATIENT_LOG_ADD_PARAMETER.sipPatientLogSettings, PATIENT_LOG_SETTINGS.sipEntName }));
            return result;
        }

        private void ParameterLexemString(object sender, LinkLabelLinkClickedEventArgs e) {
            // Without an entity the editor cannot be initialized, so the user is told and nothing
            // opens.
            if (PatientLogAddParameter.PatientLogSettings.EntName == null) {
                MessageBox.Show("Не указан объект логирования");
                return;
            }
            using (FilterEditorForm form = new FilterEditorForm()) {
                form.ValueMode = true;
                this.ParameterLexemStringDbcTextBox.LexemBoxEntity = PatientLogAddParameter.PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogAddParameter.PatientLogSettings.EntName.FullName);
                // An empty value opens the editor blank; otherwise the stored string is parsed so
                // editing starts from it.
                if (!PatientLogAddParameter.ParameterLexemString.IsEmpty) {
                    Lexem editLexem = LexemProcessor.ParseAny(PatientLogAddParameter.ParameterLexemString.Value);
                    form.SetLexem(editLexem);
                }
                object result = OpenFormProcess.Run(form, true);
                // A null result leaves the stored value unchanged.
                if (result != null) {
                    Lexem newValueLexem = result as Lexem;
                    PatientLogAddParameter.ParameterLexemString.Value = newValueLexem.Xml;
                    // Marks the form changed, then refreshes so the box shows the new XML.
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }
    }
}
