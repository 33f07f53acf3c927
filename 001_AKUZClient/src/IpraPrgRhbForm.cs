/*
 * Edits one IPRA_PRG_RHB record. CustomInitControls binds each control to an entity field and
 * connects it. RefreshData and the OnEdited handlers keep three pairs of inputs exclusive: a
 * directory link or a free-text fallback, for the activity (DICID/NAME), the executor
 * (EXCID/EXECUT) and the result (RESID/RESULT). Editing one side of a pair clears the other side's
 * entity value and refreshes only that control. TSRID, the date, the three parameters and the note
 * have no such pairing.
 */
namespace AKUZ.Client
{
    using System;
    using System.Windows.Forms;
    using PriteTra.UI;
    using AKUZ.Common;


    public partial class IpraPrgRhbForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Read on every access, so each rule acts on the record bound at that moment; a bound
        /// object of another type makes the cast throw.
        /// </summary>
        private Entities.IPRA_PRG_RHB IpraPrgRhb
        {
            get { return (Entities.IPRA_PRG_RHB)DataObjectAtPath; }
        }

        #endregion

        #region Конструктор

        public IpraPrgRhbForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределяем методы

        /// <summary>
        /// The field path is set before Connect for each control; PAR1–PAR3 are bound here although
        /// the designer starts them hidden.
        /// </summary>
        protected override void CustomInitControls()
        {
            DICIDVCLibLinkBox.SetDataPath(Entities.IPRA_PRG_RHB.sipDICID);
            Connect(DICIDVCLibLinkBox);

            TSRIDVCLibLinkBox.SetDataPath(Entities.IPRA_PRG_RHB.sipTSRID);
            Connect(TSRIDVCLibLinkBox);

            NAMEDbcTextBox.SetDataPath(Entities.IPRA_PRG_RHB.siaNAME);
            Connect(NAMEDbcTextBox);

            DT_EXCVCLibDateBox.SetDataPath(Entities.IPRA_PRG_RHB.siaDT_EXC);
            Connect(DT_EXCVCLibDateBox);

            EXCIDVCLibLinkBox.SetDataPath(Entities.IPRA_PRG_RHB.sipEXCID);
            Connect(EXCIDVCLibLinkBox);

            EXECUTDbcTextBox.SetDataPath(Entities.IPRA_PRG_RHB.siaEXECUT);
            Connect(EXECUTDbcTextBox);

            RESIDVCLibLinkBox.SetDataPath(Entities.IPRA_PRG_RHB.sipRESID);
            Connect(RESIDVCLibLinkBox);

            PAR1AKUZNumBox.SetDataPath(Entities.IPRA_PRG_RHB.siaPAR1);
            Connect(PAR1AKUZNumBox);

            PAR2AKUZNumBox.SetDataPath(Entities.IPRA_PRG_RHB.siaPAR2);
            Connect(PAR2AKUZNumBox);

            PAR3AKUZNumBox.SetDataPath(Entities.IPRA_PRG_RHB.siaPAR3);
            Connect(PAR3AKUZNumBox);

            RESULTDbcTextBox.SetDataPath(Entities.IPRA_PRG_RHB.siaRESULT);
            Connect(RESULTDbcTextBox);

            NOTEDbcTextBox.SetDataPath(Entities.IPRA_PRG_RHB.siaNOTE);
            Connect(NOTEDbcTextBox);
        }

        /// <summary>
        /// For each pair, a set link keeps the text box read-only while its text is empty, so a
        /// record holding both values leaves both editable. A null link locks the link box once
        /// text exists, e.g. NAME "X" with DICID null leaves only the text box open. Flags are set
        /// before base.RefreshData so controls redraw with them.
        /// </summary>
        public override void RefreshData()
        {
            if (IpraPrgRhb.DICID != null)
            {
                NAMEDbcTextBox.ForceReadOnly = IpraPrgRhb.NAME.IsEmpty;
                DICIDVCLibLinkBox.ForceReadOnly = false;
            }
            else
            {
                DICIDVCLibLinkBox.ForceReadOnly = !IpraPrgRhb.NAME.IsEmpty;
                NAMEDbcTextBox.ForceReadOnly = false;
            }

            if (IpraPrgRhb.EXCID != null)
            {
                EXECUTDbcTextBox.ForceReadOnly = IpraPrgRhb.EXECUT.IsEmpty;
                EXCIDVCLibLinkBox.ForceReadOnly = false;
            }
            else
            {
                EXCIDVCLibLinkBox.ForceReadOnly = !IpraPrgRhb.EXECUT.IsEmpty;
                EXECUTDbcTextBox.ForceReadOnly = false;
            }

            if (IpraPrgRhb.RESID != null)
            {
                RESULTDbcTextBox.ForceReadOnly = IpraPrgRhb.RESULT.IsEmpty;
                RESIDVCLibLinkBox.ForceReadOnly = false;
            }
            else
            {
                RESIDVCLibLinkBox.ForceReadOnly = !IpraPrgRhb.RESULT.IsEmpty;
                RESULTDbcTextBox.ForceReadOnly = false;
            }

            base.RefreshData();
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Picking an entry locks the name box and nulls NAME; clearing the link unlocks the box,
        /// but NAME is still nulled.
        /// </summary>
        private void DICIDVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            NAMEDbcTextBox.ForceReadOnly = (IpraPrgRhb.DICID != null);
            IpraPrgRhb.NAME.IsNull = true;
            NAMEDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Any edit drops DICID; the link box stays locked while NAME has text and unlocks once it
        /// is emptied.
        /// </summary>
        private void NAMEDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            DICIDVCLibLinkBox.ForceReadOnly = !IpraPrgRhb.NAME.IsEmpty;
            IpraPrgRhb.DICID = null;
            DICIDVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Same rule as the activity pair, applied to the executor link and its text.
        /// </summary>
        private void EXCIDVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            EXECUTDbcTextBox.ForceReadOnly = (IpraPrgRhb.EXCID != null);
            IpraPrgRhb.EXECUT.IsNull = true;
            EXECUTDbcTextBox.RefreshData();
        }

        private void EXECUTDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            EXCIDVCLibLinkBox.ForceReadOnly = !IpraPrgRhb.EXECUT.IsEmpty;
            IpraPrgRhb.EXCID = null;
            EXCIDVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Same rule again for the result link and RESULT text.
        /// </summary>
        private void RESIDVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            RESULTDbcTextBox.ForceReadOnly = (IpraPrgRhb.RESID != null);
            IpraPrgRhb.RESULT.IsNull = true;
            RESULTDbcTextBox.RefreshData();
        }

        private void RESULTDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            RESIDVCLibLinkBox.ForceReadOnly = !IpraPrgRhb.RESULT.IsEmpty;
            IpraPrgRhb.RESID = null;
            RESIDVCLibLinkBox.RefreshData();
        }
        #endregion
    }
}
