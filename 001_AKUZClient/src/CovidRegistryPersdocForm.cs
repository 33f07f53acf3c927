using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
    ///<summary>Класс предоставляет формы для манипулирования объектами COVID_REGISTRY_PERSDOC 
    ///<br/>Class provides Form objects to operate with objects of type COVID_REGISTRY_PERSDOC 
    ///</summary>
    public partial class CovidRegistryPersdocForm : AKUZDataForm {
        /// <summary>Стандартный конструктор / Standard constructor</summary>
        public CovidRegistryPersdocForm() {
            // Creates the five input controls that CustomInitControls binds; those fields stay
            // null until this call returns.
            InitializeComponent();
        }
        #region Form Code
        /// <summary>Подготовить контролы доступа к данным / Preparing data access controls</summary>
        protected override void CustomInitControls() {
            // Each control is given its field path before it is passed to Connect, and any field
            // added to this panel should follow the same pair of calls.
            persdoc_typeVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSDOC.sippersdoc_type);
            Connect(persdoc_typeVCLibLinkBox);
            pd_seriesDbcTextBox.SetDataPath(COVID_REGISTRY_PERSDOC.siapd_series);
            Connect(pd_seriesDbcTextBox);
            pd_numberDbcTextBox.SetDataPath(COVID_REGISTRY_PERSDOC.siapd_number);
            Connect(pd_numberDbcTextBox);
            issued_byDbcTextBox.SetDataPath(COVID_REGISTRY_PERSDOC.siaissued_by);
            Connect(issued_byDbcTextBox);
            date_beginVCLibDateBox.SetDataPath(COVID_REGISTRY_PERSDOC.siadate_begin);
            Connect(date_beginVCLibDateBox);
        }
        #endregion
    }
}
