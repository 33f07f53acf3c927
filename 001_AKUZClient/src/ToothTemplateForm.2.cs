/*
 * Binds a TOOTH_TEMPLATE data object's attributes to the form's controls and keeps its ten table
 * combo boxes mutually exclusive. CustomInitControls gives each control a data path and connects
 * it. Every combo box's OnEdited runs one handler, which walks the control tree, nulls the
 * attribute of each other combo box, then marks the form dirty and refreshes it. Adding a medical
 * service opens a filtered modal multi-select list and turns each chosen service into a new child
 * link of the template.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class ToothTemplateForm : AKUZDataForm
    {
        #region свойства
        private TOOTH_TEMPLATE ToothTemplate
        {
            // Casts the form's current data object on every access rather than caching it; a
            // DataObjectAtPath of another type makes the cast throw InvalidCastException.
            get { return (TOOTH_TEMPLATE)DataObjectAtPath; }
        }
        #endregion

        public ToothTemplateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализирует элементы интерфейса
        /// </summary>
        protected override void CustomInitControls()
        {
            //В этом методе элементы интерфейса связываются с аттрибутом класса
            this.DirectoryOfTeethVCLibLinkBox.SetDataPath(TOOTH_TEMPLATE.sipDirectoryOfTeeth);
            // Each control gets its data path first and is then connected, and the same pair
            // repeats for every bound control below; CleanContol later reads DataPath back from
            // each combo box to know which attribute to clear.
            Connect(this.DirectoryOfTeethVCLibLinkBox);

            this.TypeTtoothDbcComboBoxTbl.SetDataPath(TOOTH_TEMPLATE.sichTypeTooth);
            Connect(this.TypeTtoothDbcComboBoxTbl);
            this.StateOfGumComboBox.SetDataPath(TOOTH_TEMPLATE.sichStateOfGum);
            Connect(this.StateOfGumComboBox);
            this.GeneralConditionComboBox.SetDataPath(TOOTH_TEMPLATE.sichGeneralCondition);
            Connect(this.GeneralConditionComboBox);

            this.Root1ComboBox.SetDataPath(TOOTH_TEMPLATE.sichRootOne);
            Connect(this.Root1ComboBox);
            this.Root2ComboBox.SetDataPath(TOOTH_TEMPLATE.sichRootTwo);
            Connect(this.Root2ComboBox);
            this.Root3ComboBox.SetDataPath(TOOTH_TEMPLATE.sichRootThree);
            Connect(this.Root3ComboBox);

            this.Part1ComboBox.SetDataPath(TOOTH_TEMPLATE.sichPart1);
            Connect(this.Part1ComboBox);
            this.Part2ComboBox.SetDataPath(TOOTH_TEMPLATE.sichPart2);
            Connect(this.Part2ComboBox);
            this.Part3ComboBox.SetDataPath(TOOTH_TEMPLATE.sichPart3);
            Connect(this.Part3ComboBox);
            this.Part4ComboBox.SetDataPath(TOOTH_TEMPLATE.sichPart4);
            Connect(this.Part4ComboBox);
            this.Part5ComboBox.SetDataPath(TOOTH_TEMPLATE.sichPart5);
            Connect(this.Part5ComboBox);

            this.PostVCLibLinkBox.SetDataPath(TOOTH_TEMPLATE.sipPost);
            Connect(this.PostVCLibLinkBox);
            this.UsersVCLibLinkBox.SetDataPath(TOOTH_TEMPLATE.sipUsers);
            Connect(this.UsersVCLibLinkBox);

            this.ActiveDbcCheckBox.SetDataPath(TOOTH_TEMPLATE.siaActive);
            Connect(this.ActiveDbcCheckBox);

            this.NameDbcTextBox.SetDataPath(TOOTH_TEMPLATE.siaName);
            Connect(this.NameDbcTextBox);


            this.ToothTemplateLinkMedicalServicesDbcListView2.SetDataPath(TOOTH_TEMPLATE.sicToothTemplateLinkMedicalServices);
            Connect(this.ToothTemplateLinkMedicalServicesDbcListView2);
        }

        /// <summary>
        /// Вызывается при выборе значения в комбо боксе
        /// </summary>
        private void TypeToothDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Clearing runs before SetDirty and RefreshData so the refresh shows the nulled
            // values; e.g. choosing a value in Root2ComboBox leaves only sichRootTwo set and
            // clears the type, gum, condition, the other two roots and all five parts.
            CleanContol(this, sender);
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Осуществляет чистку комбо боксов
        /// </summary>
        private void CleanContol(Control cc, object sender)
        {
            // Recurses from the form through the whole control tree, so combo boxes inside
            // groupBox1 and groupBox2 are reached as well as those placed directly on the form.
            foreach (Control c in cc.Controls)
            {
                DbcComboBoxTbl combo = c as DbcComboBoxTbl;
                // Any control that is not a DbcComboBoxTbl is searched for children, while combo
                // boxes themselves are not descended into.
                if (combo == null)
                    CleanContol(c, sender);
                else
                {
                    // The combo box that raised the event keeps its value, because the Equals test
                    // against sender skips it.
                    if (!combo.Equals(sender))
                        this.ToothTemplate.SetAttribute(combo.DataPath, null);
                }

            }
        }

        #region Обработчики событий

        /// <summary>
        /// Вызывается при нажатии кнопки добавления медицинской услуги
        /// </summary>
        private void ToothTemplateLinkMedicalServicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // MultiSelect lets the user pick several services in one dialog, and each returned
            // service becomes its own link row below.
            StandardListFormParameters openParams = new StandardListFormParameters();
            openParams.Entity = "AKUZ.MEDICAL_SERVICE";
            openParams.AutoSelectNewObject = true;
            openParams.MultiSelect = true;
            openParams.Caption = "Выберите медицинскую услугу";

            Criteria result = new Criteria();
            Criteria lpuCriteria = new Criteria(ConditionType.Or);
            // The performer LPU may be either the object built from the "AKUZ.LPU_MAIN" entity
            // name or the one in LocalConfiguration.LpuMain, and the ConditionType.Or group
            // accepts a match on either.
            lpuCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu,
                            new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)
                                            ));
            lpuCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu,
                            new BaseObjectOperand(LocalConfiguration.LpuMain, null)
                                            ));
            result.Add(lpuCriteria);

            // Two date groups joined by Or: an open-ended service with no DateEnd that began on or
            // before today, or a bounded one whose DateEnd is today or later and DateBegin today
            // or earlier. Date drops the time of day, so a service ending today still qualifies.
            Criteria dateC = new Criteria(ConditionType.Or);
            Criteria dates = new Criteria();
            dates.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            dates.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
            dateC.Add(dates);

            Criteria dates2 = new Criteria();
            dates2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            dates2.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
            dateC.Add(dates2);

            result.Add(dateC);

            // The combined LPU and date criteria are passed as the hidden filter of the list
            // opened next.
            openParams.HiddenFilterLexem = result;
            
            foreach (MEDICAL_SERVICE medService in OpenListProcess.OpenListModalMultiSelect(openParams))
            {
                // Each selected service creates a new child in the template's
                // ToothTemplateLinkMedicalServices collection and is also added to e.DataObjects,
                // handing the new rows back to the list view that raised OnAdd.
                TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE toothTemplateLinkMedicalService =
                    (TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE)
                    this.ToothTemplate.ToothTemplateLinkMedicalServices.AddNewChild();
                toothTemplateLinkMedicalService.MedicalService = medService;
                e.DataObjects.Add(toothTemplateLinkMedicalService);
            }

        }
        #endregion

    }
}
