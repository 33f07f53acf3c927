/*
 * Edits one patient logging settings record through a data form: CustomInitControls binds each
 * control to an attribute of the record. RefreshData, on its first run for a saved record, selects
 * the logged entity in the link box and gives every lexem box that entity's full name as context;
 * in non-debug mode it also drops the log-type choice whose value is 3. Each "Изменить" link opens
 * a modal filter editor seeded with the stored lexem for its tab. When the dialog returns a lexem,
 * its XML is written back to the record, the form is marked dirty and redrawn.
 */
#region using...

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;

#endregion

#region using AKUZ

using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для просмотра и редактирования настроек логирования для пациента
    /// </summary>
    public partial class PatientLogSettingsForm : AKUZDataForm
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PatientLogSettingsForm()
        {
            // Builds the controls and subscribes the link-click and checkbox handlers; data
            // binding happens later, in CustomInitControls.
            InitializeComponent();

        }
        private PATIENT_LOG_SETTINGS PatientLogSettings
        {
            // The bound data object cast to the settings type; it is null when the form is bound
            // to an object of another type, and every handler below dereferences it without a
            // check.
            get { return this.DataObjectAtPath as PATIENT_LOG_SETTINGS; }
        }
#region Methods

        /// <summary>
        /// Инициализация элементов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets the attribute path it shows and is then connected so the base data
            // form loads and saves it; SetDataPath has to come before Connect for every control.
            EntitylinkBox.SetDataPath(PATIENT_LOG_SETTINGS.sipEntName);
            this.Connect(EntitylinkBox);
            LogDateLexemDbcTextBox.SetDataPath(PATIENT_LOG_SETTINGS.siaLogDateLexem);
            this.Connect(LogDateLexemDbcTextBox);
            SukienNameLexemDbcTextBox.SetDataPath(PATIENT_LOG_SETTINGS.siaSukienNameLexem);
            this.Connect(SukienNameLexemDbcTextBox);
            DescriptionLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaDescriptionLexem);
            this.Connect(DescriptionLexemBox);
            // A two-step path: from the record's user reference on to that object's display name,
            // so the read-only box shows a readable name and not the reference itself.
            UserTextBox.SetDataPath(new Path(PATIENT_LOG_SETTINGS.sipUsers, BaseObject.SSDisplayName));
            this.Connect(UserTextBox);
            CreateDateTextBox.SetDataPath(PATIENT_LOG_SETTINGS.siaCreateRuleDate);
            this.Connect(CreateDateTextBox);
            PathToPatientLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaPathToPatientLexem);
            this.Connect(PathToPatientLexemBox);
            TypeLogComboBox.SetDataPath(PATIENT_LOG_SETTINGS.sichTypeLog);
            this.Connect(TypeLogComboBox);
            LogDateLexemDbcTextBox.SetDataPath(PATIENT_LOG_SETTINGS.siaLogDateLexem);
            this.Connect(LogDateLexemDbcTextBox);
            SukienNameLexemDbcTextBox.SetDataPath(PATIENT_LOG_SETTINGS.siaSukienNameLexem);
            this.Connect(SukienNameLexemDbcTextBox);
            DescriptionLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaDescriptionLexem);
            this.Connect(DescriptionLexemBox);
            PathToPatientLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaPathToPatientLexem);
            this.Connect(PathToPatientLexemBox);
            PathToAmbulanceEventLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaPathToAmbulanceEvent);
            this.Connect(PathToAmbulanceEventLexemBox);
            PathToAmbulanceCardLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaPathToAmbulanceCardId);
            this.Connect(PathToAmbulanceCardLexemBox);
            ResultLexemBox.SetDataPath(PATIENT_LOG_SETTINGS.siaExludeLexem);
            this.Connect(ResultLexemBox);
            // Binds the checkbox to isBaseEntity; BaseEntityCheckBox_CheckedChanged also writes
            // that attribute directly when the box is toggled.
            BaseEntityCheckBox.SetDataPath(PATIENT_LOG_SETTINGS.siaisBaseEntity);
            this.Connect(BaseEntityCheckBox);
            // The list view shows the collection of additional parameters, with the two columns
            // set up in the designer: parameter name and attribute path.
            LogParameterListView.SetDataPath(PATIENT_LOG_SETTINGS.sicPatientLogAddParameters);
            this.Connect(LogParameterListView);

        }

        /// <summary>
        /// Получение списка требуемых атрибутов
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the attributes the base form requests and adds the entity name, so
            // EntName is loaded even though it is used in code here rather than shown through a
            // bound path.
            PathsCollection retVal = base.GetRequiredAttributes(context);

            retVal.Add(PATIENT_LOG_SETTINGS.sipEntName);

            return retVal;
        }

        /// <summary>
        /// Keeps the entity lookup and lexem-box context setup to the first refresh; the link
        /// handlers call RefreshData again after each edit, and those later calls skip this block.
        /// </summary>
        bool firstRefresh = true;
        /// <summary>
        /// Обновление данных формы.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // Only a record that already exists and names an entity can be matched; for a new
                // record the link box and lexem contexts stay unset until a handler sets one box's
                // context.
                if (!PatientLogSettings.IsNew && PatientLogSettings.EntName != null)
                {
                    // The second dot-separated part of the full name is the entity name looked up;
                    // for example "Module.Entity" splits into ["Module", "Entity"] and "Entity" is
                    // used.
                    string[] ENTITY_I_D = PatientLogSettings.EntName.FullName.Split('.');
                    // Asks for at most one ENTITIES row whose name equals that part, returning
                    // only the name attribute.
                    Query query = new Query("VCLib.ENTITIES");
                    query.Top = 1;
                    query.Condition = new Criterion(ENTITIES.siaEntName, new ConstOperand(ENTITY_I_D[1]));
                    query.ReturnAttributes.Add(ENTITIES.siaEntName);
                    QueryResult res = query.Run();
                    // If no row matches, the link box keeps its current selection, but the lexem
                    // boxes below still get their context.
                    if (res.Count > 0)
                    {
                        EntitylinkBox.SelectedObject = res[0];
                        EntitylinkBox.Refresh();
                    }
                    // Gives each lexem box the entity's full name as its context.
                    LogDateLexemDbcTextBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    SukienNameLexemDbcTextBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    DescriptionLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    PathToPatientLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    ResultLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    PathToAmbulanceCardLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    PathToAmbulanceEventLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    ResultLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                    DescriptionLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                }
                // Cleared whether or not a matching entity was found, so the lookup is tried only
                // once per form instance.
                firstRefresh = false;
             }
            // Base refresh reloads bound controls, including the log-type combo items, which is
            // why the filtering below runs after it.
            base.RefreshData();
            
            // Outside debug mode the log-type choice whose bound object is 3 is taken out of the
            // list, so that option can be picked only in debug mode.
            if(!VCLib.Client.UserInterface.MainForm.Form.DebugMode)
            {
                for(int i=0;i<TypeLogComboBox.Items.Count;i++)
                {
                    // Items with a null object are skipped; any other object is cast to int and
                    // compared with 3.
                    if ((TypeLogComboBox.Items[i] as DbcComboBoxItem).Object != null && ((int)(TypeLogComboBox.Items[i] as DbcComboBoxItem).Object) == 3)
                    {
                        // The combo is redrawn after each removal so the dropdown reflects the
                        // shortened list.
                        TypeLogComboBox.Items.RemoveAt(i);
                        TypeLogComboBox.Refresh();
                    }
                }
            }
        }
        #endregion
        #region Event handlers

        /// <summary>
        /// Opens the lexem editor for the event date expression. The other link handlers below
        /// follow the same steps on their own attribute and box.
        /// </summary>
        private void LogDateLexemDbcTextBoxLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The editor needs an entity to build expressions against, so with no entity chosen
            // the user is told and nothing opens.
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            // The editor is disposed at the end of the using block, whether or not the user
            // confirmed a lexem.
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                // Value mode means the edited lexem yields a value, here the event date, and not a
                // true/false condition.
                form.ValueMode = true;
                // Sets this box's context here too, since RefreshData sets it only for records
                // that were saved with an entity.
                LogDateLexemDbcTextBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                // An empty stored value leaves the editor blank; otherwise the stored XML is
                // parsed and loaded so the user edits the existing lexem.
                if (!PatientLogSettings.LogDateLexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.LogDateLexem.Value);
                    form.SetLexem(lexem);
                }

                // Shows the editor modally; a null result means nothing was confirmed and the
                // stored value is left unchanged.
                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    // The lexem is stored as its XML text, the same form that ParseAny reads back
                    // when the dialog is opened again.
                    PatientLogSettings.LogDateLexem.Value = lexem.Xml;
                    // Marks the record as changed so the form treats it as needing a save.
                    SetDirty();
                    // Redraws the bound boxes with the new XML; firstRefresh is already false, so
                    // the entity lookup is not repeated.
                    RefreshData();
                }

                


            }

        }

        /// <summary>
        /// Same sequence as the date handler, for the lexem that gives the short event name.
        /// </summary>
        private void SukienNameLexemDbcTextBoxLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                form.ValueMode = true;
                SukienNameLexemDbcTextBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                if (!PatientLogSettings.SukienNameLexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.SukienNameLexem.Value);
                    form.SetLexem(lexem);
                }

                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    PatientLogSettings.SukienNameLexem.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                }

                


            }
        }

        /// <summary>
        /// Same sequence, for the lexem that gives the short event description.
        /// </summary>
        private void DescriptionLexemBoxLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                form.ValueMode = true;
                DescriptionLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                if (!PatientLogSettings.DescriptionLexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.DescriptionLexem.Value);
                    form.SetLexem(lexem);
                }

                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    PatientLogSettings.DescriptionLexem.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                }


                
            }
        }

        /// <summary>
        /// Same sequence, for the lexem that resolves the patient from the logged object.
        /// </summary>
        private void PathToPatientLexemBoxLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                form.ValueMode = true;
                PathToPatientLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                if (!PatientLogSettings.PathToPatientLexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.PathToPatientLexem.Value);
                    form.SetLexem(lexem);
                }

                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    PatientLogSettings.PathToPatientLexem.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                }


            }
        }

        private void EntitylinkBox_OnEdited(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Edits the exclusion lexem, which per the tab hint returns true to exclude an object from
        /// logging and false by default.
        /// </summary>
        private void DeviationlinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                // The only handler that opens the editor with ValueMode false, because this lexem
                // produces a true/false result and not a value.
                form.ValueMode = false;
                ResultLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                if (!PatientLogSettings.ExludeLexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.ExludeLexem.Value);
                    form.SetLexem(lexem);
                }

                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    PatientLogSettings.ExludeLexem.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                }


            }
        }

        /// <summary>
        /// Same value-mode sequence, for the lexem that returns the event id.
        /// </summary>
        private void AmbulanceEventLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                form.ValueMode = true;
                PathToAmbulanceEventLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                if (!PatientLogSettings.PathToAmbulanceEvent.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.PathToAmbulanceEvent.Value);
                    form.SetLexem(lexem);
                }

                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    PatientLogSettings.PathToAmbulanceEvent.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                }


            }
        }

        /// <summary>
        /// Same value-mode sequence, for the lexem that returns the ambulance card id.
        /// </summary>
        private void AmbulanceCardId_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (PatientLogSettings.EntName == null)
            {
                System.Windows.Forms.MessageBox.Show("Не указан объект логирования");
                return;
            }
            var form = new PriteTra.UI.FilterEditor.FilterEditorForm();
            using (form)
            {
                form.ValueMode = true;
                PathToAmbulanceCardLexemBox.LexemBoxEntity = PatientLogSettings.EntName.FullName;
                form.Initialize(PatientLogSettings.EntName.FullName);

                object value;

                if (!PatientLogSettings.PathToAmbulanceCardId.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(PatientLogSettings.PathToAmbulanceCardId.Value);
                    form.SetLexem(lexem);
                }

                value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                if (value != null)
                {
                    Lexem lexem = value as Lexem;
                    PatientLogSettings.PathToAmbulanceCardId.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies the checkbox state straight into isBaseEntity on every toggle: checked stores
        /// true, unchecked stores false.
        /// </summary>
        private void BaseEntityCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if(BaseEntityCheckBox.Checked)
            {
                PatientLogSettings.isBaseEntity.Value = true;
            }
            else
                PatientLogSettings.isBaseEntity.Value = false;
        }
    }
}
