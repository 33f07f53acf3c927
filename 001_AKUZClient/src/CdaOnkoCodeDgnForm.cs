/*
 * Shows one CDA_ONKO_CODE_DGN record through a link box and a single list view, with the same
 * bindings as CdaOnkoCodeDgnFinalForm minus the complications list. CustomInitControls sets each
 * control's data path and then passes the control to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

using Entity = AKUZ.Entities.CDA_ONKO_CODE_DGN;
using VCLib.LNSI.Entities;
using System.Linq.Expressions;
using PriteTra.Constants;
using VCLib.LNSI.Client;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class CdaOnkoCodeDgnForm : AKUZDataForm
    {
        #region Конструкторы

        public CdaOnkoCodeDgnForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Свойства

        private Entity CdaOnkoCodeDgn
        {
            // A null DataObjectAtPath yields null, and an object of another type makes this cast
            // throw InvalidCastException.
            get { return (Entity)base.DataObjectAtPath; }
        }

        #endregion

        #region CustomInitControls

        /// <summary>
        /// Установка значений свойств контролов формы 
        /// для отображения данных из источника данных
        /// </summary>
        protected override void CustomInitControls()
        {
            //степень обоснованности диагноза  
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(Entity.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);

            // The collection member is wrapped in a Path, unlike the link box's member value
            // above.
            CdaOnkoDgnsDbcListView2.SetDataPath(new Path(Entity.sicCdaOnkoDgns));
            Connect(CdaOnkoDgnsDbcListView2);
        }

        #endregion
    }
}
