/*
 * Binds this form's editors to attributes of an indicator group panel's data object. Panel fields
 * use INDICATOR_PANEL paths, group fields use INDICATOR_GROUP_PANEL paths, and a list view edits
 * the panel's links to visit places. Each control gets its data path and is then passed to
 * Connect. Layout and value limits come from InitializeComponent.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class IndicatorGroupPanelForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath directly, so reading this while an object of another type is
        /// bound throws InvalidCastException.
        /// </summary>
        INDICATOR_GROUP_PANEL IndicatorGroupPanel
        {
            get
            {
                return (INDICATOR_GROUP_PANEL)DataObjectAtPath;
            }
        }

        public IndicatorGroupPanelForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the base form's control setup hook; every binding here is SetDataPath followed
        /// by Connect on the same control.
        /// </summary>
        protected override void CustomInitControls()
        {
            PanelAddressDbcNumericUpDown.SetDataPath(INDICATOR_PANEL.siaPanelAddress);
            Connect(PanelAddressDbcNumericUpDown);

            IsMuteDbcCheckBox.SetDataPath(INDICATOR_PANEL.siaIsMute);
            Connect(IsMuteDbcCheckBox);

            ProductCodeDbcComboBoxTbl.SetDataPath(INDICATOR_PANEL.sichProductCode);
            Connect(ProductCodeDbcComboBoxTbl);

            BlinkCountNumericUpDown.SetDataPath(INDICATOR_PANEL.siaBlinkCount);
            Connect(BlinkCountNumericUpDown);

            BlinkRateNumericUpDown.SetDataPath(INDICATOR_PANEL.siaBlinkRate);
            Connect(BlinkRateNumericUpDown);

            // The designer limits these editors: row count 1 to 16, code length 2 to 3, cycle
            // timeout 1000 to 20000.
            RowCountDbcNumericUpDown.SetDataPath(INDICATOR_GROUP_PANEL.siaPanelRowCount);
            Connect(RowCountDbcNumericUpDown);

            CodeLengthNumericUpDown.SetDataPath(INDICATOR_GROUP_PANEL.siaCodeLength);
            Connect(CodeLengthNumericUpDown);

            CycleTimeoutDbcNumericUpDown.SetDataPath(INDICATOR_GROUP_PANEL.siaCycleTimeout);
            Connect(CycleTimeoutDbcNumericUpDown);

            ModeDbcComboBoxTbl.SetDataPath(INDICATOR_GROUP_PANEL.sichMode);
            Connect(ModeDbcComboBoxTbl);

            #region Табло

            IndicatorPanelLinksAkuzListView.SetDataPath(new Path(GROUP_PANEL.sicIndicatorPanelLinks));
            // Three columns, matching the designer's headers: order number, then the code and
            // description read through the link's visit place.
            IndicatorPanelLinksAkuzListView.Attributes = new PathsList(new Path[] 
            {
                new Path(INDICATOR_PANEL_LINK.siaPanelOrder), 
                new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode),
                new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaPlaceDescription)
            });
            // The Add and Delete link labels serve as this list's buttons.
            IndicatorPanelLinksAkuzListView.SetAddButton(AddLinkLabel);
            IndicatorPanelLinksAkuzListView.SetDelButton(DelLinkLabel);
            (IndicatorPanelLinksAkuzListView as System.Windows.Forms.ListView).ListViewItemSorter = 
                new PriteTra.UI.VCLibListViewComparer(new OrderBy(new Path(INDICATOR_PANEL_LINK.siaPanelOrder), false));
            Connect(IndicatorPanelLinksAkuzListView);
            IndicatorPanelLinksAkuzListView.DeleteWithoutConfirming = false;
            (IndicatorPanelLinksAkuzListView as System.Windows.Forms.ListView).SmallImageList = null;
            IndicatorPanelLinksAkuzListView.FormContext = "indicator_panel";
            #endregion          
        }
    }
}
