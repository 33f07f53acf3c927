/*
 * Edits a department record: short name, full name, system code and the linked institution.
 * CustomInitControls pairs each control with a DEPARTMENT path and passes it to Connect; the
 * institution is chosen through a link box on sipIpraPrgOiv rather than typed as text.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода информации о ведомстве участвующем в ИПРА
    /// </summary>
    public partial class DepartmentForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of DataObjectAtPath; an object that is not a DEPARTMENT throws
        /// InvalidCastException on read.
        /// </summary>
        private DEPARTMENT Department { get { return (DEPARTMENT)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public DepartmentForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ShortNameDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTMENT.siaShortName);
            Connect(ShortNameDbcTextBox);
            FullNameDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTMENT.siaFullName);
            Connect(FullNameDbcTextBox);
            CodeDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTMENT.siaCode);
            Connect(CodeDbcTextBox);
            InstitutionDbcComboBoxTbl.SetDataPath(AKUZ.Entities.DEPARTMENT.sipIpraPrgOiv);
            Connect(InstitutionDbcComboBoxTbl);
        }
    }
}
