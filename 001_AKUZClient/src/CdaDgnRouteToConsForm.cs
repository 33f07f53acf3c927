/*
 * Binds the description, MKB code and MKB description of a CDA_DGN_ROUTE_TO_CONS object to three
 * controls, and fills the MKB description from whatever the code box links to. CustomInitControls
 * gives each control its data path and then connects it. When the code box is edited, its handler
 * reads the linked object and either copies its NameEHR into MKBDesc or clears MKBDesc. It then
 * refreshes the read-only description box so the new value shows.
 */
using System;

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
    /// Диагнозы
    /// </summary>
    public partial class CdaDgnRouteToConsForm : AKUZDataForm
    {
        /// <summary>
        /// Типизированный доступ к объекту, привязанному к форме
        /// </summary>
        private CDA_DGN_ROUTE_TO_CONS CdaDgnRouteToCons { get { return (CDA_DGN_ROUTE_TO_CONS)this.DataObjectAtPath; } }
        /// <summary>
        /// Конструктор формы Диагнозы
        /// </summary>
        public CdaDgnRouteToConsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Настройка привязки полей к атрибутам
        /// </summary>
        protected override void CustomInitControls()
        {
            // All three controls follow the same order: the data path is set first, then the
            // control is connected.
            this.DescriptionDbcTextBox.SetDataPath
                (CDA_DGN_ROUTE_TO_CONS.siaDescription);
            this.Connect(this.DescriptionDbcTextBox);
            this.mkbCodeLinkBox1.SetDataPath
                (CDA_DGN_ROUTE_TO_CONS.siaMKBCode);
            this.Connect(this.mkbCodeLinkBox1);
            this.MKBDescDbcTextBox.SetDataPath
                (CDA_DGN_ROUTE_TO_CONS.siaMKBDesc);
            this.Connect(this.MKBDescDbcTextBox);
        }


        #region Заполнение атрибутов из связанных объектов


        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The cast yields null both when nothing is linked and when the linked object is of
            // another type, and both cases clear the description.
            EHR.Entities.EHR_RUS_MKB308 mkb = this.mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308;

            if (mkb != null)
            {
                this.CdaDgnRouteToCons.MKBDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                // Clearing keeps a description left over from an earlier code from staying beside
                // a new or empty code.
                this.CdaDgnRouteToCons.MKBDesc.IsNull = true;
            }

            // The box is read-only and the value was written to the object directly, so it is
            // refreshed by hand here.
            this.MKBDescDbcTextBox.RefreshData();
        }


#endregion
    } // end of class CdaDgnRouteToConsForm
} // end of namespace AKUZ.Client
