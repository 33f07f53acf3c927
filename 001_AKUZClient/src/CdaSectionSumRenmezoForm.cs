/*
 * Binds an editing form to a CDA_SECTION_SUM_RENMEZO object and lets the user attach
 * EHR_RUS_PGUHM6C97S entries to it. CustomInitControls gives each designer-created control an
 * attribute path and registers it with Connect, so values flow between the controls and the object
 * reached through DataObjectAtPath. Each date-time attribute is bound twice, once to a date box
 * and once to an "HH:mm" time box, so a single stored value is edited in two places. The OnAdd
 * handler opens a filtered multi-select picker and appends one link child per picked entity, then
 * marks the form changed and redraws it.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Process;
using PriteTra.Reporting;
using PriteTra.Common.UI;
using VCLib.Crypto;
using VCLib.SDProcessing;
using STOR.Entities;
using FIAS.Entities;
using System.IO;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class CdaSectionSumRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath directly, so a bound object of another type throws
        /// InvalidCastException, and a null object gives null.
        /// </summary>
        private CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo { get { return (CDA_SECTION_SUM_RENMEZO)DataObjectAtPath; } }

        public CdaSectionSumRenmezoForm()
            : base()
        {
            // Creates every control that the bindings in CustomInitControls refer to. Until it
            // runs, those fields are null.
            InitializeComponent();
        }

        /// <summary>
        /// Every control follows the same two steps: SetDataPath names the attribute, then Connect
        /// registers the control with the form. A control that gets a path but skips Connect is
        /// left out of that registration.
        /// </summary>
        protected override void CustomInitControls()
        {
            IsUseEfferentMethodsDbcCheckBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaIsUseEfferentMethods);
            Connect(IsUseEfferentMethodsDbcCheckBox);
            // Collection attributes are wrapped in a Path for the list views, while scalar
            // attributes are passed as they are.
            ReferenceToEhrRusPguhm6c97ssDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_SUM_RENMEZO.sicReferenceToEhrRusPguhm6c97ss));
            Connect(ReferenceToEhrRusPguhm6c97ssDbcListView2);
            IsRespiratorySupportDbcCheckBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaIsRespiratorySupport);
            Connect(IsRespiratorySupportDbcCheckBox);
            EhrRusUr5aat62m6VCLibLinkBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.sipEhrRusUr5aat62m6);
            Connect(EhrRusUr5aat62m6VCLibLinkBox);
            RespiratoryBeginDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryBeginDateTime);
            Connect(RespiratoryBeginDateTimeVCLibDateBox);
            // Shares the attribute of the date box above. The designer gives this box the "HH:mm"
            // format, so the date part and the time part of one value are edited separately.
            RespiratoryBeginTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryBeginDateTime);
            Connect(RespiratoryBeginTimeVcLibDateBox);
            RespiratoryEndDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryEndDateTime);
            Connect(RespiratoryEndDateTimeVCLibDateBox);
            RespiratoryEndTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryEndDateTime);
            Connect(RespiratoryEndTimeVcLibDateBox);
            RespiratoryScoreDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryScoreDateTime);
            Connect(RespiratoryScoreDateTimeVCLibDateBox);
            RespiratoryScoreTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryScoreDateTime);
            Connect(RespiratoryScoreTimeVcLibDateBox);
            // The designer limits this box to the range 0 to 100.
            RespiratoryScoreAKUZNumBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaRespiratoryScore);
            Connect(RespiratoryScoreAKUZNumBox);
            EKMOBeginDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaEKMOBeginDateTime);
            Connect(EKMOBeginDateTimeVCLibDateBox);
            EKMOBeginTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaEKMOBeginDateTime);
            Connect(EKMOBeginTimeVcLibDateBox);
            EKMOEhdDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaEKMOEhdDateTime);
            Connect(EKMOEhdDateTimeVCLibDateBox);
            EKMOEndTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaEKMOEhdDateTime);
            Connect(EKMOEndTimeVcLibDateBox);
            IsEKMODbcCheckBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaIsEKMO);
            Connect(IsEKMODbcCheckBox);
            VasopressorDrugsBeginDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaVasopressorDrugsBeginDateTime);
            Connect(VasopressorDrugsBeginDateTimeVCLibDateBox);
            VasopressorBeginTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaVasopressorDrugsBeginDateTime);
            Connect(VasopressorBeginTimeVcLibDateBox);
            VasopressorDrugsEndDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaVasopressorDrugsEndDateTime);
            Connect(VasopressorDrugsEndDateTimeVCLibDateBox);
            VasopressorEndTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaVasopressorDrugsEndDateTime);
            Connect(VasopressorEndTimeVcLibDateBox);
            IsVasopressorDbcCheckBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaIsVasopressor);
            Connect(IsVasopressorDbcCheckBox);
            // The designer sets CanOpenObjects on this list and on the three lists below, but not
            // on the reference list above, which adds items through its own OnAdd handler.
            CdaVasopressorDrugsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_SUM_RENMEZO.sicCdaVasopressorDrugs));
            Connect(CdaVasopressorDrugsDbcListView2);
            IsBloodComponentsDbcCheckBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaIsBloodComponents);
            Connect(IsBloodComponentsDbcCheckBox);
            BloodComponentsIntroductionDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaBloodComponentsIntroductionDateTime);
            Connect(BloodComponentsIntroductionDateTimeVCLibDateBox);
            BloodBeginTimeVcLibDateBox.SetDataPath(CDA_SECTION_SUM_RENMEZO.siaBloodComponentsIntroductionDateTime);
            Connect(BloodBeginTimeVcLibDateBox);
            CdaBloodComponentAkeneosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_SUM_RENMEZO.sicCdaBloodComponentAkeneos));
            Connect(CdaBloodComponentAkeneosDbcListView2);
            CdaMedicamentAkeneosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_SUM_RENMEZO.sicCdaMedicamentAkeneos));
            Connect(CdaMedicamentAkeneosDbcListView2);
            CdaNonMedicamentAkeneosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_SUM_RENMEZO.sicCdaNonMedicamentAkeneos));
            Connect(CdaNonMedicamentAkeneosDbcListView2);
        }

        /// <summary>
        /// Wired to OnAdd in the designer. It builds the new rows itself instead of leaving that to
        /// the list view.
        /// </summary>
        private void ReferenceToEhrRusPguhm6c97ssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The value returned here becomes a constant in HiddenFilterLexem. The picker then
            // shows only entities whose EhrRusRefBooks matches it.
            object collectionFilter = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.REFERENCE_TO_EHR_RUS_PGUHM6C97S", "EhrRusPguhm6c97s");
            // FetchAttributes are taken from the form's required attributes along the path from
            // the collection to its link attribute, so the picked entities are fetched with those
            // attributes loaded.
            object res = OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_PGUHM6C97S",
                AutoSelectNewObject = true,
                Caption = "Выберите медицинскую услугу",
                MultiSelect = true,
                FetchAttributes = GetRequiredAttributes().GetCollection(new PriteTra.Expression.Path(new ILexem[] { CDA_SECTION_SUM_RENMEZO.sicReferenceToEhrRusPguhm6c97ss, REFERENCE_TO_EHR_RUS_PGUHM6C97S.sipEhrRusPguhm6c97s })),
                HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_PGUHM6C97S.sipEhrRusRefBooks), new ConstOperand(collectionFilter))
            }, true);
            // The picker result is handled either as a QueryResult or as a single entity. Any
            // other result, including null, adds nothing.
            QueryResult qr = res as QueryResult;
            if (qr != null)
            {
                // An empty QueryResult adds no rows and does not mark the form changed.
                if (qr != null && qr.Count > 0)
                {
                    // Each element is cast to EHR_RUS_PGUHM6C97S, so an element of another type
                    // throws. No duplicate check is made, and picking an entity that is already
                    // linked adds a second row.
                    foreach (EHR.Entities.EHR_RUS_PGUHM6C97S vehrRusPguhm6c97s in qr)
                    {
                        // AddNewChild creates the row inside the collection, and the next line
                        // fills in its link.
                        REFERENCE_TO_EHR_RUS_PGUHM6C97S prepEhrRusPguhm6c97s =
                            (REFERENCE_TO_EHR_RUS_PGUHM6C97S) CdaSectionSumRenmezo.ReferenceToEhrRusPguhm6c97ss.AddNewChild();
                        prepEhrRusPguhm6c97s.EhrRusPguhm6c97s = vehrRusPguhm6c97s;
                    }
                    // Runs once after the loop. For example, picking 3 entities adds 3 rows and
                    // then makes a single SetDirty and RefreshData call.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // The single-entity result goes through the same steps as one loop iteration
                // above.
                EHR.Entities.EHR_RUS_PGUHM6C97S vehrRusPguhm6c97s = res as EHR.Entities.EHR_RUS_PGUHM6C97S;
                if (vehrRusPguhm6c97s != null)
                {
                   REFERENCE_TO_EHR_RUS_PGUHM6C97S  prepEhrRusPguhm6c97s =
                       (REFERENCE_TO_EHR_RUS_PGUHM6C97S)CdaSectionSumRenmezo.ReferenceToEhrRusPguhm6c97ss.AddNewChild();
                    prepEhrRusPguhm6c97s.EhrRusPguhm6c97s = vehrRusPguhm6c97s;
                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}
