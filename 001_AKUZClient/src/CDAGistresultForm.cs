/*
 * Edits a CDA_GISTRESULT record through a code lookup box and a read-only multiline description
 * box. CustomInitControls binds each control to its data path and connects it to the form. When
 * the code is edited, the handler copies the chosen entry's name into MkbDesc and refreshes the
 * description box.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaGistresultForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Типизированный доступ к DataObjectAtPath
        /// </summary>
        CDA_GISTRESULT CdaGistresult
        {
            get
            {
                // The cast throws InvalidCastException if the bound object is not a
                // CDA_GISTRESULT.
                return (CDA_GISTRESULT)DataObjectAtPath;
            }
        }
        #endregion

        #region Конструкторы и обработчики событий

        public CdaGistresultForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Привязка контролов формы к данным
        /// </summary>
        protected override void CustomInitControls()
        {
            // инициализация контрола "Код МКБ-10"
            this.mkbCodeLinkBox1.SetDataPath(CDA_GISTRESULT.siaMkbCode);
            this.mkbCodeLinkBox1.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaNameEHR);
            this.Connect(mkbCodeLinkBox1);

            // инициализация контрола "Описание"
            DiagnosisMkbTextBox.SetDataPath(CDA_GISTRESULT.siaMkbDesc);
            this.Connect(DiagnosisMkbTextBox);
            
        }
        #endregion

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The cast throws if the selection is not an MKB; a null selection stays null.
            MKB mkb308 = (MKB)mkbCodeLinkBox1.SelectedObject;
            // A cleared code clears the description; a non-null selection overwrites it.
            if (mkb308 != null)
            {
                CdaGistresult.MkbDesc.Value = mkb308.Name.Value;
                // The description box is read-only, so the user sees the copied name only after
                // this refresh.
                DiagnosisMkbTextBox.RefreshData();
            }
            else
            {
                CdaGistresult.MkbDesc.Value = null;
                DiagnosisMkbTextBox.RefreshData();
            }
        }
    }
}
