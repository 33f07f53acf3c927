/*
 * Lets each of the three stacked sections of the card (distrust, confirmation, treatment) be
 * collapsed to its header or expanded by clicking its label. Which sections are open is tracked in
 * the bitmask field state: 1 is distrust, 2 is confirmation, 4 is treatment, and a set bit means
 * expanded. Each click handler flips its bit and calls the matching change method, which resizes
 * the section and AllPanel by the stored body height and shifts the sections below it. The
 * splitter handlers record the heights a user drags to. saveSettings persists the mask and these
 * heights through MainForm, and ApplyConfiguration rebuilds the layout from the mask and the
 * height fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Client.UserInterface;
using VCLib.SDProcessing;
using PriteTra.Client;
using PriteTra.UI;
using AKUZ.Client.XmlSerializers;
using VCLib.Crypto;
using VCLib.Common.Logging;
using EHR.Client.PrinterUtility;
using VCLib.Client;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class OnkMovementCardForm : AKUZDataForm
    {
        /// <summary>
        /// Clicking the header flips bit 1, e.g. state 7 becomes 6 and the distrust section
        /// collapses; a second click restores 7.
        /// </summary>
        private void DistrustLabel_Click(object sender, EventArgs e)
        {
            state ^= 1;
            distrustGroupBoxStateChanged();
        }

        /// <summary>
        /// Expects the bit to have just changed, so the panel's current size still matches the
        /// opposite state; heights are adjusted relative to it by distrustHeignt.
        /// </summary>
        private void distrustGroupBoxStateChanged()
        {
            if ((state & 1) == 0)
            {
                // The minimum is lowered first because WinForms will not set Height below
                // MinimumSize.
                DistrustPanel.MinimumSize = new Size(collapsedHeignt, collapsedHeignt);
                DistrustPanel.Height = collapsedHeignt;
                AllPanel.Height -= distrustHeignt;                
                DistrustLabel.Image = global::AKUZ.Client.Properties.Resources.collapsed;
                // Sections below move up by the freed height; the treatment panel moves too, since
                // it sits under confirmation.
                ConfirmPanel.Location = new Point(ConfirmPanel.Location.X, ConfirmPanel.Location.Y - distrustHeignt);
                TreatmentPanel.Location = new Point(TreatmentPanel.Location.X, TreatmentPanel.Location.Y - distrustHeignt);
                // Keeps the first splitter at the distrust section's new bottom edge.
                FirstSplitter.SplitPosition = DistrustPanel.Height;               
            }
            else
            {
                // Height grows before MinimumSize is raised, so the panel is not first pushed to
                // the minimum and then grown further.
                DistrustPanel.Height += distrustHeignt;
                AllPanel.Height += distrustHeignt;

                DistrustPanel.MinimumSize = new Size(collapsedHeignt, distrustMinHeignt);
                DistrustLabel.Image = global::AKUZ.Client.Properties.Resources.expanded;
                ConfirmPanel.Location = new Point(ConfirmPanel.Location.X, ConfirmPanel.Location.Y + distrustHeignt);
                TreatmentPanel.Location = new Point(TreatmentPanel.Location.X, TreatmentPanel.Location.Y + distrustHeignt);
                FirstSplitter.SplitPosition = DistrustPanel.Height;                
            }

            // Splitters are usable only when all three bits are set (7); any collapsed section
            // disables the first splitter and hides the second.
            FirstSplitter.Enabled = SecondSplitter.Visible = state == 7;
        }

        private void ConfirmLabel_Click(object sender, EventArgs e)
        {
            // Bit 2 marks the confirmation section as expanded.
            state ^= 2;
            confirmGroupBoxStateChanged();
        }

        private void confirmGroupBoxStateChanged()
        {
            if ((state & 2) == 0)
            {
                ConfirmPanel.MinimumSize = new Size(collapsedHeignt, collapsedHeignt);
                ConfirmPanel.Height = collapsedHeignt;
                // Docked at Bottom while collapsed; when expanded it fills the remaining space
                // instead.
                ConfirmPanel.Dock = DockStyle.Bottom;
                AllPanel.Height -= confirmHeignt;
                
                ConfirmLabel.Image = global::AKUZ.Client.Properties.Resources.collapsed;
                TreatmentPanel.Location = new Point(TreatmentPanel.Location.X, TreatmentPanel.Location.Y - confirmHeignt);
                // The neglected-protocol list is hidden along with the section body, since only
                // the header is shown.
                OnkNeglectedProtocolDbcListView.Visible = false;
            }
            else
            {
                ConfirmPanel.Height += confirmHeignt;
                AllPanel.Height += confirmHeignt;
                ConfirmPanel.MinimumSize = new Size(collapsedHeignt, confirmMinHeignt);
                ConfirmPanel.Dock = DockStyle.Fill;
                ConfirmLabel.Image = global::AKUZ.Client.Properties.Resources.expanded;
                TreatmentPanel.Location = new Point(TreatmentPanel.Location.X, TreatmentPanel.Location.Y + confirmHeignt);
                OnkNeglectedProtocolDbcListView.Visible = true;
            }

            FirstSplitter.Enabled = SecondSplitter.Visible = state == 7;
        }

        private void TreatmentLabel_Click(object sender, EventArgs e)
        {
            state ^= 4;
            treatmentGroupBoxStateChanged();
        }

        private void treatmentGroupBoxStateChanged()
        {
            if ((state & 4) == 0)
            {
                TreatmentPanel.MinimumSize = new Size(collapsedHeignt, collapsedHeignt);
                // Unlike the other sections, the collapsed treatment header uses its own height,
                // treatmentCollapsedHeignt, rather than collapsedHeignt.
                AllPanel.Height -= treatmentHeignt;
                TreatmentPanel.Height = treatmentCollapsedHeignt;                
                TreatmentLabel.Image = global::AKUZ.Client.Properties.Resources.collapsed;
                SecondSplitter.SplitPosition = TreatmentPanel.Height;
                // Passing false hides the treatment controls; true shows them.
                setTreatmentInvisible(false);
            }
            else
            {
                TreatmentPanel.Height += treatmentHeignt;
                AllPanel.Height += treatmentHeignt;                
                TreatmentPanel.MinimumSize = new Size(collapsedHeignt, treatmentMinHeignt);                        
                TreatmentLabel.Image = global::AKUZ.Client.Properties.Resources.expanded;
                SecondSplitter.SplitPosition = TreatmentPanel.Height;
                setTreatmentInvisible(true);
            }
            FirstSplitter.Enabled = SecondSplitter.Visible = state == 7;
        }

        /// <summary>
        /// Shows (true) or hides (false) every control in the treatment section body together.
        /// </summary>
        private void setTreatmentInvisible(bool isVisible)
        {
            label7.Visible = isVisible;
            PrintMedExtrLinkLabel.Visible = isVisible;
            OnkMedicalCardExtractDbcListView.Visible = isVisible;
            ONKRegistryCardButton.Visible = isVisible;
            RegCardDelButton.Visible = isVisible;
            PrintRegCardButton.Visible = isVisible;
        }

        /// <summary>
        /// Snapshots the mask and the three expanded body heights into a config stored under
        /// FormType; any exception is logged instead of propagating.
        /// </summary>
        private void saveSettings()
        {
            try
            {
                var cfg = new OnkMovementCardConfig();
                cfg.State = state;
                cfg.DistrustHeignt = distrustHeignt;
                cfg.ConfirmHeignt = confirmHeignt;
                cfg.TreatmentHeignt = treatmentHeignt;
                MainForm.Form.SetGuiConfig(FormType, cfg);
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(String.Format("Ошибка сохранения состояния маршрутной карты больного ЗНО: {0}", ex), "OnkMovementCardForm", LogLevel.Error);
            }
        }

        /// <summary>
        /// Starts from every section fully expanded (body height plus header height). It then
        /// collapses each section whose bit is clear by calling its change method, which sees the
        /// clear bit and takes its collapse branch. For example, state 5 leaves distrust and
        /// treatment open and collapses confirmation. Sections left open only get their minimum
        /// height set.
        /// </summary>
        public void ApplyConfiguration(int state)
        {
            try
            {
                DistrustPanel.Height = distrustHeignt + collapsedHeignt;
                ConfirmPanel.Height = confirmHeignt + collapsedHeignt;
                TreatmentPanel.Height = treatmentHeignt + treatmentCollapsedHeignt;
                this.state = state;
                if ((state & 1) == 0)
                {
                    distrustGroupBoxStateChanged();
                }
                else
                {
                    DistrustPanel.MinimumSize = new Size(collapsedHeignt, distrustMinHeignt);
                }

                if ((state & 2) == 0)
                {
                    confirmGroupBoxStateChanged();
                }
                else
                {
                    ConfirmPanel.MinimumSize = new Size(collapsedHeignt, confirmMinHeignt);
                }

                if ((state & 4) == 0)
                {
                    treatmentGroupBoxStateChanged();
                }
                else
                {
                    TreatmentPanel.MinimumSize = new Size(collapsedHeignt, treatmentMinHeignt);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Catch(e);
            }
        }

        /// <summary>
        /// After a drag, stores each expanded section's body height (panel height minus header) so
        /// later expands and saveSettings use it; collapsed sections keep their old value.
        /// </summary>
        private void SecondSplitter_SplitterMoved(object sender, SplitterEventArgs e)
        {            
            if ((state & 2) != 0)
            {
                confirmHeignt = ConfirmPanel.Height - collapsedHeignt;
            }

            if ((state & 4) != 0)
            {
                treatmentHeignt = TreatmentPanel.Height - treatmentCollapsedHeignt;
            }

            // If the three panels no longer fit in AllPanel, the distrust panel is shrunk through
            // the first splitter to the leftover space.
            if (AllPanel.Height < DistrustPanel.Height + TreatmentPanel.Height + ConfirmPanel.Height)
            {
                FirstSplitter.SplitPosition = AllPanel.Height - TreatmentPanel.Height - ConfirmPanel.Height;
            }
        }

        /// <summary>
        /// Mirror of the second splitter handler: records the distrust and confirmation body
        /// heights, then squeezes the treatment panel through the second splitter if the total
        /// overflows AllPanel.
        /// </summary>
        private void FirstSplitter_SplitterMoved(object sender, SplitterEventArgs e)
        {            
            if ((state & 1) != 0)
            {
                distrustHeignt = DistrustPanel.Height - collapsedHeignt;
            }

            if ((state & 2) != 0)
            {
                confirmHeignt = ConfirmPanel.Height - collapsedHeignt;
            }

            if (AllPanel.Height < DistrustPanel.Height + TreatmentPanel.Height + ConfirmPanel.Height)
            {
                SecondSplitter.SplitPosition = AllPanel.Height - DistrustPanel.Height - ConfirmPanel.Height;
            }            
        }

        /// <summary>
        /// Releases designer components only when disposing explicitly, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
