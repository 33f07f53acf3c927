/*
 * Binds a form to a CDA_POSTVACCINATION_LINKDOCS object and shows that object's collection of
 * linked documents in one list view. The list view is built by the designer and only gets its data
 * path and its connection to the form when the control-initialisation hook runs.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Resources;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.Common;
using AKUZ.Common;
using AKUZ.Client.Diagnostics;
using AKUZ.Entities;
using AKUZ.Config;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для CDA-документов о проведении проф. прививки
    /// </summary>
    public partial class CdaPostvaccinationLinkdocsForm : AKUZDataForm
    {
        /// <summary>
        /// Объект, к которому привязана форма
        /// </summary>
        private CDA_POSTVACCINATION_LINKDOCS CdaPostvaccinationLinkdocs
        {
            get
            {
                // A plain cast: a null data object comes back as null, and an object of any other
                // type throws InvalidCastException.
                return (CDA_POSTVACCINATION_LINKDOCS)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaPostvaccinationLinkdocsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // The list view is created in InitializeComponent, so the constructor must have run
            // before this.
            CdaPostvaccinationLinkdocsDetailsDbcListView2.SetDataPath(CDA_POSTVACCINATION_LINKDOCS.sicCdaPostvaccinationLinkdocsDetails);
            this.Connect(CdaPostvaccinationLinkdocsDetailsDbcListView2);
        }
    }
}
