/*
 * Binds the designer-built editors of this form to fields of a SCHET_KSG_KPG record. The
 * constructor builds the controls through InitializeComponent. The CustomInitControls override
 * then gives each control its data path from SCHET_KSG_KPG and passes it to the base form's
 * Connect. Thirteen single-value editors each get one field, and the list view gets the
 * SchetSlKoefs collection.
 */
#region Using Directives

using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Data;
using PriteTra.Controls;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Binding.BlockBindings;

using AKUZ.Common.CommonSettings;
using AKUZ.Entities;

#endregion Using Directives

namespace AKUZ.Client
{
	#region declarations

	public partial class SchetKsgKpgForm : AKUZDataForm
	{
	    #region Properties

		private BaseObject SchetKsgKpg
		{
			get
			{
                // Returns the base form's object at its current data path as a plain BaseObject;
                // no cast to a more specific entity type is made here.
                return base.DataObjectAtPath;
			}
		}

        #endregion Properties

        #region constructor

		/// <summary> Default constructor </summary>
        public SchetKsgKpgForm()
        {
            // Creates every control field that CustomInitControls binds; calling SetDataPath on
            // one before this has run would throw NullReferenceException.
            InitializeComponent();
        }

        #endregion constructor

        #region protected methods
        /// <summary>
        /// Each control gets its field through SetDataPath, then goes to Connect. Adding an editor
        /// needs both calls plus its designer declaration.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.N_KSGDbcTextBox.SetDataPath(SCHET_KSG_KPG.siaN_KSG);
            this.Connect(N_KSGDbcTextBox);

            this.VER_KSGAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaVER_KSG);
            this.Connect(VER_KSGAKUZNumBox);

            this.KSG_PGDbcComboBoxTbl.SetDataPath(SCHET_KSG_KPG.sichKSG_PG);
            this.Connect(KSG_PGDbcComboBoxTbl);

            this.N_KPGAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaN_KPG);
            this.Connect(N_KPGAKUZNumBox);

            this.KOEF_ZAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaKOEF_Z);
            this.Connect(KOEF_ZAKUZNumBox);

            this.KOEF_UPAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaKOEF_UP);
            this.Connect(KOEF_UPAKUZNumBox);

            this.BZTSZAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaBZTSZ);
            this.Connect(BZTSZAKUZNumBox);

            this.KOEF_DAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaKOEF_D);
            this.Connect(KOEF_DAKUZNumBox);

            this.KOEF_UAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaKOEF_U);
            this.Connect(KOEF_UAKUZNumBox);

            this.DKK1DbcTextBox.SetDataPath(SCHET_KSG_KPG.siaDKK1);
            this.Connect(DKK1DbcTextBox);

            this.DKK2DbcTextBox.SetDataPath(SCHET_KSG_KPG.siaDKK2);
            this.Connect(DKK2DbcTextBox);

            this.SL_KDbcComboBoxTbl.SetDataPath(SCHET_KSG_KPG.sichSL_K);
            this.Connect(SL_KDbcComboBoxTbl);

            this.IT_SLAKUZNumBox.SetDataPath(SCHET_KSG_KPG.siaIT_SL);
            this.Connect(IT_SLAKUZNumBox);

            // Unlike the other controls, the list view takes a Path built from the collection
            // identifier rather than the identifier itself; its designer ListContext is
            // "ChildList".
            this.SchetSlKoefsDbcListView2.SetDataPath(new PriteTra.Expression.Path(SCHET_KSG_KPG.sicSchetSlKoefs));
            this.Connect(SchetSlKoefsDbcListView2);
        }
        #endregion protected methods
    }
    #endregion declarations
}
