/*
 * Binds an editing panel for a warranty program item rate to its data fields and shows a derived
 * cost computed from the rate, ratio and the group's current second ratio. CustomInitControls
 * connects each input to its data path and, only when the configured region is 9, shows the
 * extra-rate field at full height; otherwise it hides that field and fixes a shorter size.
 * RefreshData and the OnEdited handler of all four numeric boxes call RefreshValue, so the cost
 * follows both reloads and edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class WarrantyProgramItemRateForm : AKUZDataForm
    {
        public WarrantyProgramItemRateForm()
        {
			InitializeComponent();
        }
        #region Form overrides

        protected override void CustomInitControls()
        {
            RateNumBox.SetDataPath(WARRANTY_PROGRAM_ITEM_RATE.siaRate);
            Connect(RateNumBox);

            EffectiveDateDTP.SetDataPath(WARRANTY_PROGRAM_ITEM_RATE.siaEffectiveDate);
            Connect(EffectiveDateDTP);

            RatioNumBox.SetDataPath(WARRANTY_PROGRAM_ITEM_RATE.siaRatio);
            Connect(RatioNumBox);

            // The second ratio is reached through the item and its group, not stored on the rate
            // row; RefreshValue reads the same path.
            Ratio2NumBox.SetDataPath(new Path(new ILexem[]{
                                    WARRANTY_PROGRAM_ITEM_RATE.sipWarrantyProgramItem,
                                    WARRANTY_PROGRAM_ITEM.sipWarrantyProgramGroup,
                                    WARRANTY_PROGRAM_GROUP.siaCurrentRatio2}));
            Connect(Ratio2NumBox);

            if (LocalConfiguration.LpuSettings.Region == 9)
            {
                this.Size = new Size(276, 171);
                this.MinimumSize = new Size(276, 171);
                this.MaximumSize = new Size(276, 171);
                RateExtraNumBox.SetDataPath(WARRANTY_PROGRAM_ITEM_RATE.siaRateExtra);
                Connect(RateExtraNumBox);
            }
            else
            {
                RateExtraLabel.Visible = false;
                this.RateExtraNumBox.Visible = false;
                // Height 142 drops the extra-rate row at y 141 while keeping the cost row at y
                // 115.
                this.Size = new Size(276, 142);
                this.MinimumSize = new Size(276, 142);
                this.MaximumSize = new Size(276, 142);
            }
        }
        #endregion

		#region Form overridables

        public override void RefreshData()
        {
            base.RefreshData();
            RefreshValue();
        }
        private void RefreshValue()
        {
            WARRANTY_PROGRAM_ITEM_RATE wpir = (this.DataObjectAtPath as WARRANTY_PROGRAM_ITEM_RATE);
            if ((wpir != null) && (!wpir.Rate.IsNull))
            {
                // A missing ratio defaults to one, and a zero ratio is also treated as one below;
                // a missing second ratio defaults to one, but zero is kept.
                decimal ratio = ((decimal?)wpir.GetAttribute(WARRANTY_PROGRAM_ITEM_RATE.siaRatio)).GetValueOrDefault(decimal.One);
                decimal ratio2 = ((decimal?)wpir.GetAttribute(new Path(new ILexem[]{
                                    WARRANTY_PROGRAM_ITEM_RATE.sipWarrantyProgramItem,
                                    WARRANTY_PROGRAM_ITEM.sipWarrantyProgramGroup,
                                    WARRANTY_PROGRAM_GROUP.siaCurrentRatio2}))).GetValueOrDefault(decimal.One);
                // Rounds twice, away from zero: rate 100.005 with ratio 1 gives 100.01, then times
                // ratio2 1.5 gives 150.015, shown as 150.02.
                textBox1.Text = (Math.Round(Math.Round(wpir.Rate.Value * (ratio == decimal.Zero ? decimal.One : ratio), 2, MidpointRounding.AwayFromZero) * ratio2, 2, MidpointRounding.AwayFromZero)).ToString("F2");
            }
            else
            {
                textBox1.Text = string.Empty;
            }
        }

        private void RateNumBox_OnEdited(object sender, EventArgs e)
        {
            // Recalculation errors go to ExceptionHandler.Catch instead of escaping the edit
            // event.
            try
            {
                RefreshValue();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }        
		#endregion

		
    }
}
