using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class EmergencyAmbulanceForm : AKUZDataForm
    {
        #region ReadOnlyControls

        /// <summary>
        /// Указывает, доступно ли для редактирования поле - "Куда вызван врач" - "Другое (указать)"
        /// </summary>
        private Boolean IsCallPlaceReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.CallPlace, 9);

        /// <summary>
        /// Указывает, доступно ли для редактирования поле -
        /// "Обстоятельства получения травмы и вида лечения" - "Другое (указать)"
        /// </summary>
        private Boolean IsAccidentReasonOtherReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.AccidentReason, 11);

        /// <summary>
        /// Указывает, поле для редактирования в поле "Расположение объекта" доступно 
        /// </summary>
        private Boolean IsPatientPlaceOtherReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.PatientPlace, 4);

        /// <summary>
        /// Указывает, поле для редактирования в поле "Состояние пациента" доступно 
        /// </summary>
        private Boolean IsPatientStatusOtherReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.PatientStatus, 10);

        /// <summary>
        /// Указывает, поле для редактирования в поле "Причина вызова" доступно 
        /// </summary>
        private Boolean IsCallCauseOtherReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.CallCause, 8);

        /// <summary>
        /// Указывает, поле для редактирования в поле "Причина задержки" доступно 
        /// </summary>
        private Boolean IsDelayReasonOtherReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.DelayReason, 4);

        /// <summary>
        /// Указывает, поле для редактирования в поле "При осмотре обнаружено" - "Отек тканей передней брюшной стенки" доступно 
        /// </summary>
        private Boolean IsObjSwellingLocalReadOnly =>
            ChoiceNotEquals(EmergencyAmbulance.ObjSwelling, 0);

        /// <summary>
        /// Указывает, поле для редактирования в поле "При осмотре обнаружено" - "Кожная сыпь" доступно 
        /// </summary>
        private Boolean IsObjRashLocalReadOnly => ChoiceNotEquals(EmergencyAmbulance.ObjRash, 0);

        /// <summary>
        /// Указывает, поле для редактирования в поле "Нужна помощь" - "Транспортировка в стационар" доступно 
        /// </summary>
        private Boolean IsPatientNeedsReadOnly => EmergencyAmbulance.PatientNeeds.IsNull;

        /// <summary>
        /// Указывает, поле для редактирования в поле типа "Возраст пациента" доступно
        /// </summary>
        private Boolean IsAgeTypeReadOnly => EmergencyAmbulance.AgeValue.IsNull;

        /// <summary>
        /// True when the choice is empty or holds any index other than i, so the dependent "other"
        /// field stays locked until exactly that choice is made. The null check comes first because
        /// Value is read only once a choice exists.
        /// </summary>
        private static Boolean ChoiceNotEquals(ChoiceField field, Int32 i)
        {
            return field.IsNull || !field.Value.Equals(i);
        }

        /// <summary>
        /// Указывает, доступно ли для редактирования поле - "Результат обращения"
        /// </summary>
        private Boolean IsResultTextReadOnly
        {
            get
            {
                // An unset visit result falls through to true, keeping the result text read-only.
                if (!EmergencyAmbulance.VisitResult.IsNull)
                {
                    Int32 index = EmergencyAmbulance.VisitResult.Value;
                    // Only these visit-result choices unlock the free-text result field; any other
                    // choice, or no choice at all, leaves it read-only.
                    if (index == 3 || index == 4 ||
                        index == 6 ||
                        index == 7 ||
                        index == 12)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Casts on every read, so each read-only rule above sees the object currently at the
        /// form's data path; if that object is not an EMERGENCY_AMBULANCE, the cast throws.
        /// </summary>
        private EMERGENCY_AMBULANCE EmergencyAmbulance => (EMERGENCY_AMBULANCE)DataObjectAtPath;

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор контрола карты талона на вызов скорой помощи
        /// </summary>
        public EmergencyAmbulanceForm()
        {
            // Builds the designer controls; the read-only properties depend on the data object at
            // the form's path rather than on anything set here.
            InitializeComponent();
        }
        
        #endregion
    }
}
