/*
 * Shows one CDA_ONKO_CODE_DGN_FINAL record. The designer part lays out a link box and two list
 * views, and CustomInitControls binds each one to a member of the record before passing it to
 * Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

using Entity = AKUZ.Entities.CDA_ONKO_CODE_DGN_FINAL;
using VCLib.LNSI.Entities;
using System.Linq.Expressions;
using PriteTra.Constants;
using VCLib.LNSI.Client;
using VCLib.Client;
using VCLib.Common.Entities.Base;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
    public partial class CdaOnkoCodeDgnFinalForm : AKUZDataForm
    {
        #region Конструкторы

        public CdaOnkoCodeDgnFinalForm()
        {
            // Builds the six controls from the designer part. None of them has a data path until
            // CustomInitControls sets one.
            InitializeComponent();
        }

        #endregion

        #region Свойства

        private Entity CdaOnkoCodeDgnFinal
        {
            // This is a direct cast, so a null DataObjectAtPath gives null and an object of any
            // other type throws InvalidCastException.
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

            // The list views get a Path wrapping the collection member, while the link box above
            // takes the member value itself.
            CdaOnkoDgnsDbcListView2.SetDataPath(new Path(Entity.sicCdaOnkoDgns));
            Connect(CdaOnkoDgnsDbcListView2);
            
            CdaOnkoDgnComplicationsDbcListView2.SetDataPath(new Path(Entity.sicCdaOnkoDgnComplications));
            Connect(CdaOnkoDgnComplicationsDbcListView2);
        }

        #endregion
    }
}
