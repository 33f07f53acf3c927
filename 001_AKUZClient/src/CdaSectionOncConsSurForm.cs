/*
 * Binds the one list view of this fixed-size form to the surgery detail collection of a
 * CDA_SECTION_ONC_CONS_SUR object, by setting its data path and then passing it to Connect,
 * inherited from AKUZDataForm.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.UI;    
    using Properties = AKUZ.Client.Properties;
    using VCLib.Common;

    using System.Windows.Forms;
        public partial class CdaSectionOncConsSurForm : AKUZDataForm
    {
        #region DataObjectAtPath [static]
        /// <summary>
        /// Casts DataObjectAtPath to the section type; null yields null, and another type throws
        /// InvalidCastException.
        /// </summary>
        private new CDA_SECTION_ONC_CONS_SUR CdaSectionOncConsSur
        {
            get { return (CDA_SECTION_ONC_CONS_SUR)base.DataObjectAtPath; }
        }
        #endregion

        #region Конструкторы:
        public CdaSectionOncConsSurForm() : base()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Методы:

        #region protected override void CustomInitControls()
        protected override void CustomInitControls()
        {
            #region CdaOncConsSursDbcListView2
            // Here the entity member is passed to SetDataPath as it is, without being wrapped in a
            // Path.
            this.CdaOncConsSursDbcListView2.SetDataPath(CDA_SECTION_ONC_CONS_SUR.sicCdaOncConsSurDetails);
            this.Connect(this.CdaOncConsSursDbcListView2);
            #endregion
        }
        #endregion

        #endregion
    }
}
