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
    /// Секция Диагнозы
    /// </summary>
    public partial class CdaSectionDgnRouteToConsForm : AKUZDataForm
    {
        /// <summary>
        /// Типизированный доступ к объекту, привязанному к форме
        /// </summary>
        private CDA_SECTION_DGN_ROUTE_TO_CONS CdaSectionDgnRouteToCons { get { return (CDA_SECTION_DGN_ROUTE_TO_CONS)this.DataObjectAtPath; } }
        /// <summary>
        /// Конструктор формы Секция Диагнозы
        /// </summary>
        public CdaSectionDgnRouteToConsForm()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Настройка привязки полей к атрибутам
        /// </summary>
        protected override void CustomInitControls()
        {
            // The list view is bound to the collection of diagnoses, so items are added and opened
            // through it.
            this.CdaDgnRouteToConssDbcListView2.SetDataPath
                (new Path(CDA_SECTION_DGN_ROUTE_TO_CONS.sicCdaDgnRouteToConss));
            this.Connect(this.CdaDgnRouteToConssDbcListView2);
        }

    } // end of class CdaSectionDgnRouteToConsForm
} // end of namespace AKUZ.Client
