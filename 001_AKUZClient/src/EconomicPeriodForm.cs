/*
 * Edits an ECONOMIC_PERIOD record: its begin, end and opening dates and its linked MO. A saved
 * period with no next period counts as current, and Caption then prefixes "Текущий " to the
 * lowercased base caption. RefreshData makes every other saved period read-only by comparing the
 * caption, and GetRequiredAttributes requests the next-period link that this test reads.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class EconomicPeriodForm : AKUZDataForm
    {
        private AKUZ.Entities.ECONOMIC_PERIOD EconomicPeriod
        {
            get { return (AKUZ.Entities.ECONOMIC_PERIOD)this.DataObjectAtPath; }
        }

        public EconomicPeriodForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            BeginDateAKUZDateBox3.SetDataPath(AKUZ.Entities.ECONOMIC_PERIOD.siaBeginDate);
            this.Connect(BeginDateAKUZDateBox3);

            EndDateAKUZDateBox3.SetDataPath(AKUZ.Entities.ECONOMIC_PERIOD.siaEndDate);
            this.Connect(EndDateAKUZDateBox3);

            LpuMainAKUZLinkBox.SetDataPath(AKUZ.Entities.ECONOMIC_PERIOD.sipLpuMain);
            this.Connect(LpuMainAKUZLinkBox);
            
            OpeningDateAKUZDateBox3.SetDataPath(AKUZ.Entities.ECONOMIC_PERIOD.siaOpeningDate);
            this.Connect(OpeningDateAKUZDateBox3);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(DataPath.Add(true,
                new Path(AKUZ.Entities.ECONOMIC_PERIOD.sipNextEconomicPeriod)));

            return requiredAttributes;
        }

        public override void RefreshData()
        {
            // New periods stay editable. A saved period that has a next period gets the plain base
            // caption, which does not match "Текущий …", so the form is forced read-only.
            if (!this.EconomicPeriod.IsNew && this.Caption != "Текущий " + base.Caption.ToLower())
            {
                this.ForceReadOnly = true;
            }

            base.RefreshData();
        }

        /// <summary>
        /// For example, a base caption "Период" becomes "Текущий период" when the period is saved
        /// and NextEconomicPeriod is null.
        /// </summary>
        public override string Caption
        {
            get { return (!this.EconomicPeriod.IsNew && this.EconomicPeriod.NextEconomicPeriod == null) ? "Текущий " + base.Caption.ToLower() : base.Caption; }
        }
    }
}
