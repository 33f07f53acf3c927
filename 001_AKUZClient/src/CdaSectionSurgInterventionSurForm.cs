/*
 * Binds an editing form to one CDA_SECTION_SURG_INTERVENTION_SUR object and lets the user fill its
 * child collections from EHR reference books. CustomInitControls points each designer-created
 * control at one attribute, reference or collection of that object through SetDataPath and
 * registers it with Connect. Five list OnAdd handlers share one pattern: resolve a reference-book
 * ID, open a filtered multi-select list of the matching EHR entity, add one child per chosen entry
 * to the matching collection, then mark the form dirty and redraw that list. Every handler reaches
 * the bound object through the CdaSectionSurgInterventionSur property.
 */
namespace AKUZ.Client
{
    using PriteTra.Client.Common;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using VCLib.Client.Common;
    using VCLib.Client.CustomControls.WinForms;
    using VCLib.Client.FastReport;
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Reporting;
    using AKUZ.Common;
    using AKUZ.Entities;
    using EHR.Entities;
    using STOR.Entities;
    using VMP.Entities;
    using VMP.Client;
    using VMP.Client.Forms;
    using VMP.Client.Reports;
    using VMP.Client.StandardLists;
    using VMP.Client.Tokens;
    using VMP.Entities.Реквизиты_из_файла_пользователя_тегов;
    using System.Windows.Forms;
    using VCLib.Processes;

    /// <summary>
    /// Форма служебного объекта БД
    /// </summary>
    public partial class CdaSectionSurgInterventionSurForm : AKUZDataForm
    {
        /// <summary>
        /// Возвращает привязанный бизнес-объект
        /// </summary>
        private CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur
        {
            // Casts whatever object the form is bound to; a bound object of another type throws
            // InvalidCastException here, and a null one yields null, so the OnAdd handlers'
            // AddNewChild calls would then fail with NullReferenceException.
            get { return (CDA_SECTION_SURG_INTERVENTION_SUR)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaSectionSurgInterventionSurForm()
        {
            // Creates the controls and wires the five OnAdd handlers; CustomInitControls
            // dereferences these same controls, so it depends on this call having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация вручную добавленных контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect registers it with the form, so the
            // form knows which member of the bound object the control edits from the moment it is
            // registered.
            CdaSurgInterventionSurEquipmentsDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionSurEquipments);
            Connect(CdaSurgInterventionSurEquipmentsDbcListView2);

            CdaSurgInterventionSurDevicesDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionSurDevices);
            Connect(CdaSurgInterventionSurDevicesDbcListView2);

            SurDescriptionDbcTextBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.siaSurDescription);
            Connect(SurDescriptionDbcTextBox);

            CdaSurgInterventionSurPathologysDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionSurPathologys);
            Connect(CdaSurgInterventionSurPathologysDbcListView2);

            WipeCountAKUZNumBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.siaWipeCount);
            Connect(WipeCountAKUZNumBox);

            InstrumentCountAKUZNumBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.siaInstrumentCount);
            Connect(InstrumentCountAKUZNumBox);

            BloodLossAKUZNumBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.siaBloodLoss);
            Connect(BloodLossAKUZNumBox);

            CdaSurgInterventionSurBiomaterialsDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionSurBiomaterials);
            Connect(CdaSurgInterventionSurBiomaterialsDbcListView2);

            CdaSurgInterventionSurComplicationsDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionSurComplications);
            Connect(CdaSurgInterventionSurComplicationsDbcListView2);

            CdaSurgInterventionSurAnesthesiasDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionSurAnesthesias);
            Connect(CdaSurgInterventionSurAnesthesiasDbcListView2);

            // The consumables list is bound here like the others, but the designer wires no OnAdd
            // handler for it or for the biomaterials list, so none of the add logic below applies
            // to those two tabs.
            CdaSurgInterventionSurConsumablesDbcListView2.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sicCdaSurgInterventionsSurConsumabless);
            Connect(CdaSurgInterventionSurConsumablesDbcListView2);

            // The link box shown beside the surgical operation code label edits the
            // sipEhrRus5p7qt9v2nb reference of the bound object rather than a collection.
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_SURG_INTERVENTION_SUR.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

        }

        /// <summary>
        /// Handles adding rows to the equipment list; the four handlers below follow the same steps
        /// and differ only in the reference entity, its reference-book lookup key, the child type
        /// and the collection they append to.
        /// </summary>
        private void CdaSurgInterventionSurEquipmentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Resolves which reference book applies to this child entity and attribute; the
            // returned value becomes the constant in the hidden filter, so the list offers only
            // entries of that book.
            var filterpathSection = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SURG_INTERVENTION_SUR_EQUIPMENT", "EhrRusUdggtnamt9");

            var parameters = new StandardListFormParameters();

            // The list form opens this entity by its full name and fetches just its name and ID
            // attributes for display.
            parameters.Entity = "EHR.EHR_RUS_UDGGTNAMT9";
            
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_UDGGTNAMT9.siaNameEHR));
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_UDGGTNAMT9.siaIdEHR));

            // MultiSelect lets one pick return several entries, which is why the result may arrive
            // as a QueryResult rather than a single object.
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;

            // The hidden filter compares each entry's sipEhrRusRefBooks reference with the
            // resolved ID; the user cannot see or remove it in the list form.
            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_UDGGTNAMT9.sipEhrRusRefBooks), new ConstOperand(filterpathSection));


            // Opens the list form and waits for the choice; what comes back decides which of the
            // two branches below runs.
            var result = OpenListProcess.Run(parameters, true);

            // Two result shapes are handled: a QueryResult of chosen entries or one
            // EHR_RUS_UDGGTNAMT9 object; any other value, null included, matches neither branch
            // and the handler changes nothing.
            if (result is QueryResult)
            {
                // With three entries chosen, Count is 3: the loop adds three children, then
                // SetDirty and RefreshData run once each. With Count 0 nothing is added and the
                // form is not marked dirty.
                if ((result as QueryResult)?.Count > 0)
                {
                    foreach (BaseObject item in (result as QueryResult))
                    {
                        // Every entry in the result must be an EHR_RUS_UDGGTNAMT9, otherwise this
                        // cast throws and children already added in earlier iterations stay in the
                        // collection.
                        var ehr_rus_udggtnamt9 = (EHR.Entities.EHR_RUS_UDGGTNAMT9)(item);
                        // AddNewChild appends a fresh child to the equipment collection of the
                        // bound object; the returned object is cast so its reference can be set on
                        // the next line.
                        var param = ((CDA_SURG_INTERVENTION_SUR_EQUIPMENT)CdaSectionSurgInterventionSur.CdaSurgInterventionSurEquipments.AddNewChild());
                        param.EhrRusUdggtnamt9 = ehr_rus_udggtnamt9;
                    }

                    // Runs once after the whole batch; it marks the form as changed, and
                    // RefreshData then redraws the list from the collection so the new rows become
                    // visible.
                    this.SetDirty();
                    CdaSurgInterventionSurEquipmentsDbcListView2.RefreshData();
                }
            }
            else if (result is EHR.Entities.EHR_RUS_UDGGTNAMT9)
            {
                // The single-object branch repeats the loop body for one entry, followed by the
                // same mark-and-refresh steps.
                var ehr_rus_udggtnamt9 = (EHR.Entities.EHR_RUS_UDGGTNAMT9)result;
                var param = ((CDA_SURG_INTERVENTION_SUR_EQUIPMENT)CdaSectionSurgInterventionSur.CdaSurgInterventionSurEquipments.AddNewChild());
                param.EhrRusUdggtnamt9 = ehr_rus_udggtnamt9;
                this.SetDirty();
                CdaSurgInterventionSurEquipmentsDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Same steps as the equipment handler, applied to devices and implants with the
        /// EHR_RUS_9PDRCQ63TV reference entity.
        /// </summary>
        private void CdaSurgInterventionSurDevicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var filterpathSection = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SURG_INTERVENTION_SUR_DEVICE", "EhrRus9pdrcq63tv");

            var parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_9PDRCQ63TV.siaNameEHR));
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_9PDRCQ63TV.siaIdEHR));

            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;

            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_9PDRCQ63TV.sipEhrRusRefBooks), new ConstOperand(filterpathSection));

            var result = OpenListProcess.Run(parameters, true);

            // A QueryResult with entries adds one device child per entry; a lone
            // EHR_RUS_9PDRCQ63TV adds one; anything else leaves the collection untouched.
            if (result is QueryResult)
            {
                if ((result as QueryResult)?.Count > 0)
                {
                    foreach (BaseObject item in (result as QueryResult))
                    {
                        var ehr_rus_9pdrcq63tv = (EHR.Entities.EHR_RUS_9PDRCQ63TV)(item);
                        var param = ((CDA_SURG_INTERVENTION_SUR_DEVICE)CdaSectionSurgInterventionSur.CdaSurgInterventionSurDevices.AddNewChild());
                        param.EhrRus9pdrcq63tv = ehr_rus_9pdrcq63tv;
                    }

                    this.SetDirty();
                    CdaSurgInterventionSurDevicesDbcListView2.RefreshData();
                }
            }
            else if (result is EHR.Entities.EHR_RUS_9PDRCQ63TV)
            {
                var ehr_rus_9pdrcq63tv = (EHR.Entities.EHR_RUS_9PDRCQ63TV)result;
                var param = ((CDA_SURG_INTERVENTION_SUR_DEVICE)CdaSectionSurgInterventionSur.CdaSurgInterventionSurDevices.AddNewChild());
                param.EhrRus9pdrcq63tv = ehr_rus_9pdrcq63tv;
                this.SetDirty();
                CdaSurgInterventionSurDevicesDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Same steps for detected pathology, using the EHR_RUS_S1MBEGI1T7 entity and the pathology
        /// child collection.
        /// </summary>
        private void CdaSurgInterventionSurPathologysDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var filterpathSection = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SURG_INTERVENTION_SUR_PATHOLOGY", "EhrRusS1MBEGI1T7");

            var parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_S1MBEGI1T7";
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_S1MBEGI1T7.siaNameEHR));
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_S1MBEGI1T7.siaIdEHR));

            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;

            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_S1MBEGI1T7.sipEhrRusRefBooks), new ConstOperand(filterpathSection));


            var result = OpenListProcess.Run(parameters, true);

            if (result is QueryResult)
            {
                if ((result as QueryResult)?.Count > 0)
                {
                    foreach (BaseObject item in (result as QueryResult))
                    {
                        var ehr_rus_s1mbegi1t7 = (EHR.Entities.EHR_RUS_S1MBEGI1T7)(item);
                        var param = ((CDA_SURG_INTERVENTION_SUR_PATHOLOGY)CdaSectionSurgInterventionSur.CdaSurgInterventionSurPathologys.AddNewChild());
                        param.EhrRusS1MBEGI1T7 = ehr_rus_s1mbegi1t7;
                    }

                    this.SetDirty();
                    CdaSurgInterventionSurPathologysDbcListView2.RefreshData();
                }
            }
            else if (result is EHR.Entities.EHR_RUS_S1MBEGI1T7)
            {
                var ehr_rus_s1mbegi1t7 = (EHR.Entities.EHR_RUS_S1MBEGI1T7)result;
                var param = ((CDA_SURG_INTERVENTION_SUR_PATHOLOGY)CdaSectionSurgInterventionSur.CdaSurgInterventionSurPathologys.AddNewChild());
                param.EhrRusS1MBEGI1T7 = ehr_rus_s1mbegi1t7;
                this.SetDirty();
                CdaSurgInterventionSurPathologysDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Same steps for surgical complications, using the EHR_RUS_RVU1ATM49N entity and the
        /// complication child collection.
        /// </summary>
        private void CdaSurgInterventionSurComplicationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var filterpathSection = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SURG_INTERVENTION_SUR_COMPLICATION", "EhrRusRvu1atm49n");

            var parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_RVU1ATM49N";
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR));
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_RVU1ATM49N.siaIdEHR));

            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;

            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks), new ConstOperand(filterpathSection));

            var result = OpenListProcess.Run(parameters, true);

            if (result is QueryResult)
            {
                if ((result as QueryResult)?.Count > 0)
                {
                    foreach (BaseObject item in (result as QueryResult))
                    {
                        var ehr_rus_rvu1atm49n = (EHR.Entities.EHR_RUS_RVU1ATM49N)(item);
                        var param = ((CDA_SURG_INTERVENTION_SUR_COMPLICATION)CdaSectionSurgInterventionSur.CdaSurgInterventionSurComplications.AddNewChild());
                        param.EhrRusRvu1atm49n = ehr_rus_rvu1atm49n;
                    }

                    this.SetDirty();
                    CdaSurgInterventionSurComplicationsDbcListView2.RefreshData();
                }
            }
            else if (result is EHR.Entities.EHR_RUS_RVU1ATM49N)
            {
                var ehr_rus_rvu1atm49n = (EHR.Entities.EHR_RUS_RVU1ATM49N)result;
                var param = ((CDA_SURG_INTERVENTION_SUR_COMPLICATION)CdaSectionSurgInterventionSur.CdaSurgInterventionSurComplications.AddNewChild());
                param.EhrRusRvu1atm49n = ehr_rus_rvu1atm49n;
                this.SetDirty();
                CdaSurgInterventionSurComplicationsDbcListView2.RefreshData();
            }

        }

        /// <summary>
        /// Same steps for anesthesia, using the EHR_RUS_EC7L1A1ICM entity and the anesthesia child
        /// collection.
        /// </summary>
        private void CdaSurgInterventionSurAnesthesiasDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var filterpathSection = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SURG_INTERVENTION_SUR_ANESTHESIA", "EhrRusEc7l1a1icm");
            
            var parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_EC7L1A1ICM";
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_EC7L1A1ICM.siaNameEHR));
            parameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_EC7L1A1ICM.siaIdEHR));

            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;

            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_EC7L1A1ICM.sipEhrRusRefBooks), new ConstOperand(filterpathSection));

            var result = OpenListProcess.Run(parameters, true);
            
            if (result is QueryResult)
            {
                if ((result as QueryResult)?.Count > 0)
                {
                    foreach (BaseObject item in (result as QueryResult))
                    {
                        var ehr_rus_ec7l1a1icm = (EHR.Entities.EHR_RUS_EC7L1A1ICM)(item);
                        var param = ((CDA_SURG_INTERVENTION_SUR_ANESTHESIA)CdaSectionSurgInterventionSur.CdaSurgInterventionSurAnesthesias.AddNewChild());
                        param.EhrRusEc7l1a1icm = ehr_rus_ec7l1a1icm;
                    }

                    this.SetDirty();
                    CdaSurgInterventionSurAnesthesiasDbcListView2.RefreshData();
                }
            }
            else if (result is EHR.Entities.EHR_RUS_EC7L1A1ICM)
            {
                // One chosen anesthesia entry yields exactly one new child, then the form is
                // marked dirty and the anesthesia list is redrawn.
                var ehr_rus_ec7l1a1icm = (EHR.Entities.EHR_RUS_EC7L1A1ICM)result;
                var param = ((CDA_SURG_INTERVENTION_SUR_ANESTHESIA)CdaSectionSurgInterventionSur.CdaSurgInterventionSurAnesthesias.AddNewChild());
                param.EhrRusEc7l1a1icm = ehr_rus_ec7l1a1icm;
                this.SetDirty();
                CdaSurgInterventionSurAnesthesiasDbcListView2.RefreshData();
            }
        }
    }
}
