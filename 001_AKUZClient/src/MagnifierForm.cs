/*
 * Shows one AutoDataForm for each entry of the child list passed to the constructor, each bound to
 * the current INDIVIDUAL_VALUATION and aimed at the matching element of the exam result's
 * additional attributes. The constructor only stores the list. CustomInitControls first builds the
 * forms and then places them: a single form goes straight into the scrolling panel, while several
 * forms each get a tab of their own. Every placed form is connected to this form. The close button
 * runs the close process on this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using AKUZ.Entities;
using DataObjects = AKUZ.Entities;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class MagnifierForm : AKUZDataForm
    {
        #region Поля

        /// <summary>
        /// Список строится при генерации динамической 
        /// </summary>
        private List<AutoDataForm> InnerForms;

        /// <summary>
        /// Set by the constructor and read only in generateAutoForms; its Count decides how many
        /// inner forms are built, so it must not be null by then.
        /// </summary>
        private ChildList autoObjects;

        #endregion

        #region Форма

        public override string Caption
        {
            get
            {
                return "Увеличитель";
            }
        }

        /// <summary>
        /// работа с динамическими атрибутами
        /// </summary>
        private INDIVIDUAL_VALUATION Ivaluation
        {
            get
            {
                // An explicit cast, so a data object of any other type throws
                // InvalidCastException.
                return (INDIVIDUAL_VALUATION)this.DataObjectAtPath;
            }
        }

        #endregion

        #region Создание и уничтожение формы

        public MagnifierForm(ChildList autoObjects)
        {
            InitializeComponent();

            this.autoObjects = autoObjects;
        }

        #endregion

        #region Генерирование динамических атрибутов
        /// <summary>
        /// Element k gets a path ending in StepIndex(k) and StepAs of that element's DataName, so
        /// two elements give forms for indexes 0 and 1. An empty list leaves InnerForms empty, and
        /// no control is then added.
        /// </summary>
        private void generateAutoForms()
        {
            List<AutoDataForm> autoForms = new List<AutoDataForm>();

            if (autoObjects.Count != 0)
            {
                for (int k = 0; k < autoObjects.Count; k++)
                {
                    BaseObject comp = autoObjects[k];

                    AutoDataForm form = new AutoDataForm();
                    form.Data = this.Ivaluation;
                    form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                    form.HideAttr("IndividualExamResult");
                    form.Dock = DockStyle.Fill;
                    form.SetDataPath(new Path(
                        INDIVIDUAL_VALUATION.silIndividualExamResult,  
                        INDIVIDUAL_EXAM_RESULT.sicExaminationAddAttributes,
                        new StepIndex(k),
                        new StepAs(comp.DataName)));

                    autoForms.Add(form);
                }
            }


            // InnerForms stays null until this runs, and CustomInitControls reads its Count right
            // after calling this method.
            this.InnerForms = autoForms;
        }
        #endregion

        #region Переопределения
        public override void RefreshData()
        {
            base.RefreshData();
        }
        #endregion

        #region Виртуальные методы

        protected override void CustomInitControls()
        {
            // сначала генерируем формы
            this.generateAutoForms();

            // потом их добавляем в панельку
            if (this.InnerForms.Count == 1)
            {
                Magniferpanel.Controls.Add(this.InnerForms[0]);
                Magniferpanel.AutoScroll = true;
                this.Connect(this.InnerForms[0]);
            }
            else if (this.InnerForms.Count > 1)
            {
                // The tab numbering starts at zero, so three forms give the captions "Задание 0",
                // "Задание 1" and "Задание 2".
                int index = 0;
                
                TabControl magniferTab = new TabControl();
                
                foreach (AutoDataForm form in this.InnerForms)
                {
                    TabPage pageForm = new TabPage("Задание " + index.ToString());
                    magniferTab.TabPages.Add(pageForm);

                    // The panel wraps each form so that every tab page scrolls on its own, as
                    // Magniferpanel does for a single form.
                    Panel panel = new Panel();
                    panel.AutoScroll = true;
                    panel.Dock = DockStyle.Fill;
                    panel.Controls.Add(form);
                    this.Connect(form);
                    
                    pageForm.Controls.Add(panel);
                    
                    index++;
                }

                magniferTab.Dock = DockStyle.Fill;
                Magniferpanel.Controls.Add(magniferTab);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override CommandCollection FormCommands
        {
            get
            {
                // Returns no command collection and is hidden from the designer and the property
                // grid.
                return null;
            }
        }

        public override bool CanClose(bool discardData)
        {            
            return base.CanClose(discardData);
        }

        #endregion

        private void Closebutton_Click(object sender, EventArgs e)
        {
            // Called from the Closebutton click handler with false as the second argument.
            CloseFormProcess.Run(this, false);
        }
    }
}
