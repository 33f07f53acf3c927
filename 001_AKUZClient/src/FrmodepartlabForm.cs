using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования полей объекта Frmodepartlab (подразделение медицинской организации - лаборатории)
    /// </summary>
    public partial class FrmodepartlabForm : AKUZDataForm
    {
        /// <summary>
        /// Объект FRMO_departLab (подразделение медицинской организации - лаборатории)
        /// </summary>
        private FRMO_departLab Frmodepartlab { get => (FRMO_departLab)DataObjectAtPath; }

        #region Конструкторы
        /// <summary>
        /// Создает экземпляр формы редактирования полей объекта Frmodepartlab (подразделение медицинской организации - лаборатории)
        /// </summary>
        public FrmodepartlabForm()
        {
            // Creates the controls before CustomInitControls binds them.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Метод инициализации содержимого формы. Вызывается после создания формы.
        /// Критично к производительности. По возможности отложите выполнение
        /// некоторых задач, не относящихся напрямую к инициализации формы, на момент простоя.
        /// </summary>
        protected override void CustomInitControls()
        {
                    // Each control gets its data path before Connect, so the form binds it to the
                    // right field of FRMO_departLab from the start. Keep this pair order when
                    // adding fields.
                    roomCountAKUZNumBox.SetDataPath(FRMO_departLab.siaroomCount);
        this.Connect(roomCountAKUZNumBox);
                    examPerShiftAKUZNumBox.SetDataPath(FRMO_departLab.siaexamPerShift);
        this.Connect(examPerShiftAKUZNumBox);
                    // The parent department box is disabled in the designer, so this binding only
                    // displays the value.
                    FrmoMoDepartVCLibLinkBox.SetDataPath(FRMO_departLab.sipFrmoMoDepart);
        this.Connect(FrmoMoDepartVCLibLinkBox);
                    labOidDbcTextBox.SetDataPath(FRMO_departLab.sialabOid);
        this.Connect(labOidDbcTextBox);
                    // The child collections take a Path built from the collection key, unlike
                    // scalar fields, which pass the key directly.
                    FrmoHealthCareProfilesDbcListView2.SetDataPath(new Path(FRMO_departLab.sicFrmoHealthCareProfiles));
            // FormContext is set before Connect, so the list opens its item forms in the "frmo"
            // context as soon as it is bound.
            FrmoHealthCareProfilesDbcListView2.FormContext = "frmo";
        this.Connect(FrmoHealthCareProfilesDbcListView2);
                    FrmoServicesDbcListView2.SetDataPath(new Path(FRMO_departLab.sicFrmoServices));
            FrmoServicesDbcListView2.FormContext = "frmo";
        this.Connect(FrmoServicesDbcListView2);
                    FrmoBuildingsDbcListView2.SetDataPath(new Path(FRMO_departLab.sicFrmoBuildings));
            FrmoBuildingsDbcListView2.FormContext = "frmo";
        this.Connect(FrmoBuildingsDbcListView2);
                    roomTypeIdVCLibLinkBox.SetDataPath(FRMO_departLab.siproomTypeId);
        this.Connect(roomTypeIdVCLibLinkBox);
        }
    }
}
