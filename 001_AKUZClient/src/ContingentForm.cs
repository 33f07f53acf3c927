/*
 * Edits one CONTINGENT record. Each control built by InitializeComponent is given a CONTINGENT
 * field path and then handed to Connect from the base data form. The Contingent property reads the
 * current object by casting DataObjectAtPath.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EntityClasses = AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма элемента номенклатуры "Контингент"
    /// </summary>
	public partial class ContingentForm : AKUZ.Client.AKUZDataForm
	{
        #region Свойства

        /// <summary>
        /// Элемент номенклатуры
        /// </summary>
		private CONTINGENT Contingent
		{
			// The explicit cast throws if the object at the path is of another type; a null passes
			// through as null.
			get { return (CONTINGENT)DataObjectAtPath; }
		}

        #endregion

        #region Инициализация

        /// <summary>
        /// Конструктор
        /// </summary>
		public ContingentForm()
        {
			// The control fields stay null until this call, so binding them before it would fail.
			InitializeComponent();
		}

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
			// Each control first receives its field path and is then passed to Connect; this pair
			// of calls repeats for all seven controls.
			CodeDbcTextBox.SetDataPath(EntityClasses.CONTINGENT.siaCode);
			Connect(CodeDbcTextBox);

			NameDbcTextBox.SetDataPath(EntityClasses.CONTINGENT.siaName);
			Connect(NameDbcTextBox);

			FullNameDbcTextBox.SetDataPath(EntityClasses.CONTINGENT.siaFullName);
			Connect(FullNameDbcTextBox);

			ActualDbcCheckBox.SetDataPath(EntityClasses.CONTINGENT.siaActual);
			Connect(ActualDbcCheckBox);

			TFomsCodeAKUZNumBox.SetDataPath(EntityClasses.CONTINGENT.siaTFomsCode);
			Connect(TFomsCodeAKUZNumBox);

			ProfileDbcComboBoxTbl.SetDataPath(EntityClasses.CONTINGENT.sichProfile);
			Connect(ProfileDbcComboBoxTbl);

			DispTypeDbcComboBoxTbl.SetDataPath(EntityClasses.CONTINGENT.sichDispType);
            Connect(DispTypeDbcComboBoxTbl);
		}
		#endregion
	}
}
