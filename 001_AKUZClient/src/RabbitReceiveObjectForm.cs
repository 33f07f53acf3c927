/*
 * Shows one RABBIT_RECEIVE_OBJECT entity in an AKUZDataForm, with one editor per entity attribute
 * and a label beside most of them. The constructor runs InitializeComponent, which creates,
 * positions and adds every control. CustomInitControls then binds each editor to its attribute key
 * by calling SetDataPath followed by Connect. The typed RabbitReceiveObject property reads the
 * same bound entity from DataObjectAtPath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Reporting;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

namespace AKUZ.Client {
    public class RabbitReceiveObjectForm : AKUZDataForm {
        /// <summary>
        /// This is a direct cast rather than an "as" conversion, so if DataObjectAtPath holds some
        /// other type, reading this property throws InvalidCastException instead of returning null.
        /// </summary>
        private AKUZ.Entities.RABBIT_RECEIVE_OBJECT RabbitReceiveObject {
            get { return (AKUZ.Entities.RABBIT_RECEIVE_OBJECT)DataObjectAtPath; }
        }

        public RabbitReceiveObjectForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Binds all 23 editors that InitializeComponent creates, each exactly once. Each binding
        /// is two calls: SetDataPath with the matching RABBIT_RECEIVE_OBJECT key, then Connect.
        /// Labels, the tab control and the tab pages get no binding.
        /// </summary>
        protected override void CustomInitControls() {
            ServerNameDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaServerName);
            Connect(ServerNameDbcTextBox);

            // ReplyTextPanel and ConditionTextPanel are bound the same way even though they sit
            // inside tab pages rather than directly on the form.
            ReplyTextPanel.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaReply);
            Connect(ReplyTextPanel);
            
            ObjectIDDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaObjectID);
            Connect(ObjectIDDbcTextBox);

            MessageIDDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaMessageID);
            Connect(MessageIDDbcTextBox);

            HeadersDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaHeaders);
            Connect(HeadersDbcTextBox);

            ContentEncodingDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaContentEncoding);
            Connect(ContentEncodingDbcTextBox);

            TypeDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaType);
            Connect(TypeDbcTextBox);

            UserIDDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaUserID);
            Connect(UserIDDbcTextBox);

            ReceiveDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaReceiveDateTime);
            Connect(ReceiveDateTimeVCLibDateBox);

            ConditionTextPanel.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaCondition);
            Connect(ConditionTextPanel);

            AppIdDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaAppId);
            Connect(AppIdDbcTextBox);

            ClusterIdDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaClusterId);
            Connect(ClusterIdDbcTextBox);

            ContentTypeDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaContentType);
            Connect(ContentTypeDbcTextBox);

            CorrelationIdDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaCorrelationId);
            Connect(CorrelationIdDbcTextBox);

            ExpirationDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaExpiration);
            Connect(ExpirationDbcTextBox);

            ReplyToDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaReplyTo);
            Connect(ReplyToDbcTextBox);

            ExchangeDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaExchange);
            Connect(ExchangeDbcTextBox);

            // All four number boxes bound here were limited to the range 0 to 100 by their
            // MinValue and MaxValue in InitializeComponent.
            MessageCountDbcNumBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaMessageCount);
            Connect(MessageCountDbcNumBox);

            PriorityDbcNumBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaPriority);
            Connect(PriorityDbcNumBox);

            DeliveryTagDbcNumBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaDeliveryTag);
            Connect(DeliveryTagDbcNumBox);

            DeliveryModeDbcNumBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaDeliveryMode);
            Connect(DeliveryModeDbcNumBox);

            RedeliveredDbcCheckBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaRedelivered);
            Connect(RedeliveredDbcCheckBox);

            RoutingKeyDbcTextBox.SetDataPath(AKUZ.Entities.RABBIT_RECEIVE_OBJECT.siaRoutingKey);
            Connect(RoutingKeyDbcTextBox);
        }

        /// <summary>
        /// Designer container for non-control components; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is released only on explicit disposal (disposing true) and only when it is
        /// non-null. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended on the form and both tab pages while controls are added, then
        /// resumed without layout and applied once by PerformLayout. Each number box limit is built
        /// with new decimal(new int[] {100, 0, 0, 0}), which equals 100: the first element is the
        /// low 32 bits, and the last element holds the sign and scale, here zero. Only TabControl
        /// is anchored on all four sides, so it alone grows with the form; MinimumSize 907x463
        /// keeps the fixed fields from being clipped.
        /// </summary>
        private void InitializeComponent() {
            this.ServerNameLabel = new System.Windows.Forms.Label();
            this.ObjectIDLabel = new System.Windows.Forms.Label();
            this.MessageIDLabel = new System.Windows.Forms.Label();
            this.HeadersLabel = new System.Windows.Forms.Label();
            this.ContentEncodingLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.UserIDLabel = new System.Windows.Forms.Label();
            this.ReceiveDateTimeLabel = new System.Windows.Forms.Label();
            this.AppIdLabel = new System.Windows.Forms.Label();
            this.ClusterIdLabel = new System.Windows.Forms.Label();
            this.ContentTypeLabel = new System.Windows.Forms.Label();
            this.CorrelationIdLabel = new System.Windows.Forms.Label();
            this.ExpirationLabel = new System.Windows.Forms.Label();
            this.PriorityLabel = new System.Windows.Forms.Label();
            this.ReplyToLabel = new System.Windows.Forms.Label();
            this.DeliveryTagLabel = new System.Windows.Forms.Label();
            this.ExchangeLabel = new System.Windows.Forms.Label();
            this.MessageCountLabel = new System.Windows.Forms.Label();
            this.RoutingKeyLabel = new System.Windows.Forms.Label();
            this.ServerNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjectIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MessageIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HeadersDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContentEncodingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UserIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReceiveDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AppIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClusterIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContentTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CorrelationIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExpirationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReplyToDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExchangeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RedeliveredDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RoutingKeyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DeliveryModeDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.PriorityDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.MessageCountDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.DeliveryTagDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.ConditionTabPage = new System.Windows.Forms.TabPage();
            this.ConditionTextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.ReplyTabPage = new System.Windows.Forms.TabPage();
            this.ReplyTextPanel = new PriteTra.UI.DbcFormatedTextBox();
            this.DeliveryModeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.TabControl.SuspendLayout();
            this.ConditionTabPage.SuspendLayout();
            this.ReplyTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ServerNameLabel
            // 
            this.ServerNameLabel.AutoSize = true;
            this.ServerNameLabel.Location = new System.Drawing.Point(5, 12);
            this.ServerNameLabel.Name = "ServerNameLabel";
            this.ServerNameLabel.Size = new System.Drawing.Size(74, 13);
            this.ServerNameLabel.TabIndex = 0;
            this.ServerNameLabel.Text = "Имя сервера";
            // 
            // ObjectIDLabel
            // 
            this.ObjectIDLabel.AutoSize = true;
            this.ObjectIDLabel.Location = new System.Drawing.Point(5, 38);
            this.ObjectIDLabel.Name = "ObjectIDLabel";
            this.ObjectIDLabel.Size = new System.Drawing.Size(63, 13);
            this.ObjectIDLabel.TabIndex = 4;
            this.ObjectIDLabel.Text = "ID объекта";
            // 
            // MessageIDLabel
            // 
            this.MessageIDLabel.AutoSize = true;
            this.MessageIDLabel.Location = new System.Drawing.Point(5, 63);
            this.MessageIDLabel.Name = "MessageIDLabel";
            this.MessageIDLabel.Size = new System.Drawing.Size(78, 13);
            this.MessageIDLabel.TabIndex = 6;
            this.MessageIDLabel.Text = "ID сообщения";
            // 
            // HeadersLabel
            // 
            this.HeadersLabel.AutoSize = true;
            this.HeadersLabel.Location = new System.Drawing.Point(5, 116);
            this.HeadersLabel.Name = "HeadersLabel";
            this.HeadersLabel.Size = new System.Drawing.Size(61, 13);
            this.HeadersLabel.TabIndex = 8;
            this.HeadersLabel.Text = "Заголовки";
            // 
            // ContentEncodingLabel
            // 
            this.ContentEncodingLabel.AutoSize = true;
            this.ContentEncodingLabel.Location = new System.Drawing.Point(5, 142);
            this.ContentEncodingLabel.Name = "ContentEncodingLabel";
            this.ContentEncodingLabel.Size = new System.Drawing.Size(62, 13);
            this.ContentEncodingLabel.TabIndex = 10;
            this.ContentEncodingLabel.Text = "Кодировка";
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(343, 116);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(86, 13);
            this.TypeLabel.TabIndex = 12;
            this.TypeLabel.Text = "Тип сообщения";
            // 
            // UserIDLabel
            // 
            this.UserIDLabel.AutoSize = true;
            this.UserIDLabel.Location = new System.Drawing.Point(344, 63);
            this.UserIDLabel.Name = "UserIDLabel";
            this.UserIDLabel.Size = new System.Drawing.Size(92, 13);
            this.UserIDLabel.TabIndex = 14;
            this.UserIDLabel.Text = "ID пользователя";
            // 
            // ReceiveDateTimeLabel
            // 
            this.ReceiveDateTimeLabel.AutoSize = true;
            this.ReceiveDateTimeLabel.Location = new System.Drawing.Point(344, 12);
            this.ReceiveDateTimeLabel.Name = "ReceiveDateTimeLabel";
            this.ReceiveDateTimeLabel.Size = new System.Drawing.Size(132, 13);
            this.ReceiveDateTimeLabel.TabIndex = 16;
            this.ReceiveDateTimeLabel.Text = "Дата и время получения";
            // 
            // AppIdLabel
            // 
            this.AppIdLabel.AutoSize = true;
            this.AppIdLabel.Location = new System.Drawing.Point(344, 38);
            this.AppIdLabel.Name = "AppIdLabel";
            this.AppIdLabel.Size = new System.Drawing.Size(83, 13);
            this.AppIdLabel.TabIndex = 20;
            this.AppIdLabel.Text = "ID приложения";
            // 
            // ClusterIdLabel
            // 
            this.ClusterIdLabel.AutoSize = true;
            this.ClusterIdLabel.Location = new System.Drawing.Point(344, 90);
            this.ClusterIdLabel.Name = "ClusterIdLabel";
            this.ClusterIdLabel.Size = new System.Drawing.Size(191, 13);
            this.ClusterIdLabel.TabIndex = 22;
            this.ClusterIdLabel.Text = "ID внутрикластерой маршрутизации";
            // 
            // ContentTypeLabel
            // 
            this.ContentTypeLabel.AutoSize = true;
            this.ContentTypeLabel.Location = new System.Drawing.Point(5, 168);
            this.ContentTypeLabel.Name = "ContentTypeLabel";
            this.ContentTypeLabel.Size = new System.Drawing.Size(26, 13);
            this.ContentTypeLabel.TabIndex = 24;
            this.ContentTypeLabel.Text = "Тип";
            // 
            // CorrelationIdLabel
            // 
            this.CorrelationIdLabel.AutoSize = true;
            this.CorrelationIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.CorrelationIdLabel.Location = new System.Drawing.Point(5, 90);
            this.CorrelationIdLabel.Name = "CorrelationIdLabel";
            this.CorrelationIdLabel.Size = new System.Drawing.Size(81, 13);
            this.CorrelationIdLabel.TabIndex = 26;
            this.CorrelationIdLabel.Text = "ID корреляции";
            // 
            // ExpirationLabel
            // 
            this.ExpirationLabel.AutoSize = true;
            this.ExpirationLabel.Location = new System.Drawing.Point(343, 168);
            this.ExpirationLabel.Name = "ExpirationLabel";
            this.ExpirationLabel.Size = new System.Drawing.Size(281, 13);
            this.ExpirationLabel.TabIndex = 29;
            this.ExpirationLabel.Text = "Cпецификация окончания срока действия сообщения";
            // 
            // PriorityLabel
            // 
            this.PriorityLabel.AutoSize = true;
            this.PriorityLabel.Location = new System.Drawing.Point(182, 194);
            this.PriorityLabel.Name = "PriorityLabel";
            this.PriorityLabel.Size = new System.Drawing.Size(121, 13);
            this.PriorityLabel.TabIndex = 31;
            this.PriorityLabel.Text = "Приоритет сообщения";
            // 
            // ReplyToLabel
            // 
            this.ReplyToLabel.AutoSize = true;
            this.ReplyToLabel.Location = new System.Drawing.Point(344, 142);
            this.ReplyToLabel.Name = "ReplyToLabel";
            this.ReplyToLabel.Size = new System.Drawing.Size(107, 13);
            this.ReplyToLabel.TabIndex = 32;
            this.ReplyToLabel.Text = "Адресат для ответа";
            // 
            // DeliveryTagLabel
            // 
            this.DeliveryTagLabel.AutoSize = true;
            this.DeliveryTagLabel.Location = new System.Drawing.Point(5, 220);
            this.DeliveryTagLabel.Name = "DeliveryTagLabel";
            this.DeliveryTagLabel.Size = new System.Drawing.Size(203, 13);
            this.DeliveryTagLabel.TabIndex = 34;
            this.DeliveryTagLabel.Text = "Тег доставки для данного сообщения:";
            // 
            // ExchangeLabel
            // 
            this.ExchangeLabel.AutoSize = true;
            this.ExchangeLabel.Location = new System.Drawing.Point(421, 194);
            this.ExchangeLabel.Name = "ExchangeLabel";
            this.ExchangeLabel.Size = new System.Drawing.Size(55, 13);
            this.ExchangeLabel.TabIndex = 35;
            this.ExchangeLabel.Text = "Exchenge";
            // 
            // MessageCountLabel
            // 
            this.MessageCountLabel.AutoSize = true;
            this.MessageCountLabel.Location = new System.Drawing.Point(482, 220);
            this.MessageCountLabel.Name = "MessageCountLabel";
            this.MessageCountLabel.Size = new System.Drawing.Size(182, 13);
            this.MessageCountLabel.TabIndex = 37;
            this.MessageCountLabel.Text = "Количество сообщений в очереди:";
            // 
            // RoutingKeyLabel
            // 
            this.RoutingKeyLabel.AutoSize = true;
            this.RoutingKeyLabel.Location = new System.Drawing.Point(626, 194);
            this.RoutingKeyLabel.Name = "RoutingKeyLabel";
            this.RoutingKeyLabel.Size = new System.Drawing.Size(62, 13);
            this.RoutingKeyLabel.TabIndex = 41;
            this.RoutingKeyLabel.Text = "RoutingKey";
            // 
            // ServerNameDbcTextBox
            // 
            this.ServerNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServerNameDbcTextBox.Location = new System.Drawing.Point(95, 9);
            this.ServerNameDbcTextBox.Name = "ServerNameDbcTextBox";
            this.ServerNameDbcTextBox.Size = new System.Drawing.Size(242, 20);
            this.ServerNameDbcTextBox.TabIndex = 1;
            // 
            // ObjectIDDbcTextBox
            // 
            this.ObjectIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObjectIDDbcTextBox.Location = new System.Drawing.Point(95, 35);
            this.ObjectIDDbcTextBox.Name = "ObjectIDDbcTextBox";
            this.ObjectIDDbcTextBox.Size = new System.Drawing.Size(242, 20);
            this.ObjectIDDbcTextBox.TabIndex = 5;
            // 
            // MessageIDDbcTextBox
            // 
            this.MessageIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageIDDbcTextBox.Location = new System.Drawing.Point(95, 61);
            this.MessageIDDbcTextBox.Name = "MessageIDDbcTextBox";
            this.MessageIDDbcTextBox.Size = new System.Drawing.Size(242, 20);
            this.MessageIDDbcTextBox.TabIndex = 7;
            // 
            // HeadersDbcTextBox
            // 
            this.HeadersDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadersDbcTextBox.Location = new System.Drawing.Point(95, 113);
            this.HeadersDbcTextBox.Name = "HeadersDbcTextBox";
            this.HeadersDbcTextBox.Size = new System.Drawing.Size(242, 20);
            this.HeadersDbcTextBox.TabIndex = 9;
            // 
            // ContentEncodingDbcTextBox
            // 
            this.ContentEncodingDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContentEncodingDbcTextBox.Location = new System.Drawing.Point(95, 139);
            this.ContentEncodingDbcTextBox.Name = "ContentEncodingDbcTextBox";
            this.ContentEncodingDbcTextBox.Size = new System.Drawing.Size(242, 20);
            this.ContentEncodingDbcTextBox.TabIndex = 11;
            // 
            // TypeDbcTextBox
            // 
            this.TypeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TypeDbcTextBox.Location = new System.Drawing.Point(460, 113);
            this.TypeDbcTextBox.Name = "TypeDbcTextBox";
            this.TypeDbcTextBox.Size = new System.Drawing.Size(436, 20);
            this.TypeDbcTextBox.TabIndex = 13;
            // 
            // UserIDDbcTextBox
            // 
            this.UserIDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UserIDDbcTextBox.Location = new System.Drawing.Point(460, 61);
            this.UserIDDbcTextBox.Name = "UserIDDbcTextBox";
            this.UserIDDbcTextBox.Size = new System.Drawing.Size(436, 20);
            this.UserIDDbcTextBox.TabIndex = 15;
            // 
            // ReceiveDateTimeVCLibDateBox
            // 
            this.ReceiveDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReceiveDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReceiveDateTimeVCLibDateBox.Location = new System.Drawing.Point(485, 9);
            this.ReceiveDateTimeVCLibDateBox.Name = "ReceiveDateTimeVCLibDateBox";
            this.ReceiveDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ReceiveDateTimeVCLibDateBox.TabIndex = 17;
            // 
            // AppIdDbcTextBox
            // 
            this.AppIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AppIdDbcTextBox.Location = new System.Drawing.Point(460, 35);
            this.AppIdDbcTextBox.Name = "AppIdDbcTextBox";
            this.AppIdDbcTextBox.Size = new System.Drawing.Size(436, 20);
            this.AppIdDbcTextBox.TabIndex = 21;
            // 
            // ClusterIdDbcTextBox
            // 
            this.ClusterIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClusterIdDbcTextBox.Location = new System.Drawing.Point(544, 87);
            this.ClusterIdDbcTextBox.Name = "ClusterIdDbcTextBox";
            this.ClusterIdDbcTextBox.Size = new System.Drawing.Size(352, 20);
            this.ClusterIdDbcTextBox.TabIndex = 23;
            // 
            // ContentTypeDbcTextBox
            // 
            this.ContentTypeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContentTypeDbcTextBox.Location = new System.Drawing.Point(95, 165);
            this.ContentTypeDbcTextBox.Name = "ContentTypeDbcTextBox";
            this.ContentTypeDbcTextBox.Size = new System.Drawing.Size(242, 20);
            this.ContentTypeDbcTextBox.TabIndex = 25;
            // 
            // CorrelationIdDbcTextBox
            // 
            this.CorrelationIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrelationIdDbcTextBox.Location = new System.Drawing.Point(95, 87);
            this.CorrelationIdDbcTextBox.Name = "CorrelationIdDbcTextBox";
            this.CorrelationIdDbcTextBox.Size = new System.Drawing.Size(243, 20);
            this.CorrelationIdDbcTextBox.TabIndex = 27;
            // 
            // ExpirationDbcTextBox
            // 
            this.ExpirationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExpirationDbcTextBox.Location = new System.Drawing.Point(630, 165);
            this.ExpirationDbcTextBox.Name = "ExpirationDbcTextBox";
            this.ExpirationDbcTextBox.Size = new System.Drawing.Size(266, 20);
            this.ExpirationDbcTextBox.TabIndex = 30;
            // 
            // ReplyToDbcTextBox
            // 
            this.ReplyToDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReplyToDbcTextBox.Location = new System.Drawing.Point(460, 139);
            this.ReplyToDbcTextBox.Name = "ReplyToDbcTextBox";
            this.ReplyToDbcTextBox.Size = new System.Drawing.Size(436, 20);
            this.ReplyToDbcTextBox.TabIndex = 33;
            // 
            // ExchangeDbcTextBox
            // 
            this.ExchangeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExchangeDbcTextBox.Location = new System.Drawing.Point(485, 191);
            this.ExchangeDbcTextBox.Name = "ExchangeDbcTextBox";
            this.ExchangeDbcTextBox.Size = new System.Drawing.Size(135, 20);
            this.ExchangeDbcTextBox.TabIndex = 36;
            // 
            // RedeliveredDbcCheckBox
            // 
            this.RedeliveredDbcCheckBox.AutoSize = true;
            this.RedeliveredDbcCheckBox.Location = new System.Drawing.Point(611, 12);
            this.RedeliveredDbcCheckBox.Name = "RedeliveredDbcCheckBox";
            this.RedeliveredDbcCheckBox.Size = new System.Drawing.Size(285, 17);
            this.RedeliveredDbcCheckBox.TabIndex = 40;
            this.RedeliveredDbcCheckBox.Text = "Флаг повторной доставки для данного сообщения";
            this.RedeliveredDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // RoutingKeyDbcTextBox
            // 
            this.RoutingKeyDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutingKeyDbcTextBox.Location = new System.Drawing.Point(697, 191);
            this.RoutingKeyDbcTextBox.Name = "RoutingKeyDbcTextBox";
            this.RoutingKeyDbcTextBox.Size = new System.Drawing.Size(199, 20);
            this.RoutingKeyDbcTextBox.TabIndex = 42;
            // 
            // DeliveryModeDbcNumBox
            // 
            this.DeliveryModeDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeliveryModeDbcNumBox.Location = new System.Drawing.Point(105, 191);
            this.DeliveryModeDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DeliveryModeDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeliveryModeDbcNumBox.Name = "DeliveryModeDbcNumBox";
            this.DeliveryModeDbcNumBox.Size = new System.Drawing.Size(71, 20);
            this.DeliveryModeDbcNumBox.TabIndex = 43;
            this.DeliveryModeDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // PriorityDbcNumBox
            // 
            this.PriorityDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PriorityDbcNumBox.Location = new System.Drawing.Point(312, 191);
            this.PriorityDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PriorityDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PriorityDbcNumBox.Name = "PriorityDbcNumBox";
            this.PriorityDbcNumBox.Size = new System.Drawing.Size(103, 20);
            this.PriorityDbcNumBox.TabIndex = 44;
            this.PriorityDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // MessageCountDbcNumBox
            // 
            this.MessageCountDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessageCountDbcNumBox.Location = new System.Drawing.Point(670, 217);
            this.MessageCountDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MessageCountDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MessageCountDbcNumBox.Name = "MessageCountDbcNumBox";
            this.MessageCountDbcNumBox.Size = new System.Drawing.Size(226, 20);
            this.MessageCountDbcNumBox.TabIndex = 45;
            this.MessageCountDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // DeliveryTagDbcNumBox
            // 
            this.DeliveryTagDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeliveryTagDbcNumBox.Location = new System.Drawing.Point(214, 217);
            this.DeliveryTagDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DeliveryTagDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeliveryTagDbcNumBox.Name = "DeliveryTagDbcNumBox";
            this.DeliveryTagDbcNumBox.Size = new System.Drawing.Size(262, 20);
            this.DeliveryTagDbcNumBox.TabIndex = 46;
            this.DeliveryTagDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.ConditionTabPage);
            this.TabControl.Controls.Add(this.ReplyTabPage);
            this.TabControl.Location = new System.Drawing.Point(8, 243);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(888, 215);
            this.TabControl.TabIndex = 47;
            // 
            // ConditionTabPage
            // 
            this.ConditionTabPage.Controls.Add(this.ConditionTextPanel);
            this.ConditionTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConditionTabPage.Name = "ConditionTabPage";
            this.ConditionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConditionTabPage.Size = new System.Drawing.Size(880, 189);
            this.ConditionTabPage.TabIndex = 0;
            this.ConditionTabPage.Text = "Состояние";
            this.ConditionTabPage.UseVisualStyleBackColor = true;
            // 
            // ConditionTextPanel
            // 
            this.ConditionTextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConditionTextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.Russian;
            this.ConditionTextPanel.Location = new System.Drawing.Point(3, 3);
            this.ConditionTextPanel.Name = "ConditionTextPanel";
            this.ConditionTextPanel.Size = new System.Drawing.Size(874, 183);
            this.ConditionTextPanel.TabIndex = 48;
            // 
            // ReplyTabPage
            // 
            this.ReplyTabPage.Controls.Add(this.ReplyTextPanel);
            this.ReplyTabPage.Location = new System.Drawing.Point(4, 22);
            this.ReplyTabPage.Name = "ReplyTabPage";
            this.ReplyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ReplyTabPage.Size = new System.Drawing.Size(880, 189);
            this.ReplyTabPage.TabIndex = 1;
            this.ReplyTabPage.Text = "Отчёт";
            this.ReplyTabPage.UseVisualStyleBackColor = true;
            // 
            // ReplyTextPanel
            // 
            this.ReplyTextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReplyTextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.Russian;
            this.ReplyTextPanel.Location = new System.Drawing.Point(3, 3);
            this.ReplyTextPanel.Name = "ReplyTextPanel";
            this.ReplyTextPanel.Size = new System.Drawing.Size(874, 183);
            this.ReplyTextPanel.TabIndex = 49;
            // 
            // DeliveryModeLabel
            // 
            this.DeliveryModeLabel.AutoSize = true;
            this.DeliveryModeLabel.Location = new System.Drawing.Point(5, 194);
            this.DeliveryModeLabel.Name = "DeliveryModeLabel";
            this.DeliveryModeLabel.Size = new System.Drawing.Size(91, 13);
            this.DeliveryModeLabel.TabIndex = 28;
            this.DeliveryModeLabel.Text = "Cтатус доставки";
            // 
            // RabbitReceiveObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.DeliveryTagDbcNumBox);
            this.Controls.Add(this.MessageCountDbcNumBox);
            this.Controls.Add(this.PriorityDbcNumBox);
            this.Controls.Add(this.DeliveryModeDbcNumBox);
            this.Controls.Add(this.ServerNameLabel);
            this.Controls.Add(this.ServerNameDbcTextBox);
            this.Controls.Add(this.ObjectIDLabel);
            this.Controls.Add(this.ObjectIDDbcTextBox);
            this.Controls.Add(this.MessageIDLabel);
            this.Controls.Add(this.MessageIDDbcTextBox);
            this.Controls.Add(this.HeadersLabel);
            this.Controls.Add(this.HeadersDbcTextBox);
            this.Controls.Add(this.ContentEncodingLabel);
            this.Controls.Add(this.ContentEncodingDbcTextBox);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeDbcTextBox);
            this.Controls.Add(this.UserIDLabel);
            this.Controls.Add(this.UserIDDbcTextBox);
            this.Controls.Add(this.ReceiveDateTimeLabel);
            this.Controls.Add(this.ReceiveDateTimeVCLibDateBox);
            this.Controls.Add(this.AppIdLabel);
            this.Controls.Add(this.AppIdDbcTextBox);
            this.Controls.Add(this.ClusterIdLabel);
            this.Controls.Add(this.ClusterIdDbcTextBox);
            this.Controls.Add(this.ContentTypeLabel);
            this.Controls.Add(this.ContentTypeDbcTextBox);
            this.Controls.Add(this.CorrelationIdLabel);
            this.Controls.Add(this.CorrelationIdDbcTextBox);
            this.Controls.Add(this.DeliveryModeLabel);
            this.Controls.Add(this.ExpirationLabel);
            this.Controls.Add(this.ExpirationDbcTextBox);
            this.Controls.Add(this.PriorityLabel);
            this.Controls.Add(this.ReplyToLabel);
            this.Controls.Add(this.ReplyToDbcTextBox);
            this.Controls.Add(this.DeliveryTagLabel);
            this.Controls.Add(this.ExchangeLabel);
            this.Controls.Add(this.ExchangeDbcTextBox);
            this.Controls.Add(this.MessageCountLabel);
            this.Controls.Add(this.RedeliveredDbcCheckBox);
            this.Controls.Add(this.RoutingKeyLabel);
            this.Controls.Add(this.RoutingKeyDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(907, 463);
            this.Name = "RabbitReceiveObjectForm";
            this.Size = new System.Drawing.Size(907, 467);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.ConditionTabPage.ResumeLayout(false);
            this.ReplyTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label ServerNameLabel;
        private DbcTextBox ServerNameDbcTextBox;
        private Label ObjectIDLabel;
        private DbcTextBox ObjectIDDbcTextBox;
        private Label MessageIDLabel;
        private DbcTextBox MessageIDDbcTextBox;
        private Label HeadersLabel;
        private DbcTextBox HeadersDbcTextBox;
        private Label ContentEncodingLabel;
        private DbcTextBox ContentEncodingDbcTextBox;
        private Label TypeLabel;
        private DbcTextBox TypeDbcTextBox;
        private Label UserIDLabel;
        private DbcTextBox UserIDDbcTextBox;
        private Label ReceiveDateTimeLabel;
        private VCLibDateBox ReceiveDateTimeVCLibDateBox;
        private Label AppIdLabel;
        private DbcTextBox AppIdDbcTextBox;
        private Label ClusterIdLabel;
        private DbcTextBox ClusterIdDbcTextBox;
        private Label ContentTypeLabel;
        private DbcTextBox ContentTypeDbcTextBox;
        private Label CorrelationIdLabel;
        private DbcTextBox CorrelationIdDbcTextBox;
        private Label ExpirationLabel;
        private DbcTextBox ExpirationDbcTextBox;
        private Label PriorityLabel;
        private Label ReplyToLabel;
        private DbcTextBox ReplyToDbcTextBox;
        private Label DeliveryTagLabel;
        private Label ExchangeLabel;
        private DbcTextBox ExchangeDbcTextBox;
        private Label MessageCountLabel;
        private DbcCheckBox RedeliveredDbcCheckBox;
        private Label RoutingKeyLabel;
        private DbcTextBox RoutingKeyDbcTextBox;
        private DbcNumBox DeliveryModeDbcNumBox;
        private DbcNumBox PriorityDbcNumBox;
        private DbcNumBox MessageCountDbcNumBox;
        private DbcNumBox DeliveryTagDbcNumBox;
        /// <summary>
        /// The field has the same name as its type. InitializeComponent constructs it with the
        /// fully qualified System.Windows.Forms.TabControl.
        /// </summary>
        private TabControl TabControl;
        private TabPage ConditionTabPage;
        private TabPage ReplyTabPage;
        private DbcFormatedTextBox ConditionTextPanel;
        private DbcFormatedTextBox ReplyTextPanel;
        private Label DeliveryModeLabel;
    }
}
