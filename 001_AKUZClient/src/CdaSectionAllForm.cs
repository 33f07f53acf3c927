/*
 * Shows the pathological reactions of a CDA_SECTION_ALL record in a three-column list.
 * CustomInitControls binds the list once, and RefreshData checks the context on every refresh.
 */
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionAllForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// A direct cast: a null data object gives null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_ALL CdaSectionAll { get { return (CDA_SECTION_ALL)this.DataObjectAtPath; } }
        #endregion

        public CdaSectionAllForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Пользовательская инициализация контролов. 
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaPathologicalReactionsDbcListView2.SetDataPath(new Path(CDA_SECTION_ALL.sicCdaPathologicalReactions));
            // The columns follow the designer headers: detection date, then NameEHR read through
            // each of the two linked records.
            CdaPathologicalReactionsDbcListView2.Attributes = new PriteTra.Expression.PathsList()
            {
                new Path(CDA_PATHOLOGICAL_REACTION.siaDetectionDate),
                new Path(CDA_PATHOLOGICAL_REACTION.sipEhrRusRs675, EHR_RUS_RS675.siaNameEHR),
                new Path(CDA_PATHOLOGICAL_REACTION.sipEhrRusKpp726, EHR_RUS_KPP726.siaNameEHR),
            };
            CdaPathologicalReactionsDbcListView2.ListContext = Context;

            Connect(CdaPathologicalReactionsDbcListView2);
        }

        /// <summary>
        /// Общий порядок обновления формы.
        /// </summary>
        public override void RefreshData()
        {
            // The validation context is set before base.RefreshData runs; any other context keeps
            // the validation context the form already has.
            if (Context == "newBorn")
            {
                ValidationContext = new NewBornValidationContext();
            }
            base.RefreshData();
        }
    }
}
