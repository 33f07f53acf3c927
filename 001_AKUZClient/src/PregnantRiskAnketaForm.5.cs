/*
 * Declares, inside the partial form class, a delegate type whose handlers receive a sender control
 * and a needDelete flag that is false when the caller omits it.
 */
using System.Windows.Forms;
using AKUZ.Common;
using PriteTra.UI;
using VCLib.Client.Holders;
using PriteTra.UI.Interfaces;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using PriteTra.UI.Controls;
using PriteTra.Common.Location;
using PriteTra.UI.UserInterface;

namespace AKUZ.Client
{
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        public delegate void RemoveFromOwnerFormEvent(Control sender, bool needDelete = false);
    }
}
