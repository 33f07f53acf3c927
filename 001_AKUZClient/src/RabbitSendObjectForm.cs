/*
 * Shows one RABBIT_SEND_OBJECT record by binding each designer-built control to one field of that
 * entity. The constructor builds the controls through InitializeComponent, and the
 * CustomInitControls override then gives each control its data path and registers it with Connect.
 * Content goes to the large text panel, State to a drop-down list, the two timestamps to date
 * boxes and SendOrder to a number box; the other fields use plain text boxes.
 */
namespace AKUZ.Client
{
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Asp;
	using PriteTra.UI.Common;
	using PriteTra.UI.Common.Asp;
	using PriteTra.UI.Common.PopUp;
	using PriteTra.UI.Common.Requisites;
	using PriteTra.UI.PopUp;
	using PriteTra.UI.Requisites;
	using PriteTra.UI.Security;
	using VCLib.Client.CustomControls.DbcGroupBox;
	using PriteTra.Xml;
	using VCLib.Expressions;
	using VCLib.Common;
	using AKUZ.Common;
	using AKUZ.Entities;
	using EHR.Entities;
	using FIAS.Entities;
	using OBSC.Entities;
	using SELSARIA.Entities;
	using PHARM.Entities;
	

	/// <summary>
	/// Конкретная форма, созданная для просмотра/редактирования экземпляра сущности RABBIT_SEND_OBJECT
	/// </summary>
	public partial class RabbitSendObjectForm : AKUZDataForm
	{

		//----------------------------------------------------------------------
		/// <summary>
		/// Объявление конструктора формы RabbitSendObjectForm
		/// </summary>
		public RabbitSendObjectForm()
		{
			// Creates every control that CustomInitControls binds; those fields stay null until
			// this call.
			InitializeComponent();
		}
		//----------------------------------------------------------------------
		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Присваиваем пути контролам
			QueueNameDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaQueueName);
			// Every binding here follows the same two steps, SetDataPath and then Connect; a new
			// field takes both calls in this order.
			Connect(QueueNameDbcTextBox);
			MessageIDDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaMessageID);
			Connect(MessageIDDbcTextBox);
			HeadersDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaHeaders);
			Connect(HeadersDbcTextBox);
			ContentEncodingDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaContentEncoding);
			Connect(ContentEncodingDbcTextBox);
			TypeDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaType);
			Connect(TypeDbcTextBox);
			UserIDDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaUserID);
			Connect(UserIDDbcTextBox);
			SendDateTimeVCLibDateBox.SetDataPath(RABBIT_SEND_OBJECT.siaSendDateTime);
			Connect(SendDateTimeVCLibDateBox);
			CreateDateTimeVCLibDateBox.SetDataPath(RABBIT_SEND_OBJECT.siaCreateDateTime);
			Connect(CreateDateTimeVCLibDateBox);
			OwnerIDDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaOwnerID);
			Connect(OwnerIDDbcTextBox);
			RoutingKeyDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaRoutingKey);
			Connect(RoutingKeyDbcTextBox);
			// State uses the sich-prefixed path, unlike the sia paths of the other fields, and its
			// combo box is a drop-down list, so the value is picked rather than typed.
			StateDbcComboBoxTbl.SetDataPath(RABBIT_SEND_OBJECT.sichState);
			Connect(StateDbcComboBoxTbl);
			// The designer limits this box to values from 0 to 100 through MinValue and MaxValue.
			SendOrderAKUZNumBox.SetDataPath(RABBIT_SEND_OBJECT.siaSendOrder);
			Connect(SendOrderAKUZNumBox);
			CorrelationIdDbcTextBox.SetDataPath(RABBIT_SEND_OBJECT.siaCorrelationId);
			Connect(CorrelationIdDbcTextBox);
			// The entity's Content field is shown in TextPanel, the large formatted box beside
			// ContentLabel.
			TextPanel.SetDataPath(RABBIT_SEND_OBJECT.siaContent);
			Connect(TextPanel);
		}
	}
}
