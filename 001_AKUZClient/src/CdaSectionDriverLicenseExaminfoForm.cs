/*
 * Shows one section object whose details child collection is listed in a single list view.
 * CustomInitControls binds the view to that collection and connects it to the form; no add handler
 * is wired for this list.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;

using AKUZ.Entities;
using AKUZ.Client.Properties;



namespace AKUZ.Client
{
    public partial class CdaSectionDriverLicenseExaminfoForm : AKUZDataForm
    {

        #region --- Свойства и объекты ---

        /// <summary>
        /// Casts the bound object to the section type, and throws if the form is bound to another
        /// type.
        /// </summary>
        private CDA_SECTION_DRIVER_LICENSE_EXAMINFO CdaSectionDriverLicenseExaminfo
        {
            get
            {
                return (CDA_SECTION_DRIVER_LICENSE_EXAMINFO)this.DataObjectAtPath;
            }
        }

        #endregion

        #region --- Конструктор учитывающий дизайнер------

        public CdaSectionDriverLicenseExaminfoForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region --- Служебные переопределенные методы -----

        protected override void CustomInitControls()
        {
            // The path is set before Connect so the view knows its collection when it is
            // connected.
            CdaSectionDriverLicenseExaminfoDetailsDbcListView2.SetDataPath(CDA_SECTION_DRIVER_LICENSE_EXAMINFO.sicCdaSectionDriverLicenseExaminfoDetails);
            this.Connect(CdaSectionDriverLicenseExaminfoDetailsDbcListView2);
        }

        #endregion

        #region --- Управляющие функции ---

        #endregion

        #region --- Абстрактные функции ---

        #endregion


    }
}
