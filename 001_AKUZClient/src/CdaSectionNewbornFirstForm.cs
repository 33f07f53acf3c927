using System;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.CustomControls;
using AKUZ.Client.Properties;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Представляет форму для просмотра и редактирования раздела сведений о новорожденном.
    /// </summary>
    public partial class CdaSectionNewbornFirstForm : AKUZDataForm
    {
        /// <summary>
        /// The bound object must be a CDA_SECTION_NEWBORN_FIRST. Any other object makes the cast
        /// throw InvalidCastException on first use.
        /// </summary>
        private CDA_SECTION_NEWBORN_FIRST CdaSectionNewbornFirst
        {
            get
            {
                return (CDA_SECTION_NEWBORN_FIRST)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public CdaSectionNewbornFirstForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Разрешает ввод исходных данных для контролов.
        /// </summary>
        /// <remarks>
        /// Этот метод переопределяет метод <see cref="BaseDataForm.CustomInitControls"/> базового класса.
        /// </remarks>
        protected override void CustomInitControls()
        {
            // Свяжем элемент управления "Типа родственной связи" с формой.
            EhrRusNb5m9balpiVCLibLinkBox.SetDataPath(CDA_SECTION_NEWBORN_FIRST.sipEhrRusNb5m9balpi);
            // Each control gets its data path before Connect, so it is linked to the field it
            // should show.
            this.Connect(EhrRusNb5m9balpiVCLibLinkBox);

            // Свяжем элемент управления "ФИО новорожденного" с формой.
            FIONewbornDbcTextBox.SetDataPath(CDA_SECTION_NEWBORN_FIRST.siaFIONewborn);
            this.Connect(FIONewbornDbcTextBox);

            // Свяжем элемент управления "Пол пациента" с формой.
            EhrRusC51007VCLibLinkBox.SetDataPath(CDA_SECTION_NEWBORN_FIRST.sipEhrRusC51007);
            this.Connect(EhrRusC51007VCLibLinkBox);

            // Свяжем элемент управления "Дата рождения новорожденного" с формой.
            DateBirthNewbornVCLibDateBox.SetDataPath(CDA_SECTION_NEWBORN_FIRST.siaDateBirthNewborn);
            this.Connect(DateBirthNewbornVCLibDateBox);

            // Свяжем элемент управления "Исходы беременности" с формой.
            EhrRusHvp675VCLibLinkBox.SetDataPath(CDA_SECTION_NEWBORN_FIRST.sipEhrRusHvp675);
            this.Connect(EhrRusHvp675VCLibLinkBox);

            // Свяжем элемент управления "Классификатор порядкового номера ребенка у беременной" с формой.
            EhrRusFrn367VCLibLinkBox.SetDataPath(CDA_SECTION_NEWBORN_FIRST.sipEhrRusFrn367);
            this.Connect(EhrRusFrn367VCLibLinkBox);
        }

        /// <summary>
        /// Выполняет обновление данных.
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first, before the buttons are brought in line with the nested
            // sections.
            base.RefreshData();
            // Both the button caption and the delete button's Enabled state follow whether the
            // nested section exists. The delete handlers therefore run only when there is
            // something to remove.
            if (CdaSectionNewbornFirst.CdaSectionVitalParamsNewbornFirst != null)
            {
                button1Add.Text= "ОТКРЫТЬ";
                button1Delete.Enabled = true;
            }
            else
            {
                button1Add.Text = "ДОБАВИТЬ";
                button1Delete.Enabled = false;
            }

            if (CdaSectionNewbornFirst.CdaSectionObjStateNewborn != null)
            {
                button2Add.Text = "ОТКРЫТЬ";
                button2Delete.Enabled = true;
            }
            else
            {
                button2Add.Text = "ДОБАВИТЬ";
                button2Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Adding and opening share one button. When the section is absent, the parent is cloned
        /// and the new section is attached to the clone, so a cancelled editor leaves the bound
        /// object untouched. Only a non-null editor result leads to the merge.
        /// </summary>
        private void button1Add_Click(object sender, EventArgs e)
        {
            if (CdaSectionNewbornFirst.CdaSectionVitalParamsNewbornFirst == null)
            {
                // Получаем копию объекта
                CDA_SECTION_NEWBORN_FIRST CdaSectionNewbornFirstCopy = (CDA_SECTION_NEWBORN_FIRST)CdaSectionNewbornFirst.Clone();

                // Добавляем новый экземпляр объекта.
                var CdaSectionVitalParamsNewbornFirst = (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST)CdaSectionNewbornFirstCopy.Apartment.GetInstance("AKUZ.CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST", true);

                // Переносим созданный объект в копию объекта.
                CdaSectionNewbornFirstCopy.CdaSectionVitalParamsNewbornFirst = CdaSectionVitalParamsNewbornFirst;

                // Открываем объект для редактирования.

                CdaSectionVitalParamsNewbornFirst = OpenFormProcess.Run(CdaSectionVitalParamsNewbornFirst, true, null, this, null) as CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST;
                // A null result means the editor was closed without accepting. The clone and its
                // new section are then dropped, and nothing is marked dirty.
                if (CdaSectionVitalParamsNewbornFirst != null)
                {
                    // Выполняем мердж с исходным объектом
                    CdaSectionNewbornFirst.MergeFrom(CdaSectionNewbornFirstCopy);
                    SetDirty();

                    // Обновляем данные на форме.
                    RefreshData();
                }
            }
            else
            {
                // Получаем копию объекта
                var CdaSectionVitalParamsNewbornFirstCopy = (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST)CdaSectionNewbornFirst.CdaSectionVitalParamsNewbornFirst.Clone();

                // Выполняем редактирование объекта
                CdaSectionVitalParamsNewbornFirstCopy = OpenFormProcess.Run(CdaSectionVitalParamsNewbornFirstCopy, true, null, this, null) as CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST;
                // The editor works on a clone of the existing section. Its changes reach the bound
                // object only through this merge, so cancelling discards them.
                if (CdaSectionVitalParamsNewbornFirstCopy != null)
                {
                    // Выполняем мердж с исходным объектом
                    CdaSectionNewbornFirst.CdaSectionVitalParamsNewbornFirst.MergeFrom(CdaSectionVitalParamsNewbornFirstCopy);
                    SetDirty();

                    // Обновляем данные на форме.
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Removal is immediate, with no confirmation and no clone. The bound object changes at
        /// once.
        /// </summary>
        private void button1Delete_Click(object sender, EventArgs e)
        {
            // Удаляем вложенный экземпляр объекта
            CdaSectionNewbornFirst.CdaSectionVitalParamsNewbornFirst = null;

            // Обновляем данные на форме.
            SetDirty();
            // The object is marked dirty before the refresh, so the form redraws in the changed
            // state.
            RefreshData();
        }

        /// <summary>
        /// This mirrors button1Add_Click for the condition-assessment section. The same clone, edit
        /// and merge rules apply, so a change to one handler should be made to both.
        /// </summary>
        private void button2Add_Click(object sender, EventArgs e)
        {
            if (CdaSectionNewbornFirst.CdaSectionObjStateNewborn == null)
            {
                // Получаем копию объекта
                CDA_SECTION_NEWBORN_FIRST CdaSectionNewbornFirstCopy = (CDA_SECTION_NEWBORN_FIRST)CdaSectionNewbornFirst.Clone();

                // Добавляем новый экземпляр объекта.
                var CdaSectionObjStateNewborn = (CDA_SECTION_OBJ_STATE_NEWBORN)CdaSectionNewbornFirstCopy.Apartment.GetInstance("AKUZ.CDA_SECTION_OBJ_STATE_NEWBORN", true);

                // Переносим созданный объект в копию объекта.
                CdaSectionNewbornFirstCopy.CdaSectionObjStateNewborn = CdaSectionObjStateNewborn;

                // Открываем объект для редактирования.

                CdaSectionObjStateNewborn = OpenFormProcess.Run(CdaSectionObjStateNewborn, true, null, this, null) as CDA_SECTION_OBJ_STATE_NEWBORN;
                if (CdaSectionObjStateNewborn != null)
                {
                    // Выполняем мердж с исходным объектом
                    CdaSectionNewbornFirst.MergeFrom(CdaSectionNewbornFirstCopy);
                    SetDirty();

                    // Обновляем данные на форме.
                    RefreshData();
                }
            }
            else
            {
                // Получаем копию объекта
                var CdaSectionObjStateNewbornCopy = (CDA_SECTION_OBJ_STATE_NEWBORN)CdaSectionNewbornFirst.CdaSectionObjStateNewborn.Clone();

                // Выполняем редактирование объекта
                CdaSectionObjStateNewbornCopy = OpenFormProcess.Run(CdaSectionObjStateNewbornCopy, true, null, this, null) as CDA_SECTION_OBJ_STATE_NEWBORN;
                if (CdaSectionObjStateNewbornCopy != null)
                {
                    // Выполняем мердж с исходным объектом
                    CdaSectionNewbornFirst.CdaSectionObjStateNewborn.MergeFrom(CdaSectionObjStateNewbornCopy);
                    SetDirty();

                    // Обновляем данные на форме.
                    RefreshData();
                }
            }
        }

        private void button2Delete_Click(object sender, EventArgs e)
        {
            // Удаляем вложенный экземпляр объекта
            CdaSectionNewbornFirst.CdaSectionObjStateNewborn = null;

            // Обновляем данные на форме.
            SetDirty();
            RefreshData();
        }
    }
}
