/*
 * Lets the user edit an ambulance card from a link in the info box without touching the original
 * until the edit is accepted. Clicking such a link opens a copy of the card in a form. Only when
 * the form returns a card are its values merged over the original, saved and the box redrawn.
 * Links to any other object go to the base handling.
 */
using System;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using VCLib.WinForms.Controls;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
    class AKUZInfoBox : VCLib.Client.VCLibInfoBox
    {
        public AKUZInfoBox()
        {
            SettingsButton.BackgroundImage = Properties.Resources.edit_16;
        }

        protected override void Link_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                BaseObject bo = control.Tag as BaseObject;
                if (bo != null)
                {
                    AMBULANCE_CARD ac = bo as AMBULANCE_CARD;
                    if (ac != null)
                    {
                        // Editing a clone keeps the original card unchanged when the form returns
                        // null.
                        AMBULANCE_CARD copyAc = (AMBULANCE_CARD)ac.Clone();
                        copyAc = OpenFormProcess.Run(copyAc, true, Context, this) as AMBULANCE_CARD;
                        if (copyAc != null)
                        {
                            // Overwrite mode lets the edited values replace the original's before
                            // the merge save.
                            ac.MergeFrom(copyAc, MergeOverwriteMode.Overwrite, null);
                            ac.ArmSave(ArmExtension.ArmSaveMode.Merge);
                            this.Refresh();
                        }
                    }
                    else
                    {
                        base.Link_Click(sender, e);
                    }
                }
            }
        }
    }
}
