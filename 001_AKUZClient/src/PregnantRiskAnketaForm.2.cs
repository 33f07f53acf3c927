/*
 * Part of a WinForms data form that exposes its bound data object as an OBSTETRICS_RISKS_ANKETA
 * and keeps a refresh callback passed in through a constructor.
 */
using System.Windows.Forms;
using VCLib.Expressions;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using STOR.Entities;
using VMP.Entities.Common;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        /// <summary>
        /// The cast runs on every read, so a DataObjectAtPath of another type throws
        /// InvalidCastException, while null comes back as null.
        /// </summary>
        private OBSTETRICS_RISKS_ANKETA PregnantRiskAnketa { get { return (OBSTETRICS_RISKS_ANKETA)DataObjectAtPath; } }

        private bool firstRefresh = true;

        #region Init-methods

        public PregnantRiskAnketaForm ( )
        {
            InitializeComponent ( );
        }
       
        public PregnantRiskAnketaForm ( RemoveFromOwnerFormEvent refreshDelegate, bool needDelete = false )
        {
            InitializeComponent ( );
            RefreshDelegate = refreshDelegate;
        }

        #endregion

    }
}
