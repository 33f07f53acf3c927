/*
 * Edits one EQUEUE_TABLO record: CustomInitControls binds the code number box, the branch link box
 * and the list of visit place links to their data paths and connects each control to the form.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Reports;

using AKUZ.Entities;
using AKUZ.Common;
using VMP.Entities;
using VMP.Client;
using VMP.Common;
using VMP.Common.Helpers;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using static VCLib.Client.UserInterface.MainForm;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования справочника Панели запроса на прием (таблица EQUEUE_TABLO)
    /// </summary>
    public partial class EqueueTabloForm : AKUZDataForm
    {

        /// <summary>
		/// Индикатор панели
		/// </summary>
        private EQUEUE_TABLO EqueueTablo
        {
            // An explicit cast, so a data object of another type throws InvalidCastException.
            get { return (EQUEUE_TABLO)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public EqueueTabloForm()
        {
            InitializeComponent();
        }

        #region CustomInitControls

        /// <summary>
        /// Переинициализация связей контролов с данными
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect is called for it.
            this.CodeAKUZNumBox.SetDataPath(EQUEUE_TABLO.siaCode);
            this.Connect(CodeAKUZNumBox);
            this.BranchVCLibLinkBox.SetDataPath(EQUEUE_TABLO.sipBranch);
            this.Connect(BranchVCLibLinkBox);

            // The list also gets a form context and the two link labels as its add and delete
            // buttons before it is connected.
            this.EqueueTabloVisitPlaceLinksDbcListView2.SetDataPath(EQUEUE_TABLO.sicEqueueTabloVisitPlaceLinks);
            this.EqueueTabloVisitPlaceLinksDbcListView2.FormContext = "indicator_panel";
            this.EqueueTabloVisitPlaceLinksDbcListView2.SetAddButton(this.AddEqueueTabloVisitPlaceLinkLabel);
            this.EqueueTabloVisitPlaceLinksDbcListView2.SetDelButton(this.DelEqueueTabloVisitPlaceLinkLabel);
            this.Connect(this.EqueueTabloVisitPlaceLinksDbcListView2);
        }
        
        #endregion  
    }
}
