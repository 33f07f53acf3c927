/*
 * Shows one ADAPTER_SERVICE_LOG record as a read-only form. CustomInitControls binds each designer
 * control to an entity field and connects it, so changes in a control refresh the form.
 * RefreshData pretty-prints the stored request and response XML before the base refresh copies the
 * values into the controls. On activation, focus goes to the request/response tab control.
 */
using System;
using System.Windows.Forms;

using VCLib.Controls;

using PriteTra.UI;
using AKUZ.Entities;
using PriteTra;

namespace AKUZ.Client
{
	public partial class AdapterServiceLogForm : AKUZDataForm
	{
		public AdapterServiceLogForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ADAPTER_SERVICE_LOG связанный с формой объект
		/// </summary>
		ADAPTER_SERVICE_LOG AdapterServiceLog
		{
			// A direct cast, so an object of any other type at DataObjectAtPath throws
			// InvalidCastException instead of returning null.
			get { return (ADAPTER_SERVICE_LOG)this.DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			// установка связи between DbcControl и полем, установка события
			// обновления формы при изменении значения в контроле
			this.NameDbcTextBox.SetDataPath(ADAPTER_SERVICE_LOG.siaName);
			this.Connect(this.NameDbcTextBox);

			this.SessionIDDbcTextBox.SetDataPath(ADAPTER_SERVICE_LOG.siaSessionID);
			this.Connect(this.SessionIDDbcTextBox);

			this.OrderNumAKUZNumBox.SetDataPath(ADAPTER_SERVICE_LOG.siaOrderNum);
			this.Connect(this.OrderNumAKUZNumBox);

			this.RequestDataDbcTextBox.SetDataPath(ADAPTER_SERVICE_LOG.siaRequestData);
			this.Connect(this.RequestDataDbcTextBox);

			this.RequestTimeVCLibDateBox.SetDataPath(ADAPTER_SERVICE_LOG.siaRequestTime);
			this.Connect(this.RequestTimeVCLibDateBox);

			this.ResponseDataDbcTextBox.SetDataPath(ADAPTER_SERVICE_LOG.siaResponseData);
			this.Connect(this.ResponseDataDbcTextBox);

			this.ResponseTimeVCLibDateBox.SetDataPath(ADAPTER_SERVICE_LOG.siaResponseTime);
			this.Connect(this.ResponseTimeVCLibDateBox);

			this.ResultDbcComboBoxTbl.SetDataPath(ADAPTER_SERVICE_LOG.sichResult);
			this.Connect(this.ResultDbcComboBoxTbl);

			this.UsersVCLibLinkBox.SetDataPath(ADAPTER_SERVICE_LOG.sipUsers);
			this.Connect(this.UsersVCLibLinkBox);

			this.LogOwnerDbcComboBoxTbl.SetDataPath(ADAPTER_SERVICE_LOG.sichLogOwner);
			this.Connect(LogOwnerDbcComboBoxTbl);
		}

		
		public override void RefreshData()
		{
			// Set on every refresh, before the base call, so the log record cannot be edited.
			this.ForceReadOnly = true;
			//форматируем xml данные в этом месте, а не в контролах, чтобы 
			//коммит старого значения вёл себя корректно
			if (!this.AdapterServiceLog.RequestData.IsEmpty)
				this.AdapterServiceLog.RequestData.Value = Utils.GetFormattedXml(this.AdapterServiceLog.RequestData.Value);
			else
				this.AdapterServiceLog.RequestData.Value = string.Empty;

			// An empty field is set to string.Empty rather than passed to the XML formatter, as is
			// done for the request above.
			if (!this.AdapterServiceLog.ResponseData.IsEmpty)
				this.AdapterServiceLog.ResponseData.Value = Utils.GetFormattedXml(this.AdapterServiceLog.ResponseData.Value);
			else
				this.AdapterServiceLog.ResponseData.Value = string.Empty;

			
			// Runs after the formatting so the bound controls receive the already formatted text.
			base.RefreshData();
		}

		public override void OnActivated(object sender, EventArgs e)
		{
			// Moves focus to the tab control before the base activation handling runs.
			this.DataTabControl.Focus();
			base.OnActivated(sender, e);
		}
	}
}
