/*
 * Binds each field of the open contact record (contact type, last, first and father's name, state,
 * MKB code) to its control and normalizes the three name fields after each edit.
 * CustomInitControls sets every control's data path on KVD_PATIENT_MKB_CONTACT and connects it to
 * the form. The three name text boxes send OnEdited to DbcTextBox_OnEdited, which reads the value
 * from DataObject, rewrites it and shows the result again.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма карточки контактов пациента и МКБ.
    /// </summary>
    public partial class KvdPatientMkbContactForm : AKUZDataForm {

        #region Properties

        /// <summary>
        /// Открытый объект.
        /// </summary>
        private KVD_PATIENT_MKB_CONTACT KvdPatientMkbContact {
            get { return (KVD_PATIENT_MKB_CONTACT)DataObjectAtPath; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализирует экземпляр класса.
        /// </summary>
        public KvdPatientMkbContactForm() {
            InitializeComponent();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Инициализирует отображение данных объекта.
        /// </summary>
        protected override void CustomInitControls() {
            // Тип контакта
            ContactTypeDbcComboBoxTbl.SetDataPath(KVD_PATIENT_MKB_CONTACT.sichContactType);
            // Each field repeats the same pair of calls: set the control's data path, then connect
            // it to the form.
            Connect(ContactTypeDbcComboBoxTbl);
            // Отчество
            FatherNameDbcTextBox.SetDataPath(KVD_PATIENT_MKB_CONTACT.siaFatherName);
            Connect(FatherNameDbcTextBox);
            // Имя
            FirstNameDbcTextBox.SetDataPath(KVD_PATIENT_MKB_CONTACT.siaFirstName);
            Connect(FirstNameDbcTextBox);
            // Фамилия
            LastNameDbcTextBox.SetDataPath(KVD_PATIENT_MKB_CONTACT.siaLastName);
            Connect(LastNameDbcTextBox);
            // Состояние
            ForceInfectedDbcComboBoxTbl.SetDataPath(KVD_PATIENT_MKB_CONTACT.sichInfected);
            Connect(ForceInfectedDbcComboBoxTbl);

            // МКБ
            MkbmkbCodeLinkBox.SetDataPath(KVD_PATIENT_MKB_CONTACT.siaMkb);
            Connect(MkbmkbCodeLinkBox);

        }

        /// <summary>
        /// Привести данные к корректному виду.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DbcTextBox_OnEdited(object sender, EventArgs e) {
            // Senders that are not a DbcTextBox are ignored.
            var textBox = sender as DbcTextBox;
            if (textBox != null) {
                var s = DataObject.GetAttribute(textBox.DataPath) as String;
                if (s != null) {
                    // Example: "  иВАНОВ " is trimmed, then the first letter is upper-cased and
                    // the rest lower-cased, giving "Иванов"; a value of only spaces becomes null.
                    s = s.Trim();
                    if (s.Length == 0) {
                        s = null;
                    } else {
                        // Первая буква верхний регистр другие нижний
                        s = (s.Substring(0, 1).ToUpperInvariant()) + (s.Substring(1).ToLowerInvariant());
                    }
                }
                // Runs even when s is null, so an empty field is stored as null rather than as an
                // empty string.
                DataObject.SetAttribute(textBox.DataPath, s);
                textBox.RefreshData();
                // RefreshData replaces the text, so the caret is put back at the end of the new
                // value.
                textBox.SelectionStart = textBox.Text.Length;
            }
        }

        #endregion
    }
}
