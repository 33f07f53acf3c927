/*
 * Adds to the partial DataFormPattern subclass a public static caption for the pregnancy card and
 * a delegate type that takes the sending Control.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Reports;
using FIAS.Entities;
using FIAS.Client;
using STOR.Entities;
using STOR.Client;

namespace AKUZ.Client
{
    public partial class PregnantDispanserisationDataFormPattern : DataFormPattern
    {
        public static string PregnantDispanserisationDataFormPatternText = "Карта беременности";

        public delegate void OwnerFormEvent( Control sender );
    }
}
