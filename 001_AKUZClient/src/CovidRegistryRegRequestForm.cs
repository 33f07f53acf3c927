#region Using Directives

using System.Windows.Forms;
using PriteTra;
using PriteTra.DataModel;
using PriteTra.Entity;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет форму для просмотра/редактирования сущности - регистрационный запрос в системе "Регистратура пациентов, контактировавших с подтверждённым или вероятным больным коронавирусной инфекцией COVID-19 при проведении эпиднадзора" через ФИАС
	/// </summary>
	public partial class CovidRegistryRegRequestForm : AKUZDataForm
	{
		#region Constructors

		/// <summary>
		/// Инициализирует экземпляр класса
		/// </summary>
		public CovidRegistryRegRequestForm()
			: base()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает объект - регистрационный запрос в системе "Регистратура пациентов, контактировавших с подтверждённым или вероятным больным коронавирусной инфекцией COVID-19 при проведении эпиднадзора" через ФИАС
		/// </summary>
		private COVID_REGISTRY_REG_REQUEST CovidRegistryRegRequest
		{
			// The data object must be a COVID_REGISTRY_REG_REQUEST; any other type makes this cast
			// throw InvalidCastException.
			get { return (COVID_REGISTRY_REG_REQUEST)DataObjectAtPath; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Осуществляет пользовательскую инициализацию элементов управления формы
		/// </summary>
		protected override void CustomInitControls()
		{
			//инициализация элементов управления
			this.ResponseSessionIDDbcTextBox.SetDataPath(COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID);
			// Each control gets its data path before Connect, so it is bound when its events are
			// hooked.
			this.Connect(this.ResponseSessionIDDbcTextBox);	//подключение к событиям элемента управления

			this.StatusDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_BASE_REQUEST.sichStatus);
			this.Connect(this.StatusDbcComboBoxTbl);	//подключение к событиям элемента управления

			this.RequestBodyDbcTextBox.SetDataPath(COVID_REGISTRY_BASE_REQUEST.siaRequestBody);
			this.Connect(this.RequestBodyDbcTextBox);	//подключение к событиям элемента управления

			this.ErrorDbcTextBox.SetDataPath(COVID_REGISTRY_BASE_REQUEST.siaError);
			this.Connect(this.ErrorDbcTextBox);	//подключение к событиям элемента управления

			this.RequestDateTimeDbcDateBox2.SetDataPath(COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime);
			this.Connect(this.RequestDateTimeDbcDateBox2);	//подключение к событиям элемента управления

			this.ErrorCodeDbcTextBox.SetDataPath(COVID_REGISTRY_BASE_REQUEST.siaErrorCode);
			this.Connect(this.ErrorCodeDbcTextBox);	//подключение к событиям элемента управления

			this.RequestURLDbcTextBox.SetDataPath(COVID_REGISTRY_BASE_REQUEST.siaRequestURL);
			this.Connect(this.RequestURLDbcTextBox);	//подключение к событиям элемента управления

			this.RequestMethodDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_BASE_REQUEST.sichRequestMethod);
			this.Connect(this.RequestMethodDbcComboBoxTbl);	//подключение к событиям элемента управления

			// Action type and person-change type come from COVID_REGISTRY_REG_REQUEST; the fields
			// above come from COVID_REGISTRY_BASE_REQUEST.
			this.ActionTypeDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_REG_REQUEST.sichActionType);
			this.Connect(this.ActionTypeDbcComboBoxTbl);	//подключение к событиям элемента управления

			this.PersonChangeTypeDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_REG_REQUEST.sichPersonChangeType);
			this.Connect(this.PersonChangeTypeDbcComboBoxTbl);	//подключение к событиям элемента управления
		}

		/// <summary>
		/// Получает перечень требуемых атрибутов
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Перечень путей к дочерним объектам, значения которых требуется получить</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// The linked asynchronous request is added to the fetched paths so that RefreshData
			// and the link handler can read CovidRegistryAsyncRequest on this object.
			result.Add(COVID_REGISTRY_BASE_REQUEST.silCovidRegistryAsyncRequest);

			return result;
		}


		/// <summary>
		/// Обновляет данные формы
		/// </summary>
		public override void RefreshData()
		{
			// The link is disabled only when there is no asynchronous request, so the click
			// handler never passes null to OpenFormProcess.
			if (CovidRegistryRegRequest.CovidRegistryAsyncRequest != null)
			{
				this.AsyncRequestOpenLinkLabel.Text = "Открыть асинхронный запрос";
				this.AsyncRequestOpenLinkLabel.Enabled = true;
			}
			else
			{
				this.AsyncRequestOpenLinkLabel.Text = "Асинхронный запрос отсутствует";
				this.AsyncRequestOpenLinkLabel.Enabled = false;
			}

			// The link label is set first, then the base refresh runs for the bound controls.
			base.RefreshData();
		}

		/// <summary>
		/// Освобождает все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">Признак того, что следует освободить управляемые ресурсы; в противном случае освобождаются только неуправляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless the designer adds components that need disposing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Event Handlers

		private void AsyncRequestOpenLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// ForceReadOnly is passed on so the opened asynchronous request keeps this form's
			// read-only mode.
			OpenFormProcess.Run((object)CovidRegistryRegRequest.CovidRegistryAsyncRequest, true, null, this, null, ForceReadOnly);
		}

		#endregion
	}
}
