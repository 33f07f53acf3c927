/*
 * A workplace pattern hosted on an ArmDataForm, which receives the selected object and ARM
 * attribute calls from it. RefreshData runs the base refresh and then RefreshPattern.
 * RefreshPattern can show the form's loading indicator, then calls GetData, enables the upper menu
 * items for the current selection and redraws the form. The base GetData only clears the
 * selection, so subclasses load their data there. OnLoad calls the StartUpdate hook after the base
 * load.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Шаблон рабочего места, размещаемый на форме АРМ
    /// </summary>
    public class DataFormPattern : AKUZDataForm
    {
        public string UpdateKey;

        /// <summary>
        /// Форма АРМ, на которой размещен шаблон
        /// </summary>
        public ArmDataForm ArmDataForm;

        public UpperMenuActions UpperMenu;

        public Dictionary<Type, List<Type>> Actions;

        /// <summary>
        /// Признак отображения индикатора загрузки при обновлении данных
        /// </summary>
        public bool NeedRefreshDataCircle = true;

        public PatternARM Template { get; set; }

        /// <summary>
        /// Выбранный объект формы АРМ
        /// </summary>
        public object SelectedObject
        {
            // Returns null when no host form is assigned, and the setter then does nothing.
            get
            {
                if (ArmDataForm == null)
                    return null;
                return ArmDataForm.SelectedObject;
            }
            set
            {
                if (ArmDataForm != null)
                    ArmDataForm.SelectedObject = value;
            }
        }

        public object GetArmAttribute(string nameAtribure)
        {
            return ArmDataForm.GetArmAttribute(nameAtribure);
        }

        public void SetArmAttribute(string nameAtribure, object atribute)
        {
            ArmDataForm.SetArmAttribute(nameAtribure, atribute);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // On this path data is always fetched, and NeedRefreshDataCircle decides only whether
            // the loading indicator is shown.
            RefreshPattern(true, NeedRefreshDataCircle);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            StartUpdate();
        }

        public virtual void GetData()
        {
            SelectedObject = null;
        }

        /// <summary>
        /// Обновление шаблона
        /// </summary>
        /// <param name="needGetData">Требуется ли получить данные</param>
        /// <param name="needLoadingCircle">Требуется ли отображать индикатор загрузки</param>
        public virtual void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            // ArmDataForm and UpperMenu are used here without null checks, so both must be
            // assigned before this runs.
            if (needLoadingCircle)
                ArmDataForm.StartLoadingCircle();
            if (needGetData)
                GetData();
            // Menu state is set after GetData so that it reflects the new SelectedObject, which
            // the base GetData resets to null.
            SetActionEnable();
            ArmDataForm.RefreshForm();
            if (needLoadingCircle)
                ArmDataForm.StopLoadingCircle();
        }

        public virtual void SetActionEnable()
        {
            UpperMenu.BaseItemEnable(SelectedObject);
        }

        public virtual void StartUpdate()
        {
        }

        public virtual Path GetDataPath()
        {
            return new Path(Step.CurrentObject);
        }

        public bool DoBeforeValidate()
        {
            return BeforeValidate();
        }
    }
}
