/*
 * Binds the form's five input controls to attributes of the CONTR_VACCTINATION object at the
 * form's data path. It also copies the name of the MKB object picked in the link box into the
 * read-only diagnosis box. CustomInitControls gives each control its path before calling Connect.
 * The edit handler writes through ContrVacctination and then refreshes the diagnosis box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.DBConnection;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Controls;
using VCLib.Entities;
using MKB = AKUZ.Entities.MKB;

namespace AKUZ.Client
{
    public partial class ContrVacctinationForm : AKUZDataForm
    {
        public ContrVacctinationForm()
        {
            InitializeComponent();
        }

        #region Свойства

        /// <summary>
        /// Родительский объект.
        /// </summary>
        private CONTR_VACCTINATION ContrVacctination
        {
            get { return (CONTR_VACCTINATION)DataObjectAtPath; }
        }

        #endregion

        #region  Инициализация

        /// <summary>
        /// Инициализирует контроллы
        /// </summary>
        protected override void CustomInitControls()
        {
            IsTemporaryCheckBox.SetDataPath(CONTR_VACCTINATION.siaIsTemporary);
            Connect(IsTemporaryCheckBox);

            DurationNumBox.SetDataPath(CONTR_VACCTINATION.siaDuration);
            Connect(DurationNumBox);

            MkbCodeLinkBox.SetDataPath(CONTR_VACCTINATION.siaMkb);
            // Asks the link box for MKB.siaName along with the linked object, because the edit
            // handler reads that Name.
            MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbCodeLinkBox);

            DiagnosisTextBox.SetDataPath(CONTR_VACCTINATION.siaDiagnosis);
            Connect(DiagnosisTextBox);

            ContrVacctinationTextTextBox.SetDataPath(CONTR_VACCTINATION.siaContrVacctinationText);
            Connect(ContrVacctinationTextTextBox);
        }

        #endregion

        /// <summary>
        /// If the link box holds an MKB, its Name is copied into Diagnosis. If it holds no object
        /// or another type, Diagnosis is set to null.
        /// </summary>
        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = MkbCodeLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                ContrVacctination.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                ContrVacctination.Diagnosis.IsNull = true;
            }
            // The value was written straight to the object, so the read-only box is refreshed to
            // show it.
            DiagnosisTextBox.RefreshData();
        }
    }
}
