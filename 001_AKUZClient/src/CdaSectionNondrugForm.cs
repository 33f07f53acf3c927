/*
 * Edits a CDA_SECTION_NONDRUG object. CustomInitControls binds each data control built in the
 * designer part to one attribute or collection path of that object and registers it with the form
 * through Connect. Two OnAdd handlers, wired in the designer, open a list picker over a reference
 * entity limited to the current version of its reference book. For each picked record they add a
 * new coding child to the matching collection, then mark the form dirty and refresh that list
 * view.
 */
using PriteTra;
using PriteTra.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Reporting;
using PriteTra.UI.Templates;
using PriteTra.UI.ProcessMenu;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования экземпляра класса <see cref="AKUZ.Entities.CDA_SECTION_NONDRUG"/>
    /// </summary>
    public partial class CdaSectionNondrugForm : AKUZDataForm
    {

        /// <summary>
        /// Casts DataObjectAtPath, so this is only usable once the form holds a
        /// CDA_SECTION_NONDRUG. Another object type makes the cast throw, and a null object makes
        /// the AddNewChild calls below fail.
        /// </summary>
        private CDA_SECTION_NONDRUG CdaSectionNondrug
        {
            get    { return (CDA_SECTION_NONDRUG)this.DataObjectAtPath; }
        }
        
        
        
        /// <summary>
        /// Конструктор формы.
        /// </summary>        
        public CdaSectionNondrugForm()
        {
            // Creates the control fields that CustomInitControls binds, so binding depends on this
            // having run first.
            InitializeComponent();
        }
        
        /// <summary>
        /// Привязка элементов управления к атрибутам объекта
        /// </summary>        
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect is called on it. Link boxes take sip
            // paths, plain values take sia paths, and list views take sic collection paths.
            EhrRusE1RHAHJLUCVCLibLinkBox.SetDataPath(CDA_SECTION_NONDRUG.sipEhrRusE1RHAHJLUC);
            Connect(EhrRusE1RHAHJLUCVCLibLinkBox);
            MedicalProcedureDescriptionDbcTextBox.SetDataPath(CDA_SECTION_NONDRUG.siaMedicalProcedureDescription);
            Connect(MedicalProcedureDescriptionDbcTextBox);
            DateOfStartProcedureVCLibDateBox.SetDataPath(CDA_SECTION_NONDRUG.siaDateOfStartProcedure);
            Connect(DateOfStartProcedureVCLibDateBox);
            // Start date and start time are separate attributes. The time box is set in the
            // designer to time input shown as HH:mm, and the end pair is split the same way.
            TimeOfStartProcedureVCLibDateBox.SetDataPath(CDA_SECTION_NONDRUG.siaTimeOfStartProcedure);
            Connect(TimeOfStartProcedureVCLibDateBox);
            DateOfEndProcedureVCLibDateBox.SetDataPath(CDA_SECTION_NONDRUG.siaDateOfEndProcedure);
            Connect(DateOfEndProcedureVCLibDateBox);
            TimeOfEndProcedureVCLibDateBox.SetDataPath(CDA_SECTION_NONDRUG.siaTimeOfEndProcedure);
            Connect(TimeOfEndProcedureVCLibDateBox);
            FrequencyOfProcedureDbcTextBox.SetDataPath(CDA_SECTION_NONDRUG.siaFrequencyOfProcedure);
            Connect(FrequencyOfProcedureDbcTextBox);
            MedicalServiceCountAKUZNumBox.SetDataPath(CDA_SECTION_NONDRUG.siaMedicalServiceCount);
            Connect(MedicalServiceCountAKUZNumBox);
            // Of the three collection lists, only the material and complication lists have an
            // OnAdd handler in this form.
            CdaMedicalServiceCodesDbcListView2.SetDataPath(CDA_SECTION_NONDRUG.sicCdaMedicalServiceCodes);
            Connect(CdaMedicalServiceCodesDbcListView2);
            CdaUsingMaterialCodingsDbcListView2.SetDataPath(CDA_SECTION_NONDRUG.sicCdaUsingMaterialCodings);
            Connect(CdaUsingMaterialCodingsDbcListView2);
            AvailabilityComplicationsDbcCheckBox.SetDataPath(CDA_SECTION_NONDRUG.siaAvailabilityComplications);
            Connect(AvailabilityComplicationsDbcCheckBox);
            CdaComplicationsCodingsDbcListView2.SetDataPath(CDA_SECTION_NONDRUG.sicCdaComplicationsCodings);
            Connect(CdaComplicationsCodingsDbcListView2);    
            EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_SECTION_NONDRUG.sipEhrRusEc7l1a1icm);
            Connect(EhrRusEc7l1a1icmVCLibLinkBox);
            CommentDbcTextBox.SetDataPath(CDA_SECTION_NONDRUG.siaComment);
            Connect(CommentDbcTextBox);
        }
        

        private void CdaUsingMaterialCodingsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The returned string is used only as a constant. The picker keeps records whose
            // reference book has a current-version attribute equal to it.
            string filter = EHR.Client.LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_USING_MATERIAL_CODING", "EhrRusZ00005");
            // Picker settings: entity EHR_RUS_Z00005, only NameEHR fetched, multiple selection
            // allowed, and a newly created object is selected automatically.
            object  __searchTm = new StandardListFormParameters();
            ((StandardListFormParameters)__searchTm).Entity = "EHR.EHR_RUS_Z00005";
            ((StandardListFormParameters)__searchTm).FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_Z00005.siaNameEHR);
            ((StandardListFormParameters)__searchTm).AutoSelectNewObject = true;
            ((StandardListFormParameters)__searchTm).MultiSelect = true;
            // ограничиваем отбор текущей версией справочника
            ((StandardListFormParameters)__searchTm).HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_Z00005.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaCurrVersion), new ConstOperand(filter));

            // Run can return a QueryResult for a multi-selection or a single entity. Any other
            // result, including null, adds nothing and leaves the form clean.
            object __openResultTm = OpenListProcess.Run(__searchTm, true);
            if (__openResultTm is QueryResult)
            {
                // An empty selection skips SetDirty and RefreshData.
                if (((QueryResult)__openResultTm).Count > 0)
                {
                    foreach (BaseObject o in (QueryResult)__openResultTm)
                    {
                        var eHR_RUS_Z00005 = (EHR.Entities.EHR_RUS_Z00005)o;
                        // Every selected record gets its own new child. For example, picking 3
                        // records adds 3 codings, followed by one SetDirty and one refresh.
                        var cda_code = (AKUZ.Entities.CDA_USING_MATERIAL_CODING)CdaSectionNondrug.CdaUsingMaterialCodings.AddNewChild();
                        cda_code.EhrRusZ00005 = eHR_RUS_Z00005;
                    }
                    // Marking dirty happens once after the loop. Without it, the new children
                    // would not be flagged as changes to the form.
                    SetDirty();
                    CdaUsingMaterialCodingsDbcListView2.RefreshData();
                }
            }
            else
            {
                // Single-object result: the same steps for exactly one record.
                if (__openResultTm is EHR.Entities.EHR_RUS_Z00005)

                {

                    var eHR_RUS_Z00005 = (EHR.Entities.EHR_RUS_Z00005)__openResultTm;
                    var cda_code = (AKUZ.Entities.CDA_USING_MATERIAL_CODING)CdaSectionNondrug.CdaUsingMaterialCodings.AddNewChild();
                    cda_code.EhrRusZ00005 = eHR_RUS_Z00005;
                    SetDirty();
                    CdaUsingMaterialCodingsDbcListView2.RefreshData();
                }
            }
        }

        private void CdaComplicationsCodingsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow as the material handler, but it picks EHR_RUS_RVU1ATM49N records and fills
            // CdaComplicationsCodings through the EhrRusRvu1atm49n reference.
            string filter = EHR.Client.LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_COMPLICATIONS_CODING", "EhrRusRvu1atm49n");
            object __searchTm = new StandardListFormParameters();
            ((StandardListFormParameters)__searchTm).Entity = "EHR.EHR_RUS_RVU1ATM49N";
            ((StandardListFormParameters)__searchTm).FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR);
            ((StandardListFormParameters)__searchTm).AutoSelectNewObject = true;
            ((StandardListFormParameters)__searchTm).MultiSelect = true;
            // ограничиваем отбор текущей версией справочника
            ((StandardListFormParameters)__searchTm).HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaCurrVersion), new ConstOperand(filter));

            // As above, the result is either a QueryResult or a single RVU1ATM49N entity; anything
            // else is ignored.
            object __openResultTm = OpenListProcess.Run(__searchTm, true);
            if (__openResultTm is QueryResult)
            {
                if (((QueryResult)__openResultTm).Count > 0)
                {
                    foreach (BaseObject o in (QueryResult)__openResultTm)
                    {
                        var eHR_RUS_Z00005 = (EHR.Entities.EHR_RUS_RVU1ATM49N)o;
                        var cda_code = (AKUZ.Entities.CDA_COMPLICATIONS_CODING)CdaSectionNondrug.CdaComplicationsCodings.AddNewChild();
                        // The local variable name comes from the material handler, but it holds an
                        // RVU1ATM49N record.
                        cda_code.EhrRusRvu1atm49n = eHR_RUS_Z00005;
                    }
                    SetDirty();
                    // Refreshing only the complications list view is enough, since this handler
                    // changes only that collection.
                    CdaComplicationsCodingsDbcListView2.RefreshData();
                }
            }
            else
            {
                if (__openResultTm is EHR.Entities.EHR_RUS_RVU1ATM49N)
                {
                    var eHR_RUS_Z00005 = (EHR.Entities.EHR_RUS_RVU1ATM49N)__openResultTm;
                    var cda_code = (AKUZ.Entities.CDA_COMPLICATIONS_CODING)CdaSectionNondrug.CdaComplicationsCodings.AddNewChild();
                    cda_code.EhrRusRvu1atm49n = eHR_RUS_Z00005;
                    SetDirty();
                    CdaComplicationsCodingsDbcListView2.RefreshData();
                }
            }
        }
    }
}
