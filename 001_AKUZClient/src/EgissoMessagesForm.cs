/*
 * Windows Forms editor for one EGISSO_MESSAGES record. It binds a date, a status, a message type
 * and a list of linked MSZ rows to the form's data object, and switches buttons and editability on
 * the numeric status 0–5 in RefreshData. Each action button first makes the user save any pending
 * edits. It then runs a named server process through VCLib.Common.Process (create, cancel,
 * validate, send with a detached signature, or fetch a response) and refreshes the form. Choosing
 * a message type rebuilds the linked MSZ rows from that type's MSZ list, copying each criteria
 * value.
 */
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using System.Text;
using AKUZ.Client.Signing;
using AKUZ.Entities;
using System.Windows.Forms;
using System;
using static PriteTra.UI.ObjectList;

namespace AKUZ.Client
{
    public class EgissoMessagesForm : AKUZDataForm
    {
        #region Component Designer generated code

        private DbcComboBoxTbl StatusDbcComboBoxTbl;
		private System.Windows.Forms.Label DateLabel;
		private System.Windows.Forms.Label StatusLabel;
		private System.Windows.Forms.Button SendButton;
		private System.Windows.Forms.Button CreateButton;
        private System.Windows.Forms.Button ValidateButton;
        private System.Windows.Forms.Label label2;
        private VCLibLinkBox TypeLinkBox;
        private System.Windows.Forms.Button AnswerButton;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        private System.Windows.Forms.TabPage MSZTabPage;
        private DbcListView2 MszListView;
        private System.ComponentModel.IContainer components;


		#endregion

