/*
 * Binds the editing controls laid out by the designer to the properties and collections of a
 * CDA_SECTION_SOCANAM data object. CustomInitControls gives each control a data path, adds the
 * reference attributes that link boxes fetch or the columns a grid shows, and then passes the
 * control to Connect. RefreshData may replace the validation context and enable the disease link
 * box before the base class refreshes the bound data. The form's own state is the bound object
 * reached through DataObjectAtPath and the Context string that RefreshData checks.
 */
using System.Windows.Forms;
//
using PriteTra;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Security;

using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Common.Security;

namespace AKUZ.Client
{
    public partial class CdaSectionSocanamForm : AKUZDataForm
    {
        #region Свойства для доступа к данным
        /// <summary>
        /// Typed view of the object the form is bound to; a null DataObjectAtPath gives null, and
        /// an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        private CDA_SECTION_SOCANAM CdaSectionSocanam
        {
            get { return (CDA_SECTION_SOCANAM)DataObjectAtPath; }
        }
        #endregion

        #region Инициализация
        public CdaSectionSocanamForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every binding follows the same steps: set the data path, set any fetch attributes or
        /// grid columns, and then call Connect with the finished control.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Привязка визуальных контролов к свойствам (полям, массивам) объекта,
            // соответвующего форме: Установить выражения-пути доступа к данным объекта
            DataBeginDisabilityVCLibDateBox.SetDataPath(CDA_SECTION_SOCANAM.siaDataBeginDisability);
            Connect(DataBeginDisabilityVCLibDateBox);

            // Link boxes for reference records fetch the record's id and name; the disease link
            // box further down fetches its code and name instead.
            PathsCollection ehrRusP360COA3OBFetchExpression = new PathsCollection();
            ehrRusP360COA3OBFetchExpression.Add(
                    EHR.Entities.EHR_RUS_P360COA3OB.siaIdEHR);
            ehrRusP360COA3OBFetchExpression.Add(
                    EHR.Entities.EHR_RUS_P360COA3OB.siaNameEHR);
            EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusP360COA3OB);
            EhrRusP360COA3OBVCLibLinkBox.FetchAttributes =
                ehrRusP360COA3OBFetchExpression;
            Connect(EhrRusP360COA3OBVCLibLinkBox);

