/*
 * Edits one EMDR_DOC_TYPE record. CustomInitControls binds every designer control to an attribute
 * path, and GetRequiredAttributes makes sure the linked fields the handlers read are fetched with
 * the record. FillLabel_Click rebuilds the SignRoles collection from two reference queries and
 * sets the form-level _needMoSignature flag. IsValid reads that flag, together with each role's
 * SignType, before a save is accepted. RefreshData, which several handlers call after changing the
 * object, toggles the Fill link and the schematron delete button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Utils;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class EmdrDocTypeForm : AKUZDataForm
    {
        /// <summary>
        /// The extra MO signer row added by FillLabel_Click gets both its Min and Max set to 1.
        /// </summary>
        private const int DEFAULT_MIN_VALUE_FOR_MO = 1;
        private const int DEFAULT_MAX_VALUE_FOR_MO = 1;

        #region Свойства и поля класса
        /// <summary>
        /// Typed view of the form's bound object; the direct cast throws InvalidCastException if
        /// the form is bound to another entity type.
        /// </summary>
        private AKUZ.Entities.EMDR_DOC_TYPE EmdrDocType
        {
            get { return (AKUZ.Entities.EMDR_DOC_TYPE)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Written by FillLabel_Click and read by IsValid; it starts false for every new form
        /// instance.
        /// </summary>
        private bool _needMoSignature;

        #endregion

        #region Конструкторы и деструкторы

        public EmdrDocTypeForm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Обработчики событий

        /// <summary>
        /// Each control gets its path through SetDataPath before Connect, in that order, for every
        /// binding below.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Вкладка Отправка
            WhereToSendDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.EMDR_DOC_TYPE.sichWhereToSend);
            Connect(WhereToSendDbcBitCheckedListBox);

            VimisProfilesDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.EMDR_DOC_TYPE.sichVimisProfiles);
            Connect(VimisProfilesDbcBitCheckedListBox);


            ActiveDateVcLibDateBox.SetDataPath(EMDR_DOC_TYPE.siaActiveDate);
            Connect(ActiveDateVcLibDateBox);

            TriggerPointsDbcCheckedListBox.SetDataPath(EMDR_DOC_TYPE.sicVimisTriggerPointLinks);
            // The checked list holds VIMIS_TRIGGER_POINT_LINK children, and ParentLink names their
            // link attribute that the loaded choices below are fetched through.
            TriggerPointsDbcCheckedListBox.ParentLink = new Path(VIMIS_TRIGGER_POINT_LINK.sipEhrRusBm5l74bot3);
            PathsCollection attributes = new PathsCollection(BaseObject.SSDisplayName);

            // The choice list is fetched once per initialisation with only the display name; every
            // GetEhrs call in this form passes -1 as its last argument.
            QueryResult triggerPointList = EHR.Entities.GetEhrProcess.GetEhrs(
                "AKUZ.VIMIS_TRIGGER_POINT_LINK",
                "EhrRusBm5l74bot3", null, attributes, -1);
            TriggerPointsDbcCheckedListBox.ItemsList = triggerPointList;
            Connect(TriggerPointsDbcCheckedListBox);

            #endregion
            #region Вкладка Документ

            REMDCodeNumBox.SetDataPath(EMDR_DOC_TYPE.siaCode);
            Connect(REMDCodeNumBox);

            VIMISCodeNumBox.SetDataPath(EMDR_DOC_TYPE.siaCodeVIMIS);
            Connect(VIMISCodeNumBox);

            NameDbcTextBox.SetDataPath(EMDR_DOC_TYPE.siaName);
            Connect(NameDbcTextBox);

            DocTypeVersion1DbcNumBox.SetDataPath(EMDR_DOC_TYPE.siaDocTypeVersion);
            Connect(DocTypeVersion1DbcNumBox);
            DocTypeVersion2DbcNumBox.SetDataPath(EMDR_DOC_TYPE.siaDocTypeVersion2);
            Connect(DocTypeVersion2DbcNumBox);
            DocTypeVersion3DbcNumBox.SetDataPath(EMDR_DOC_TYPE.siaDocTypeVersion3);
            Connect(DocTypeVersion3DbcNumBox);
            DocTypeVersion4DbcNumBox.SetDataPath(EMDR_DOC_TYPE.siaDocTypeVersion4);
            Connect(DocTypeVersion4DbcNumBox);
            DocTypeVersion5DbcNumBox.SetDataPath(EMDR_DOC_TYPE.siaDocTypeVersion5);
            Connect(DocTypeVersion5DbcNumBox);

            EhrRusS2DLJAP3QTVCLibLinkBox.SetDataPath(EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT);
            Connect(EhrRusS2DLJAP3QTVCLibLinkBox);

            EhrRusNjatrjirhqVCLibLinkBox.SetDataPath(EMDR_DOC_TYPE.sipEhrRusNjatrjirhq);
            Connect(EhrRusNjatrjirhqVCLibLinkBox);

            SemdEntityLinkBox.SetDataPath(EMDR_DOC_TYPE.sipSemdEntity);
            Connect(SemdEntityLinkBox);

            IsSemdDbcCheckBox.SetDataPath(EMDR_DOC_TYPE.siaIsSemd);
            Connect(IsSemdDbcCheckBox);

            EhrRusSlm365VcLibLinkBox.SetDataPath(EMDR_DOC_TYPE.sipEhrRusSlm365);
            Connect(EhrRusSlm365VcLibLinkBox);

            SignRolesListView.SetDataPath(EMDR_DOC_TYPE.sicSignRoles);
            SignRolesListView.CanOpenObjects = true;
            // Three attribute paths (role code, role name, sign type), matching the three column
            // headers the designer adds to this list.
            SignRolesListView.Attributes = new PathsList { new Path(SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR),
                                                         new Path(SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR), new Path(SIGN_ROLE.sichSignType) };
            // The two link labels act as add and delete buttons through the list view, since the
            // designer attaches no click handlers to them.
            SignRolesListView.SetAddButton(AddSignRolesLinkLabel);
            SignRolesListView.SetDelButton(DelSignRolesLinkLabel);
            Connect(SignRolesListView);

            SemdXsltTemplateNameDbcTextBox.SetDataPath(EMDR_DOC_TYPE.siaSemdXsltTemplateName);
            Connect(SemdXsltTemplateNameDbcTextBox);

            SignPdfDbcCheckBox.SetDataPath(EMDR_DOC_TYPE.siaPdfSign);
            Connect(SignPdfDbcCheckBox);

            #endregion

            EMDRAssnFilterDbcListView2.SetDataPath(EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions);
            Connect(EMDRAssnFilterDbcListView2);

            TemplateDbcWordProcessor.SetDataPath(EMDR_DOC_TYPE.siaTemplate);
            TemplateDbcWordProcessor.ObjectType = DbcWordProcessor.DataObjectType.None;
            // Deep editing of the template is enabled only when LocalAdminClientModule is loaded.
            TemplateDbcWordProcessor.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
            Connect(TemplateDbcWordProcessor);

            PriorityDbcComboBoxTbl.SetDataPath(EMDR_DOC_TYPE.sichSendingPrioritet);
            Connect(PriorityDbcComboBoxTbl);

            DeleteExcludeDbcCheckBox.SetDataPath(EMDR_DOC_TYPE.siaDeleteExclude);
            Connect(DeleteExcludeDbcCheckBox);
        }
        /// <summary>
        /// Adds the linked fields that other members read: FORMAT, IdEHR and MO_SIGN for the edit
        /// and fill handlers, sign role fields for IsValid and the list, and the schematron file
        /// for RefreshData.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaFORMAT));
            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaIdEHR));
            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaMO_SIGN));
            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType));
            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaCodeEHR));
            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaNameEHR));
            requiredAttributes.Add(new Path(EMDR_DOC_TYPE.silSchematronFile));
            return requiredAttributes;
        }

        public override bool IsValid()
        {
            // Role checks run only if the base validation passes.
            bool result = base.IsValid();
            bool foundMoType = false;

            if (result)
            {
                foreach (SIGN_ROLE row in EmdrDocType.SignRoles)
                {
                    // Validation stops at the first role without a sign type and reports it by
                    // name and code, so only one such role is shown per attempt.
                    if (row.SignType.IsNull)
                    {
                        MessageBox.Show(
                            string.Concat("Не установлен тип подписи у : ", row.EhrRus.NameEHR.Value, " ", row.EhrRus.CodeEHR.Value),
                            "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = false;
                        break;
                    }
                    // A role counts as the MO signature only when its SignType value is 1, and
                    // only for a new record after Fill set the flag.
                    if (!foundMoType && this.EmdrDocType.IsNew && _needMoSignature && row.SignType.Value == 1)
                    {
                        foundMoType = true;
                    }
                }

                // Example: a new record, Fill pressed with MO_SIGN set, and all roles typed but
                // none with value 1, gives the error and false. A record that is not new never
                // reaches this check.
                if (result && EmdrDocType.IsNew && _needMoSignature && !foundMoType)
                {
                    MessageBox.Show(
                        "Не хватает подписи МО!", "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
            }

            return result;
        }

        public override void RefreshData()
        {
            // The Fill link follows the form's read-only state and is updated before the base
            // refresh runs.
            FillLabel.Enabled = !this.ForceReadOnly;
            base.RefreshData();

            // The delete button is usable only while a schematron file is linked.
            if (EmdrDocType.SchematronFile != null)
            {
                DeleteSchematronButton.Enabled = true;
            }
            else
            {
                DeleteSchematronButton.Enabled = false;
            }

        }

        /// <summary>
        /// After the registered-type link changes, IsSemd becomes true only when its FORMAT equals
        /// SemdType.XML. A cleared link leaves IsSemd as it was.
        /// </summary>
        private void EhrRusS2DLJAP3QTVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (EmdrDocType.EhrRusS2DLJAP3QT != null)
            {
                EmdrDocType.IsSemd.Value = EmdrDocType.EhrRusS2DLJAP3QT.FORMAT.Value == (int)SemdType.XML;
                RefreshData();
            }
        }
        /// <summary>
        /// Fills SignRoles from the reference data for the chosen registered type: first the role
        /// rows for that DOC_KIND, then the role records they point to, then one child per row,
        /// plus an optional MO signer.
        /// </summary>
        private void FillLabel_Click(object sender, EventArgs e)
        {
            if (EmdrDocType.EhrRusS2DLJAP3QT == null)
            {
                MessageBox.Show("Заполните справочник \"Виды регистрируемых ЭМД\"",
                                 "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The prompt appears only when roles already exist; No keeps them untouched, Yes
            // removes them all before refilling.
            if (EmdrDocType.SignRoles.Count > 0)
            {
                if (DialogResult.No == MessageBox.Show("Вы действительно хотите переписать заполненные роли сотрудников?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                {
                    return;
                }
                EmdrDocType.SignRoles.RemoveAll();
            }
            Criteria criteria = new Criteria();
            // Matches DOC_KIND against the registered type's IdEHR, converted to a string.
            criteria.Add(new Criterion(
                             new Path(EHR_RUS_2ERNPH8TQ8.siaDOC_KIND),
                             new ConstOperand(EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value.ToString())));
            PathsCollection attributes = new PathsCollection();
            attributes.Add(EHR_RUS_2ERNPH8TQ8.siaROLE);
            attributes.Add(EHR_RUS_2ERNPH8TQ8.siaSIGN_COUNT_MIN);
            attributes.Add(EHR_RUS_2ERNPH8TQ8.siaSIGN_COUNT_MAX);
            QueryResult queryResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.SIGN_ROLE",
                                                                  "EhrRus2ernph8tq8", criteria, attributes, -1);
            // The first pass keeps the rows in query order and gathers their ROLE values for the
            // In criterion of the second query.
            List<EHR_RUS_2ERNPH8TQ8> roleList = new List<EHR_RUS_2ERNPH8TQ8>(queryResult.Count);
            LexemList roleIdList = new LexemList(queryResult.Count);
            foreach (EHR_RUS_2ERNPH8TQ8 row in queryResult)
            {
                roleList.Add(row);
                roleIdList.Add(new ConstOperand(row.ROLE.Value));
            }
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(EHR_RUS_RL682.siaIdEHR), roleIdList, CriterionOperator.In));
            attributes = new PathsCollection();
            attributes.Add(EHR_RUS_RL682.siaIdEHR);
            attributes.Add(EHR_RUS_RL682.siaCodeEHR);
            attributes.Add(EHR_RUS_RL682.siaNameEHR);
            queryResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.SIGN_ROLE", "EhrRus", criteria, attributes, -1);
            // Keyed by IdEHR text; Dictionary.Add throws if the second query returns the same
            // IdEHR twice.
            Dictionary<string, EHR_RUS_RL682> ehrRoleList = new Dictionary<string, EHR_RUS_RL682>(queryResult.Count);
            foreach (EHR_RUS_RL682 row in queryResult)
            {
                ehrRoleList.Add(row.IdEHR.Value.ToString(), row);
            }
            foreach (EHR_RUS_2ERNPH8TQ8 row in roleList)
            {
                SIGN_ROLE s_role = EmdrDocType.SignRoles.AddNewChild() as SIGN_ROLE;
                // The indexer throws KeyNotFoundException if a row's ROLE was not among the
                // fetched role records.
                s_role.EhrRus = ehrRoleList[row.ROLE.Value];
                s_role.Min.Value = row.SIGN_COUNT_MIN.Value;
                s_role.Max.Value = row.SIGN_COUNT_MAX.Value;
                // Every filled role defaults to SignType.СОтправкой and keeps a reference to the
                // reference row it came from.
                s_role.SignType.Value = (int)SignType.СОтправкой;
                s_role.EhrRus2ernph8tq8 = row;
            }

            // MO_SIGN is compared case-insensitively against "да"; any other value adds no MO
            // signer and clears _needMoSignature. This flag lives only on the form instance, so
            // IsValid demands the MO signer only after Fill was used in this session.
            _needMoSignature = EmdrDocType.EhrRusS2DLJAP3QT.MO_SIGN.Value.ToLower() == "да";
            if (_needMoSignature)
            {
                // The MO signer is appended after the regular roles, looked up by the key
                // HEAD_DOCTOR, with a count of exactly one.
                SIGN_ROLE s_role = EmdrDocType.SignRoles.AddNewChild() as SIGN_ROLE;
                attributes = new PathsCollection { EHR_RUS_RL682.siaCodeEHR, EHR_RUS_RL682.siaNameEHR };
                s_role.EhrRus = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.SIGN_ROLE", "EhrRus", "HEAD_DOCTOR", attributes) as EHR_RUS_RL682;
                s_role.Min.Value = DEFAULT_MIN_VALUE_FOR_MO;
                s_role.Max.Value = DEFAULT_MAX_VALUE_FOR_MO;
                s_role.SignType.Value = (int)SignType.Подписант;
            }

            // Marks the form changed, then redraws so the list shows the new roles.
            SetDirty();
            RefreshData();

        }

        /// <summary>
        /// Creates a SCHEMATRON_FILE in the record's apartment if none is linked, then opens its
        /// form. The refresh and dirty mark happen only if the form returns a SCHEMATRON_FILE, and
        /// a newly created instance stays linked either way.
        /// </summary>
        private void SchematronButton_Click(object sender, EventArgs e)
        {
            if (EmdrDocType.SchematronFile == null)
            {
                EmdrDocType.SchematronFile = this.EmdrDocType.Apartment.GetInstance("AKUZ.SCHEMATRON_FILE", true) as SCHEMATRON_FILE;
            }
            if (PriteTra.Processes.UI.OpenFormProcess.Run(EmdrDocType.SchematronFile, true, null, this, null) as SCHEMATRON_FILE != null)
            {
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Clearing the link makes the following RefreshData disable this button.
        /// </summary>
        private void DeleteSchematronButton_Click(object sender, EventArgs e)
        {
            EmdrDocType.SchematronFile = null;
            RefreshData();
            SetDirty();
        }
        /// <summary>
        /// Shows usage steps, then opens the report wizard modally for the EMDR_DOC_TYPE
        /// description.
        /// </summary>
        private void TemplateWordProcessor_LexemEnterEvent(object sender, WordProcessor.LexemEventArgs e)
        {
            System.Text.StringBuilder message = new System.Text.StringBuilder();
            message.AppendLine("1.Создайте управляющую инструкцию в генераторе");
			message.AppendLine("2.Скопируйте управляющую инструкцию в буфер обмена");
			message.AppendLine("3.Закройте генератор кнопкой в верхнем правом углу");
			MessageBox.Show(message.ToString(), "Инструкция по использованию", MessageBoxButtons.OK, MessageBoxIcon.Information);
			using (Generator.ReportWizardForm report_wizard = new Generator.ReportWizardForm(BaseObject.GetObjectDescription("AKUZ.EMDR_DOC_TYPE"))) {
				report_wizard.StartPosition = FormStartPosition.CenterParent;
				report_wizard.ShowDialog();
				
				// The clipboard is read only after the wizard closes, so the instruction must be
				// copied before closing it. Empty clipboard text leaves e.Lexem unchanged.
				string data = Clipboard.GetText();
				if (!string.IsNullOrEmpty(data)) {
					e.Lexem = data;
				}
			}		
        }
        #endregion
    }
}
