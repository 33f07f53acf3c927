using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;

using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectSelection;
using System.Windows.Forms;
using PriteTra.Controls.EditObjectControl.Forms;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Информация о направлении
    /// </summary>
    public partial class CdaRouteInfoForm : AKUZDataForm
    {
        /// <summary>
        /// Типизированный доступ к объекту, привязанному к форме
        /// </summary>
        private CDA_ROUTE_INFO CdaRouteInfo { get { return (CDA_ROUTE_INFO)this.DataObjectAtPath; } }
        /// <summary>
        /// Конструктор формы Информация о направлении
        /// </summary>
        public CdaRouteInfoForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Настройка привязки полей к атрибутам
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its attribute path before Connect registers it, so the form binds
            // it to that attribute of the CDA_ROUTE_INFO object.
            this.RouteIdDbcTextBox.SetDataPath
                (CDA_ROUTE_INFO.siaRouteId);
            this.Connect(this.RouteIdDbcTextBox);
            // The identifier and its extension are two separate attributes, edited in two text
            // boxes side by side on one row.
            this.RouteIdExtensionDbcTextBox.SetDataPath
                (CDA_ROUTE_INFO.siaRouteIdExtension);
            this.Connect(this.RouteIdExtensionDbcTextBox);
            // This link box takes its value by reference through the sip path.
            this.EhrRusUfv619e3suVCLibLinkBox.SetDataPath
                (CDA_ROUTE_INFO.sipEhrRusUfv619e3su);
            this.Connect(this.EhrRusUfv619e3suVCLibLinkBox);
        }
    } // end of class CdaRouteInfoForm
} // end of namespace AKUZ.Client
