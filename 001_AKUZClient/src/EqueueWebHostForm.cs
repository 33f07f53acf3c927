/*
 * Edits an electronic-queue web host: its address, its description and the list of its links to
 * medical organisations. Two buttons call server processes on the edited host.
 * "GetControllerStatus" reports the service state. "InitializeController" resets the service, but
 * only after any unsaved changes are saved and the user confirms. Each process returns a
 * dictionary keyed by the process object, whose value is an object array read by position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Common;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;

using VCLib.Entities;
using VCLib.WinForms.Controls;

#pragma warning disable 1591

namespace AKUZ.Client
{
    public partial class EqueueWebHostForm : AKUZDataForm
    {
        #region Props

        /// <summary>Получить объект из пути по данным</summary>
        private AKUZ.Entities.EQUEUE_WEB_HOST
            EqueueWebHost { get { return (AKUZ.Entities.EQUEUE_WEB_HOST)DataObjectAtPath; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the controls; data binding is done in CustomInitControls.
        /// </summary>
        public EqueueWebHostForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {

            ///////////////////////////////////////////////
            // EqueueWebHostLpuMainLinks
            ///////////////////////////////////////////////

            EqueueWebHostLpuMainLinksDbcListView2.SetDataPath(AKUZ.Entities.EQUEUE_WEB_HOST.sicEqueueWebHostLpuMainLinks);
            // The add and delete link labels drive the list view, so they need no click handlers
            // of their own.
            EqueueWebHostLpuMainLinksDbcListView2.SetAddButton(AddEqueueWebHostLpuMainLinkLinkLabel);
            EqueueWebHostLpuMainLinksDbcListView2.SetDelButton(DelEqueueWebHostLpuMainLinkLinkLabel);
            EqueueWebHostLpuMainLinksDbcListView2.FormContext = "indicator_panel";
            Connect(EqueueWebHostLpuMainLinksDbcListView2 as IDataControl);
            // Address
            
            AddressDbcTextBox.SetDataPath(AKUZ.Entities.EQUEUE_WEB_HOST.siaAddress);
            Connect(AddressDbcTextBox as IDataControl);     
        
            // Description
            
            DescriptionDbcTextBox.SetDataPath(AKUZ.Entities.EQUEUE_WEB_HOST.siaDescription);
            Connect(DescriptionDbcTextBox as IDataControl);  
        }

        #endregion

        #region Control Events

        private void StatusButton_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the server when the address is empty, and the user gets a
            // warning.
            if (EqueueWebHost.Address.IsEmpty)
            {
                MessageBox.Show("Не указан адрес сервиса.", "Проверка статуса", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Process prc = new Process("GetControllerStatus", EqueueWebHost);
            Dictionary<object, object> result = prc.Run();

            // The result for this run is looked up with the process instance itself as the key.
            object[] resultData = (object[])result[prc];

            string message;

            // For this process, index 1 holds the status code, index 2 its text and index 0 the
            // service code. For example, {"S7", 0, ""} shows the initialised message with code S7,
            // and {"", 3, "text"} shows "3. text".
            int status = (int)resultData[1];
            if (status > 0)
                message = string.Format("Результат операции: {0}. {1}", resultData[1], resultData[2]);
            else
                message = string.Format("Статус службы - инициализирована. Код сервиса: {0}", resultData[0]);

            MessageBox.Show(message, "Статус службы", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void InitializeButton_Click(object sender, EventArgs e)
        {
            // Unsaved edits must reach the server before initialisation. Declining the prompt, or
            // a failed DoSave, stops here without calling the process.
            if (IsDirty)
            {

                if (DialogResult.Yes != MessageBox.Show(
                    "Для продолжения необходимо сохранить данные на форме. Сделать это сейчас?", 
                    "Инициализация службы", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question))
                {
                    return;
                }

                if (!DoSave())
                {
                    return;
                }
            }

            // A second confirmation is needed because initialisation resets the state of the
            // indicator panels.
            if (DialogResult.Yes != MessageBox.Show(
                "ВНИМАНИЕ! Инициализация службы управления электронной очередью приведет к сбросу текущего состояния индикаторных панелей. Продолжить?", 
                "Инициализация службы", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Warning))
            {
                return;
            }

            Process prc = new Process("InitializeController", EqueueWebHost);
            Dictionary<object, object> result = prc.Run();

            object[] resultData = (object[])result[prc];

            string message;

            // The layout differs from the status call: here index 0 is the status code and index 1
            // its text. A value of 0 or less counts as success.
            int status = (int)resultData[0];
            if (status > 0)
                message = string.Format("Результат операции: {0}. {1}", resultData[0], resultData[1]);
            else
                message = "Инициализация прошла успешно.";

            MessageBox.Show(message, "Инициализация службы", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