            PathsCollection ehrRusU1FH80PJ5VFetchExpression = new PathsCollection();
            ehrRusU1FH80PJ5VFetchExpression.Add(
                    EHR.Entities.EHR_RUS_U1FH80PJ5V.siaIdEHR);
            ehrRusU1FH80PJ5VFetchExpression.Add(
                    EHR.Entities.EHR_RUS_U1FH80PJ5V.siaNameEHR);
            EhrRusU1FH80PJ5VVCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusU1FH80PJ5V);
            EhrRusU1FH80PJ5VVCLibLinkBox.FetchAttributes =
                ehrRusU1FH80PJ5VFetchExpression;
            Connect(EhrRusU1FH80PJ5VVCLibLinkBox);
            
            PathsCollection ehrRusPrk438FetchExpression = new PathsCollection();
            ehrRusPrk438FetchExpression.Add(
                    EHR.Entities.EHR_RUS_PRK438.siaIdEHR);
            ehrRusPrk438FetchExpression.Add(
                    EHR.Entities.EHR_RUS_PRK438.siaNameEHR);
            EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusPrk438);
            EhrRusPrk438VCLibLinkBox.FetchAttributes =
                ehrRusPrk438FetchExpression;
            Connect(EhrRusPrk438VCLibLinkBox);
            
            EpidimiogicalAnamnessDbcTextBox.SetDataPath(CDA_SECTION_SOCANAM.siaEpidimiogicalAnamness);
            Connect(EpidimiogicalAnamnessDbcTextBox);

            // The grid is bound to a collection path, so each row is one item of the collection.
            // The column's first path goes through the item's link to the linked record's name,
            // which is the text shown. The second path is the link property itself, which is
            // edited in a VCLibLinkBox.
            CdaBadHabbitsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaBadHabbits));
            CdaBadHabbitsDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        CDA_BAD_HABBIT.sipEhrRusHbt180, EHR.Entities.EHR_RUS_HBT180.siaNameEHR),
                        new Path(CDA_BAD_HABBIT.sipEhrRusHbt180),
                        typeof(VCLibLinkBox), null, null)
                        {
                            HeaderText = "Наименование",
                            Width = 100
                        });
            Connect(CdaBadHabbitsDbcListView2);

            PathsCollection ehrRusH6K2RK7817FetchExpression = new PathsCollection();
            // The data path is set before the fetch expression is filled, but both are assigned
            // before Connect, as for the other link boxes.
            busynessLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusH6K2RK7817);
            ehrRusH6K2RK7817FetchExpression.Add(
                    EHR.Entities.EHR_RUS_H6K2RK7817.siaIdEHR);
            ehrRusH6K2RK7817FetchExpression.Add(
                    EHR.Entities.EHR_RUS_H6K2RK7817.siaNameEHR);
            busynessLinkBox.FetchAttributes =
                ehrRusH6K2RK7817FetchExpression;
            Connect(busynessLinkBox);

            CdaHarmfulSocialFactorsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaHarmfulSocialFactors));
            CdaHarmfulSocialFactorsDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358, EHR.Entities.EHR_RUS_DNG358.siaNameEHR),
                        new Path(CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358),
                        typeof(VCLibLinkBox), null, null)
                        {
                            HeaderText = "Наименование",
                            Width = 100
                        });
            Connect(CdaHarmfulSocialFactorsDbcListView2);

            CdaOccupationalHazardsDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaOccupationalHazards));
            CdaOccupationalHazardsDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        CDA_OCCUPATIONAL_HAZARD.sipEhrRusPrf26, EHR.Entities.EHR_RUS_PRF26.siaNameEHR),
                        new Path(CDA_OCCUPATIONAL_HAZARD.sipEhrRusPrf26),
                        typeof(VCLibLinkBox), null, null)
                        {
                            HeaderText = "Наименование",
                            Width = 100
                        });
            Connect(CdaOccupationalHazardsDbcListView2);

            // Only this grid has more than one column: two date columns edited with VCLibDateBox
            // on a single path, and then a link column built like those in the other grids.
            CdaPreferentialCategorysDbcListView2.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaPreferentialCategorys));
            CdaPreferentialCategorysDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        CDA_PREFERENTIAL_CATEGORY.siaDateBegin),
                        typeof(VCLibDateBox), null, null)
                        {
                            HeaderText = "Дата начала",
                            Width = 120
                        });
            CdaPreferentialCategorysDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        CDA_PREFERENTIAL_CATEGORY.siaDateEnd),
                        typeof(VCLibDateBox), null, null)
                        {
                            HeaderText = "Дата окончания",
                            Width = 120
                        });
            CdaPreferentialCategorysDbcListView2.Columns.Add(
                new DbcDataGridViewColumn(
                    new Path(
                        CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu, EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR),
                        new Path(CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu),
                        typeof(VCLibLinkBox), null, null)
                        {
                            HeaderText = "Наименование",
                            Width = 100
                        });
            Connect(CdaPreferentialCategorysDbcListView2);
            
            // The designer creates MKBLinkBox1 disabled, so the user can edit it only after
            // RefreshData enables it.
            PathsCollection ehrRusMKB308FetchExpression = new PathsCollection();
            ehrRusMKB308FetchExpression.Add(
                    EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);
            ehrRusMKB308FetchExpression.Add(
                    EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
            MKBLinkBox1.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusMkb308);
            MKBLinkBox1.FetchAttributes =
                ehrRusMKB308FetchExpression;
            Connect(MKBLinkBox1);

            #endregion
        }


        /// <summary>
        /// The Context check comes before base.RefreshData, so the VIMIS validation context and the
        /// enabled disease box are already in place when the data is refreshed.
        /// </summary>
        public override void RefreshData()
        {
            // The comparison is an exact, case-sensitive string match, so "VIMIS" leaves the
            // validation context and the disease box unchanged.
            if (Context == "vimis")
            {
                ValidationContext = new VIMISValidationContext();
                this.MKBLinkBox1.Enabled = true;
            }
            
            base.RefreshData();
        }

        #endregion
    }
}
