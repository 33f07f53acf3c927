/*
 * Binds two reference link boxes and a numeric box, which the designer limits to 0 through 100, to
 * three fields of the autopsy material record, giving each control its path and then passing it to
 * Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Client;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;
using PriteTra.UI.Common;
namespace AKUZ.Client
{
    /// <summary>
    /// Вкладка веществ, взятых для исследования
    /// </summary>
    public partial class CdaSvedenMatAutopsyForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// A null DataObjectAtPath yields null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SVEDEN_MAT_AUTOPSY CdaSvedenMatAutopsy { get { return (CDA_SVEDEN_MAT_AUTOPSY)DataObjectAtPath; } }
            protected override void CustomInitControls()
            {
			TipMaterVCLibLinkBox.SetDataPath(CDA_SVEDEN_MAT_AUTOPSY.sipTipMater);
            Connect(TipMaterVCLibLinkBox);
            LokalPatolProcessVCLibLinkBox.SetDataPath(CDA_SVEDEN_MAT_AUTOPSY.sipLokalPatolProcess);
            Connect(LokalPatolProcessVCLibLinkBox);
            KolichObjektAKUZNumBox.SetDataPath(CDA_SVEDEN_MAT_AUTOPSY.siaKolichObjekt);
            Connect(KolichObjektAKUZNumBox);
        }

        public CdaSvedenMatAutopsyForm()
        {
            InitializeComponent();
        }
    }
}
