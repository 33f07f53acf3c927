/*
 * Shows one STAFF_DATA record and lets the user edit it. On initialization each editor is given
 * the path of one record field and then connected to the form. Validation runs the base checks
 * first and then, only if they pass, checks a non-empty SNILS.
 */
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class StaffDataForm : AKUZDataForm
    {
        #region Свойства контрола
        /// <summary>
        /// Объект данных StaffData, который отображает форма
        /// </summary>
        private STAFF_DATA StaffData
        {
            // Casts whatever object sits at the form's data path; if that object is not a
            // STAFF_DATA, the cast throws InvalidCastException.
            get { return (STAFF_DATA)this.DataObjectAtPath; }
        }
        #endregion

        public StaffDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For every editor the data path is set before Connect is called, and each editor gets its
        /// own STAFF_DATA field.
        /// </summary>
        protected override void CustomInitControls()
        {
            StaffTypeDbcComboBoxTbl.SetDataPath(STAFF_DATA.sichStaffType);
            this.Connect(StaffTypeDbcComboBoxTbl);

            CodeDbcTextBox.SetDataPath(STAFF_DATA.siaCode);
            this.Connect(CodeDbcTextBox);

            NameDbcTextBox.SetDataPath(STAFF_DATA.siaName);
            this.Connect(NameDbcTextBox);

            InfoDbcTextBox.SetDataPath(STAFF_DATA.siaInfo);
            this.Connect(InfoDbcTextBox);

            ResourceVCLibLinkBox.SetDataPath(STAFF_DATA.sipResource);
            this.Connect(ResourceVCLibLinkBox);

            SNILSTextBox.SetDataPath(STAFF_DATA.siaSnils);
            this.Connect(SNILSTextBox);

            LpuTextBox.SetDataPath(STAFF_DATA.siaLpu);
            this.Connect(LpuTextBox);

            DivisionCodeTextBox.SetDataPath(STAFF_DATA.siaPodr);
            this.Connect(DivisionCodeTextBox);

            PodrLvlNumBox.SetDataPath(STAFF_DATA.siaPodrLvl);
            this.Connect(PodrLvlNumBox);

            ProfilV002LinkBox.SetDataPath(STAFF_DATA.sipProfilV002);
            this.Connect(ProfilV002LinkBox);

            SpecialityTextBox.SetDataPath(STAFF_DATA.siaSpeciality);
            this.Connect(SpecialityTextBox);

            SpecialityV021vcLibLinkBox.SetDataPath(STAFF_DATA.sipSpecialityV021);
            this.Connect(SpecialityV021vcLibLinkBox);

            IsDetCheckBox.SetDataPath(STAFF_DATA.siaDet);
            this.Connect(IsDetCheckBox);
        }

        public override bool IsValid()
        {
            // The SNILS check is skipped when base validation already failed, so at most one of
            // the two reports a problem.
            bool result = base.IsValid();
            if (result)
            {
                // The value is read from the bound record, not from the masked box; a null or
                // empty SNILS counts as valid.
                var snils = StaffData.Snils.Value;
                string message;
                if (!string.IsNullOrEmpty(snils) && !VCLib.SDProcessing.U.IsSnilsValid(snils, out message, false))
                {
                    System.Windows.Forms.MessageBox.Show("Введен неккоректный СНИЛС");
                    result = false;
                }
            }
            return result;
        }
    }
}
