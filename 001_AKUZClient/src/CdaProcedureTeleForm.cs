/*
 * Edits one CDA_PROCEDURE_TELE record: the constructor lays out the controls, CustomInitControls
 * binds each control to a member of the record, and an edit handler copies the name of the entry
 * chosen in the first link box into the text description.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Utils;
using PriteTra.UI.Resources;
using PriteTra.UI;

using VCLib.Entities.Common;
using VCLib.Client;
using VCLib.Client.Security;
using VCLib.Common.Diagnostics;
using VCLib.Common.Properties;
using VCLib.Common.Resources;
using VCLib.Entities.Impl;
using VCLib.WinForms.Controls;
using VCLib.Diagnostics.Configuration;
using VCLib.Crypto;
using VCLib.Reporting;
using VCLib.Common.ValueChecking;
using VCLib.Expressions;
using VCLib.Expressions.Impl;

namespace AKUZ.Client
{
    public partial class CdaProcedureTeleForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast of the base form's bound object, so an object of another type throws
        /// InvalidCastException, and the edit handler below reads and writes only through this
        /// property.
        /// </summary>
        private AKUZ.Entities.CDA_PROCEDURE_TELE CdaProcedureTele
        {
            get
            {
                return (AKUZ.Entities.CDA_PROCEDURE_TELE)this.DataObjectAtPath;
            }
        }
        #region Конструктор

        public CdaProcedureTeleForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each control first gets its member path and is then passed to Connect, one such pair of
        /// calls per control.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PROCEDURE_TELE.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            this.ProcedureDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROCEDURE_TELE.siaProcedureDescription);
            this.Connect(ProcedureDescriptionDbcTextBox);

            this.ProcedureDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROCEDURE_TELE.siaProcedureDate);
            this.Connect(ProcedureDateVCLibDateBox);

            this.PostVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PROCEDURE_TELE.sipPost);
            this.Connect(PostVCLibLinkBox);

        }

        #endregion

        private void EhrRus5p7qt9v2nbVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // When the link box is cleared, the description stays as typed; when an entry is
            // selected, its NameEHR value overwrites whatever description was there.
            if (CdaProcedureTele.EhrRus5p7qt9v2nb != null)
                CdaProcedureTele.ProcedureDescription.Value = CdaProcedureTele.EhrRus5p7qt9v2nb.NameEHR.Value;
        }
    }
}