		public EgissoMessagesForm()
		{
			// This call is required by the Component Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Casts the bound data object, so binding this form to any other object type makes every
        /// member below throw InvalidCastException.
        /// </summary>
        EGISSO_MESSAGES EgissoMessages
        {
            get
            {
                return (EGISSO_MESSAGES)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Each control gets its data path before Connect is called on it. The extra fetch path on
        /// TypeLinkBox loads the chosen type's MSZ rows and their criteria together with the type,
        /// which TypeLinkBox_OnEdited then reads.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.DateVCLibDateBox.SetDataPath(SMEV_MESSAGE.siaDate);
            this.Connect(DateVCLibDateBox);

            this.StatusDbcComboBoxTbl.SetDataPath(SMEV_MESSAGE.sichStatus);
            this.Connect(StatusDbcComboBoxTbl);

            this.TypeLinkBox.SetDataPath(EGISSO_MESSAGES.sipEgissoMessageType);
            this.TypeLinkBox.FetchAttributes = new PathsCollection();
            this.TypeLinkBox.FetchAttributes.Add(new Path(EGISSO_MESSAGE_TYPE.sicEgissoMszs, EGISSO_MSZ.siaCriteria));
            this.Connect(TypeLinkBox);

            this.MszListView.SetDataPath(new Path(EGISSO_MESSAGES.sicEgissoMessageLinkMszs));
            this.Connect(MszListView);            
        }

        public override void RefreshData()
        {
            // Only an unsaved record with status other than 4 or 5 stays editable. For example, a
            // new record with status 1 is editable, while a saved record with status 0 becomes
            // read-only.
            this.ForceReadOnly = !EgissoMessages.IsNew || EgissoMessages.Status.Value == 4 || EgissoMessages.Status.Value == 5;

            // A status outside 0–5 matches no case, so the buttons and list keep whatever state
            // they already had.
            switch (EgissoMessages.Status.Value)
            {
                case 0:
                    this.CreateButton.Enabled = true;
                    this.SendButton.Enabled = false;
                    this.ValidateButton.Enabled = false;
                    this.AnswerButton.Enabled = false;
                    this.MszListView.ForceReadOnly = false;
                    this.MszListView.ForceEditable = true;
                    break;

                case 1:
                    this.CreateButton.Enabled = true;
                    this.SendButton.Enabled = true;
                    this.ValidateButton.Enabled = true;
                    this.AnswerButton.Enabled = false;
                    this.MszListView.ForceReadOnly = false;
                    this.MszListView.ForceEditable = true;
                    break;

                case 2:
                    this.CreateButton.Enabled = false;
                    this.SendButton.Enabled = true;
                    this.ValidateButton.Enabled = false;
                    // The same button now serves the status 2 branch of SendButton_Click, which
                    // requests the response instead of sending.
                    this.SendButton.Text = "Получить ответ";
                    this.AnswerButton.Enabled = false;
                    this.MszListView.ForceReadOnly = true;
                    this.MszListView.ForceEditable = false;
                    break;

                case 3:
                    this.CreateButton.Enabled = true;
                    this.SendButton.Enabled = false;
                    this.ValidateButton.Enabled = false;
                    this.AnswerButton.Enabled = true;
                    // CreateButton_Click runs CancelEgissoPackage when the status is 3, so the
                    // relabelled button cancels the package.
                    this.CreateButton.Text = "Отменить";
                    this.MszListView.ForceReadOnly = true;
                    this.MszListView.ForceEditable = false;
                    break;

                case 4:
                    this.CreateButton.Enabled = false;
                    this.SendButton.Enabled = false;
                    this.ValidateButton.Enabled = false;
                    this.AnswerButton.Enabled = true;
                    this.MszListView.ForceReadOnly = true;
                    this.MszListView.ForceEditable = false;
                    break;

                case 5:
                    this.CreateButton.Enabled = false;
                    this.SendButton.Enabled = false;
                    this.ValidateButton.Enabled = false;
                    this.AnswerButton.Enabled = false;
                    this.MszListView.ForceReadOnly = true;
                    this.MszListView.ForceEditable = false;
                    break;

            }

            // Runs after the flags are set so the base refresh works with the read-only state
            // chosen above.
            base.RefreshData();
        }

        /// <summary>
        /// Adds the status, the message body, the answers link and the type's MSZ criteria.
        /// RefreshData, AnswerButton_Click and TypeLinkBox_OnEdited read these without fetching
        /// them themselves.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(SMEV_MESSAGE.sichStatus);
            result.Add(SMEV_MESSAGE.siaMessage);
            result.Add(SMEV_MESSAGE.sipSmevAnswers);
            result.Add(new Path(EGISSO_MESSAGES.sipEgissoMessageType, EGISSO_MESSAGE_TYPE.sicEgissoMszs, EGISSO_MSZ.siaCriteria));                      
            return result;
        }

        private void SendButton_Click(object sender, System.EventArgs e)
		{
            // The processes run against the stored record, so a new or changed record must be
            // saved first. Because || short-circuits, DoSave is called only after OK, and Cancel
            // or a failed save ends the handler.
            if (DataObjectAtPath.IsNew || this.IsDirty)
            {
            	if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\r" + 
                                       "Сохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                {
                    return;
                }
            }

            // Получаем доп. данные
            EgissoMessages.FetchAttributes = new PathsCollection();
            // Reloads the SMEV id and message body before the status is tested. The checks below
            // then see values the server may have filled in since the form was loaded.
            EgissoMessages.FetchAttributes.Add(SMEV_MESSAGE.siaSmevId);
            EgissoMessages.FetchAttributes.Add(SMEV_MESSAGE.siaMessage);
            EgissoMessages.Fetch(true);

            if (EgissoMessages.Status.Value == 1) // Отправить
            {
                if (string.IsNullOrEmpty(EgissoMessages.Message.Value))
                {
                    MessageBox.Show("Отсутствует содержимое пакета!", "Ошибка отправки!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The same byte array is signed and passed as File, so the detached signature
                // covers exactly the bytes that are sent.
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(EgissoMessages.Message.Value);
                // The PKCS #7 signedData content type identifier, passed to request a detached CMS
                // signature.
                const string detachedOIDSign = "1.2.840.113549.1.7.2";
                // The two strings are captions shown while obtaining the signature. The returned
                // bytes go to the process as its Sign parameter.
                byte[] sign = SignMethods.GetDetachedSign(this.GetSchemaComponent(), "Подпись документа", "Выберите сертификат", null, data, detachedOIDSign);

                Process process = new VCLib.Common.Process("SendEgissoPackage", EgissoMessages);
                process.SetParameterValue("Sign", sign);
                process.SetParameterValue("File", data);
                process.Run();
            }
            else if (EgissoMessages.Status.Value == 2) // Получить ответ
            {
                // The response request needs the SMEV id stored by the send step, so a status 2
                // record without it stops here with an error.
                if (EgissoMessages.SmevId.IsNull)
                {
                    MessageBox.Show("Отсутствует идентификатор сообщения СМЭВ!", "Ошибка получения ответа!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Process process = new VCLib.Common.Process("EgissoGetResponce", EgissoMessages);
                process.Run();
            }

            // Reached after either process, and also when the status is neither 1 nor 2, in which
            // case nothing is run. The refresh reloads the record so RefreshData applies the new
            // status to the buttons.
            DoRefresh();
		}

        private void CreateButton_Click(object sender, System.EventArgs e)
        {
            if (DataObjectAtPath.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\r" +
                                           "Сохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                {
                    return;
                }
            }

            // Status 3 matches the button's "Отменить" label set in RefreshData. Every other
            // status creates the package.
            if (EgissoMessages.Status.Value == 3)
            {
                Process process = new VCLib.Common.Process("CancelEgissoPackage", EgissoMessages);
                process.Run();
            }
            else
            {
                Process process = new VCLib.Common.Process("CreateEgissoPackage", EgissoMessages);
                process.Run();
            }

            DoRefresh();
        }

        private void ValidateButton_Click(object sender, System.EventArgs e)
        {
            if (DataObjectAtPath.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\r" +
                                           "Сохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                {
                    return;
                }
            }

            // Процесс проверки
            Process process = new VCLib.Common.Process("ValidateEgissoPackage", EgissoMessages);
            // The process result is indexed by the process itself. The as cast yields null for a
            // missing or non-string entry, which falls into the no-errors message below.
            string result = process.Run()[process] as string;

            // Показываем результаты
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result, "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Ошибок не обнаружено!", "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }           
        }

        private void AnswerButton_Click(object sender, EventArgs e)
        {
            // The as cast gives null when there are no answers or the attribute has another type,
            // and the button then does nothing.
            SMEV_ANSWERS attr = EgissoMessages.GetAttribute(SMEV_MESSAGE.sipSmevAnswers) as SMEV_ANSWERS;
            if (attr != null) 
            {
                PriteTra.Processes.UI.OpenFormProcess.Run(attr, true);
            }
        }

        private void TypeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Создаем набор мер соответствующих типу обмена
            EgissoMessages.EgissoMessageLinkMszs.RemoveAll();
            // Links are removed before any are added, so a new type replaces the previous rows
            // instead of adding to them. Clearing the type leaves the list empty.
            if (EgissoMessages.EgissoMessageType != null) 
            {
                foreach (BaseObject obj in EgissoMessages.EgissoMessageType.EgissoMszs)
                {
                    EGISSO_MSZ msz = (EGISSO_MSZ)obj;
                    // Each MSZ of the type gets one new child link, in the order of the type's
                    // collection.
                    EGISSO_MESSAGE_LINK_MSZ link = (EGISSO_MESSAGE_LINK_MSZ)EgissoMessages.EgissoMessageLinkMszs.AddNewChild();
                    link.EgissoMsz = msz;
                    // Copies the criteria value into the link, so it can be edited per message in
                    // MszListView while status 0 or 1 keeps the list editable.
                    link.Criteria.Value = msz.Criteria.Value;
                }
            }

            // The new children were added to the data object directly, so the list view must be
            // refreshed to show them.
            MszListView.RefreshData();
        }



        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not during
			// finalization.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			// The base form still releases its own resources whatever the value of disposing.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.DateLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SendButton = new System.Windows.Forms.Button();
            this.CreateButton = new System.Windows.Forms.Button();
            this.ValidateButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AnswerButton = new System.Windows.Forms.Button();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.MSZTabPage = new System.Windows.Forms.TabPage();
            this.MszListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.MSZTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(9, 9);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 0;
            this.DateLabel.Text = "Дата:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(9, 35);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 4;
            this.StatusLabel.Text = "Статус:";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(59, 6);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.ForceEditable = true;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(59, 32);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(184, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(305, 85);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(120, 23);
            this.SendButton.TabIndex = 6;
            this.SendButton.Text = "Отправить пакет";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // CreateButton
            // 
            this.CreateButton.Location = new System.Drawing.Point(53, 85);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(120, 23);
            this.CreateButton.TabIndex = 4;
            this.CreateButton.Text = "Создать пакет";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // ValidateButton
            // 
            this.ValidateButton.Enabled = false;
            this.ValidateButton.Location = new System.Drawing.Point(179, 85);
            this.ValidateButton.Name = "ValidateButton";
            this.ValidateButton.Size = new System.Drawing.Size(120, 23);
            this.ValidateButton.TabIndex = 5;
            this.ValidateButton.Text = "Проверить пакет";
            this.ValidateButton.UseVisualStyleBackColor = true;
            this.ValidateButton.Click += new System.EventHandler(this.ValidateButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Тип:";
            // 
            // TypeLinkBox
            // 
            this.TypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TypeLinkBox.EnteredText = "";
            this.TypeLinkBox.Location = new System.Drawing.Point(59, 59);
            this.TypeLinkBox.Name = "TypeLinkBox";
            this.TypeLinkBox.Size = new System.Drawing.Size(489, 20);
            this.TypeLinkBox.TabIndex = 3;
            this.TypeLinkBox.Tag = "";
            this.TypeLinkBox.OnEdited += new System.EventHandler(this.TypeLinkBox_OnEdited);
            // 
            // AnswerButton
            // 
            this.AnswerButton.Location = new System.Drawing.Point(431, 85);
            this.AnswerButton.Name = "AnswerButton";
            this.AnswerButton.Size = new System.Drawing.Size(120, 23);
            this.AnswerButton.TabIndex = 7;
            this.AnswerButton.Text = "Ответ из СМЭВ";
            this.AnswerButton.UseVisualStyleBackColor = true;
            this.AnswerButton.Click += new System.EventHandler(this.AnswerButton_Click);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.InfoTabPage);
            this.MainTabControl.Controls.Add(this.MSZTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(562, 138);
            this.MainTabControl.TabIndex = 22;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.DateVCLibDateBox);
            this.InfoTabPage.Controls.Add(this.AnswerButton);
            this.InfoTabPage.Controls.Add(this.StatusDbcComboBoxTbl);
            this.InfoTabPage.Controls.Add(this.TypeLinkBox);
            this.InfoTabPage.Controls.Add(this.StatusLabel);
            this.InfoTabPage.Controls.Add(this.label2);
            this.InfoTabPage.Controls.Add(this.DateLabel);
            this.InfoTabPage.Controls.Add(this.SendButton);
            this.InfoTabPage.Controls.Add(this.CreateButton);
            this.InfoTabPage.Controls.Add(this.ValidateButton);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(554, 112);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Сообщение";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // MSZTabPage
            // 
            this.MSZTabPage.Controls.Add(this.MszListView);
            this.MSZTabPage.Location = new System.Drawing.Point(4, 22);
            this.MSZTabPage.Name = "MSZTabPage";
            this.MSZTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MSZTabPage.Size = new System.Drawing.Size(554, 112);
            this.MSZTabPage.TabIndex = 1;
            this.MSZTabPage.Text = "Меры";
            this.MSZTabPage.UseVisualStyleBackColor = true;
            // 
            // MszListView
            // 
            this.MszListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MszListView.CanAddObjects = false;
            this.MszListView.CanDeleteObjects = false;
            this.MszListView.CanOpenObjects = true;
            this.MszListView.ForceReadOnly = false;
            this.MszListView.FullRowSelect = true;
            this.MszListView.GridLines = true;
            this.MszListView.HideSelection = false;
            this.MszListView.Location = new System.Drawing.Point(6, 6);
            this.MszListView.Name = "MszListView";
            this.MszListView.SelectedObject = null;
            this.MszListView.ShowItemToolTips = true;
            this.MszListView.Size = new System.Drawing.Size(542, 100);
            this.MszListView.StyleType = null;
            this.MszListView.TabIndex = 6;
            this.MszListView.UseCompatibleStateImageBehavior = false;
            this.MszListView.View = System.Windows.Forms.View.Details;
            // 
            // EgissoMessagesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.MaximumSize = new System.Drawing.Size(568, 143);
            this.MinimumSize = new System.Drawing.Size(568, 143);
            this.Name = "EgissoMessagesForm";
            this.Size = new System.Drawing.Size(568, 143);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.MSZTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion


    }
}
