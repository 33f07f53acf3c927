namespace AKUZ.Client {
	public partial class MovementResultForm : AKUZ.Client.AKUZDataForm {
		private void InitializeComponentPart4() {
			this.linkLabel16.Location = new System.Drawing.Point(443, 108);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(65, 13);
			this.linkLabel16.TabIndex = 14;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Text = "Рассчитать";
			this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
			// 
			// label83
			// 
			this.label83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(15, 79);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(219, 13);
			this.label83.TabIndex = 8;
			this.label83.Text = "Оценка степени тяжести дисфагии (КИМ)";
			// 
			// linkLabel14
			// 
			this.linkLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel14.AutoSize = true;
			this.linkLabel14.Location = new System.Drawing.Point(443, 78);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(65, 13);
			this.linkLabel14.TabIndex = 14;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Text = "Рассчитать";
			this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
			// 
			// label81
			// 
			this.label81.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(15, 49);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(264, 13);
			this.label81.TabIndex = 8;
			this.label81.Text = "Оценка степени органной недостаточночти (SOFA)";
			// 
			// label84
			// 
			this.label84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label84.AutoSize = true;
			this.label84.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label84.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label84.Location = new System.Drawing.Point(357, 107);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(81, 17);
			this.label84.TabIndex = 10;
			this.label84.Text = "Нет оценки";
			// 
			// linkLabel12
			// 
			this.linkLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel12.AutoSize = true;
			this.linkLabel12.Location = new System.Drawing.Point(443, 50);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(65, 13);
			this.linkLabel12.TabIndex = 14;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Text = "Рассчитать";
			this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel12_LinkClicked);
			// 
			// label82
			// 
			this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label82.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label82.Location = new System.Drawing.Point(357, 77);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(81, 17);
			this.label82.TabIndex = 10;
			this.label82.Text = "Нет оценки";
			// 
			// label52
			// 
			this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(15, 19);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(277, 13);
			this.label52.TabIndex = 8;
			this.label52.Text = "Уровень повседневной активности (индекс Бартела)";
			// 
			// linkLabel15
			// 
			this.linkLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel15.AutoSize = true;
			this.linkLabel15.Location = new System.Drawing.Point(517, 108);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(87, 13);
			this.linkLabel15.TabIndex = 16;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Text = "Удалить расчет";
			this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
			// 
			// label80
			// 
			this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label80.AutoSize = true;
			this.label80.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label80.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label80.Location = new System.Drawing.Point(357, 48);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(81, 17);
			this.label80.TabIndex = 10;
			this.label80.Text = "Нет оценки";
			// 
			// linkLabel13
			// 
			this.linkLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel13.AutoSize = true;
			this.linkLabel13.Location = new System.Drawing.Point(517, 78);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(87, 13);
			this.linkLabel13.TabIndex = 16;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Text = "Удалить расчет";
			this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel13_LinkClicked);
			// 
			// linkLabel10
			// 
			this.linkLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel10.AutoSize = true;
			this.linkLabel10.Location = new System.Drawing.Point(443, 21);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(65, 13);
			this.linkLabel10.TabIndex = 14;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Рассчитать";
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
			// 
			// linkLabel11
			// 
			this.linkLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel11.AutoSize = true;
			this.linkLabel11.Location = new System.Drawing.Point(517, 50);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(87, 13);
			this.linkLabel11.TabIndex = 16;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Text = "Удалить расчет";
			this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
			// 
			// label56
			// 
			this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label56.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label56.Location = new System.Drawing.Point(357, 20);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(81, 17);
			this.label56.TabIndex = 10;
			this.label56.Text = "Нет оценки";
			// 
			// linkLabel9
			// 
			this.linkLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Location = new System.Drawing.Point(517, 21);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(87, 13);
			this.linkLabel9.TabIndex = 16;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Удалить расчет";
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);

            this.tabPage8.Controls.Add(this.panel29);
            this.tabPage8.Location = new System.Drawing.Point(4, 40);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(629, 207);
            this.tabPage8.TabIndex = 19;
            this.tabPage8.Text = "Реабилитация";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.RehabilitationLoadLibListView);
            this.panel29.Controls.Add(this.ReabilitationResultComboBox);
            this.panel29.Controls.Add(this.DATE_1Label);
            this.panel29.Controls.Add(this.label55);
            this.panel29.Controls.Add(this.ReabilitationDateEndDateBox);
            this.panel29.Controls.Add(this.label95);
            this.panel29.Controls.Add(this.DATE_2Label);
            this.panel29.Controls.Add(this.ReabilitationDateBeginDateBox);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(3, 3);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(623, 201);
            this.panel29.TabIndex = 35;
            // 
            // RehabilitationLoadLibListView
            // 
            this.RehabilitationLoadLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader41,
            this.columnHeader42});
            this.RehabilitationLoadLibListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RehabilitationLoadLibListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.RehabilitationLoadLibListView.FullRowSelect = true;
            this.RehabilitationLoadLibListView.GridLines = true;
            this.RehabilitationLoadLibListView.HeaderImages = null;
            this.RehabilitationLoadLibListView.HideSelection = false;
            this.RehabilitationLoadLibListView.Location = new System.Drawing.Point(0, 77);
            this.RehabilitationLoadLibListView.MultiSelect = false;
            this.RehabilitationLoadLibListView.Name = "RehabilitationLoadLibListView";
            this.RehabilitationLoadLibListView.OwnerDraw = true;
            this.RehabilitationLoadLibListView.SelectedObject = null;
            this.RehabilitationLoadLibListView.ShowItemToolTips = true;
            this.RehabilitationLoadLibListView.Size = new System.Drawing.Size(621, 122);
            this.RehabilitationLoadLibListView.StyleType = null;
            this.RehabilitationLoadLibListView.TabIndex = 24;
            this.RehabilitationLoadLibListView.UseCompatibleStateImageBehavior = false;
            this.RehabilitationLoadLibListView.View = System.Windows.Forms.View.Details;
            this.RehabilitationLoadLibListView.ViewFilter = null;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Тип реабилитационной нагрузки";
            this.columnHeader41.Width = 228;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Объем реабилитационной нагрузки";
            this.columnHeader42.Width = 244;
            // 
            // ReabilitationResultComboBox
            // 
            this.ReabilitationResultComboBox.ChoiceAttributeMode = true;
            this.ReabilitationResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReabilitationResultComboBox.Location = new System.Drawing.Point(154, 33);
            this.ReabilitationResultComboBox.Name = "ReabilitationResultComboBox";
            this.ReabilitationResultComboBox.Size = new System.Drawing.Size(453, 21);
            this.ReabilitationResultComboBox.TabIndex = 23;
            // 
            // DATE_1Label
            // 
            this.DATE_1Label.AutoSize = true;
            this.DATE_1Label.Location = new System.Drawing.Point(3, 7);
            this.DATE_1Label.Name = "DATE_1Label";
            this.DATE_1Label.Size = new System.Drawing.Size(145, 13);
            this.DATE_1Label.TabIndex = 17;
            this.DATE_1Label.Text = "Дата начала реабилитации";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Location = new System.Drawing.Point(3, 61);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(154, 13);
            this.label55.TabIndex = 22;
            this.label55.Text = "Реабилитационные нагрузки";
            // 
            // ReabilitationDateEndDateBox
            // 
            this.ReabilitationDateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReabilitationDateEndDateBox.EditTextInShortDateFromat = true;
            this.ReabilitationDateEndDateBox.Location = new System.Drawing.Point(479, 7);
            this.ReabilitationDateEndDateBox.Name = "ReabilitationDateEndDateBox";
            this.ReabilitationDateEndDateBox.Size = new System.Drawing.Size(128, 20);
            this.ReabilitationDateEndDateBox.TabIndex = 16;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.Location = new System.Drawing.Point(3, 36);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(133, 13);
            this.label95.TabIndex = 20;
            this.label95.Text = "Результат реабилитации";
            // 
            // DATE_2Label
            // 
            this.DATE_2Label.AutoSize = true;
            this.DATE_2Label.Location = new System.Drawing.Point(310, 7);
            this.DATE_2Label.Name = "DATE_2Label";
            this.DATE_2Label.Size = new System.Drawing.Size(163, 13);
            this.DATE_2Label.TabIndex = 18;
            this.DATE_2Label.Text = "Дата окончания реабилитации";
            // 
            // ReabilitationDateBeginDateBox
            // 
            this.ReabilitationDateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReabilitationDateBeginDateBox.EditTextInShortDateFromat = true;
            this.ReabilitationDateBeginDateBox.Location = new System.Drawing.Point(154, 7);
            this.ReabilitationDateBeginDateBox.Name = "ReabilitationDateBeginDateBox";
            this.ReabilitationDateBeginDateBox.Size = new System.Drawing.Size(125, 20);
            this.ReabilitationDateBeginDateBox.TabIndex = 15;

			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.MedicalCertificatesListView);
			this.groupBox7.Location = new System.Drawing.Point(6, 128);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(637, 125);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Выписанные больничные листы";
			// 
			// MedicalCertificatesListView
			// 
			this.MedicalCertificatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19});
			this.MedicalCertificatesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MedicalCertificatesListView.FocusColor = System.Drawing.SystemColors.Info;
			this.MedicalCertificatesListView.FullRowSelect = true;
			this.MedicalCertificatesListView.GridLines = true;
			this.MedicalCertificatesListView.HeaderImages = null;
			this.MedicalCertificatesListView.HideSelection = false;
			this.MedicalCertificatesListView.Location = new System.Drawing.Point(3, 16);
			this.MedicalCertificatesListView.MultiSelect = false;
			this.MedicalCertificatesListView.Name = "MedicalCertificatesListView";
			this.MedicalCertificatesListView.OwnerDraw = true;
			this.MedicalCertificatesListView.SelectedObject = null;
			this.MedicalCertificatesListView.ShowItemToolTips = true;
			this.MedicalCertificatesListView.Size = new System.Drawing.Size(631, 106);
			this.MedicalCertificatesListView.StyleType = null;
			this.MedicalCertificatesListView.TabIndex = 0;
			this.MedicalCertificatesListView.UseCompatibleStateImageBehavior = false;
			this.MedicalCertificatesListView.View = System.Windows.Forms.View.Details;
			this.MedicalCertificatesListView.ViewFilter = null;
			this.MedicalCertificatesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicalCertificatesListView_OnAdd);
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Д.О.";
			this.columnHeader17.Width = 81;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Д.З.";
			this.columnHeader18.Width = 95;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Номер";
			this.columnHeader19.Width = 303;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.InternalMovementListView);
			this.groupBox6.Location = new System.Drawing.Point(6, 6);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(637, 116);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Нахождение в реанимации";
			// 
			// ActiveCallTabPage
			// 
			this.ActiveCallTabPage.Controls.Add(this.ActiveCallPanel);
			this.ActiveCallTabPage.Controls.Add(this.DeleteActiveCallButton);
			this.ActiveCallTabPage.Controls.Add(this.CreateAcitveCallButton);
			this.ActiveCallTabPage.Location = new System.Drawing.Point(4, 22);
			this.ActiveCallTabPage.Name = "ActiveCallTabPage";
			this.ActiveCallTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ActiveCallTabPage.Size = new System.Drawing.Size(652, 631);
			this.ActiveCallTabPage.TabIndex = 2;
			this.ActiveCallTabPage.Text = "Активный вызов";
			this.ActiveCallTabPage.UseVisualStyleBackColor = true;
			// 
			// ActiveCallPanel
			// 
			this.ActiveCallPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ActiveCallPanel.Controls.Add(this.ActiveCallForm);
			this.ActiveCallPanel.Location = new System.Drawing.Point(3, 39);
			this.ActiveCallPanel.Name = "ActiveCallPanel";
			this.ActiveCallPanel.Size = new System.Drawing.Size(646, 586);
			this.ActiveCallPanel.TabIndex = 114;
			// 
			// ActiveCallForm
			// 
			this.ActiveCallForm.DisplayAttributes = null;
			this.ActiveCallForm.DisplayFormat = null;
			this.ActiveCallForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ActiveCallForm.InModalState = false;
			this.ActiveCallForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.ActiveCallForm.Location = new System.Drawing.Point(0, 0);
			this.ActiveCallForm.MaximumSize = new System.Drawing.Size(652, 602);
			this.ActiveCallForm.MinimumSize = new System.Drawing.Size(573, 557);
			this.ActiveCallForm.Name = "ActiveCallForm";
			this.ActiveCallForm.ShowErrorsForm = true;
			this.ActiveCallForm.Size = new System.Drawing.Size(646, 586);
			this.ActiveCallForm.TabIndex = 0;
			this.ActiveCallForm.OnEdited += new System.EventHandler(this.ActiveCallForm_OnEdited);
			// 
			// DeleteActiveCallButton
			// 
			this.DeleteActiveCallButton.Location = new System.Drawing.Point(169, 5);
			this.DeleteActiveCallButton.Name = "DeleteActiveCallButton";
			this.DeleteActiveCallButton.Size = new System.Drawing.Size(160, 25);
			this.DeleteActiveCallButton.TabIndex = 1;
			this.DeleteActiveCallButton.Text = "Удалить активный вызов";
			this.DeleteActiveCallButton.UseVisualStyleBackColor = true;
			this.DeleteActiveCallButton.Click += new System.EventHandler(this.DelActiveCallButton_Click);
			// 
			// CreateAcitveCallButton
			// 
			this.CreateAcitveCallButton.Location = new System.Drawing.Point(3, 5);
			this.CreateAcitveCallButton.Name = "CreateAcitveCallButton";
			this.CreateAcitveCallButton.Size = new System.Drawing.Size(160, 25);
			this.CreateAcitveCallButton.TabIndex = 0;
			this.CreateAcitveCallButton.Text = "Создать активный вызов";
			this.CreateAcitveCallButton.UseVisualStyleBackColor = true;
			this.CreateAcitveCallButton.Click += new System.EventHandler(this.ActiveCallButton_Click);
			// 
			// notificationTabPage
			// 
			this.notificationTabPage.Controls.Add(this.sendNotificationLinkLabel);
			this.notificationTabPage.Controls.Add(this.createNotificationLinkLabel);
			this.notificationTabPage.Controls.Add(this.notificationGroupBox);
			this.notificationTabPage.Location = new System.Drawing.Point(4, 22);
			this.notificationTabPage.Name = "notificationTabPage";
			this.notificationTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.notificationTabPage.Size = new System.Drawing.Size(652, 631);
			this.notificationTabPage.TabIndex = 4;
			this.notificationTabPage.Text = "Оповещение";
			this.notificationTabPage.UseVisualStyleBackColor = true;
			// 
			// sendNotificationLinkLabel
			// 
			this.sendNotificationLinkLabel.AutoSize = true;
			this.sendNotificationLinkLabel.Location = new System.Drawing.Point(433, 24);
			this.sendNotificationLinkLabel.Name = "sendNotificationLinkLabel";
			this.sendNotificationLinkLabel.Size = new System.Drawing.Size(202, 13);
			this.sendNotificationLinkLabel.TabIndex = 35;
			this.sendNotificationLinkLabel.TabStop = true;
			this.sendNotificationLinkLabel.Text = "Отправить оповещение в сервис СМП";
			this.sendNotificationLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sendNotificationLinkLabel_MouseClick);
			// 
			// createNotificationLinkLabel
			// 
			this.createNotificationLinkLabel.AutoSize = true;
			this.createNotificationLinkLabel.Location = new System.Drawing.Point(9, 24);
			this.createNotificationLinkLabel.Name = "createNotificationLinkLabel";
			this.createNotificationLinkLabel.Size = new System.Drawing.Size(115, 13);
			this.createNotificationLinkLabel.TabIndex = 34;
			this.createNotificationLinkLabel.TabStop = true;
			this.createNotificationLinkLabel.Text = "Создать оповещение";
			this.createNotificationLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.createNotificationLinkLabel_MouseClick);
			// 
			// notificationGroupBox
			// 
			this.notificationGroupBox.Controls.Add(this.DischargedComboBox);
			this.notificationGroupBox.Controls.Add(this.headDoctorLinkBox);
			this.notificationGroupBox.Controls.Add(this.label50);
			this.notificationGroupBox.Controls.Add(this.OpersListView);
			this.notificationGroupBox.Controls.Add(this.addOperLinkLabel);
			this.notificationGroupBox.Controls.Add(this.removeOperLinkLabel);
			this.notificationGroupBox.Controls.Add(this.diagnosisDbcTextBox);
			this.notificationGroupBox.Controls.Add(this.resultLinkBox);
			this.notificationGroupBox.Controls.Add(this.diagnosisLabel);
			this.notificationGroupBox.Controls.Add(this.label51);
			this.notificationGroupBox.Controls.Add(this.resultLabel);
			this.notificationGroupBox.Controls.Add(this.HealDateVCLibDateBox);
			this.notificationGroupBox.Controls.Add(this.HealDateLabel);
			this.notificationGroupBox.Controls.Add(this.headDoctorFullNameLabel);
			this.notificationGroupBox.Controls.Add(this.commentDbcTextBox);
			this.notificationGroupBox.Controls.Add(this.commentLabel);
			this.notificationGroupBox.Controls.Add(this.epicrisisLabel);
			this.notificationGroupBox.Controls.Add(this.epicrisisDbcTextBox);
			this.notificationGroupBox.Location = new System.Drawing.Point(6, 40);
			this.notificationGroupBox.Name = "notificationGroupBox";
			this.notificationGroupBox.Size = new System.Drawing.Size(635, 585);
			this.notificationGroupBox.TabIndex = 33;
			this.notificationGroupBox.TabStop = false;
			this.notificationGroupBox.Text = "Уведомление о завершении госпитализации";
			// 
			// DischargedComboBox
			// 
			this.DischargedComboBox.ChoiceAttributeMode = true;
			this.DischargedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DischargedComboBox.Location = new System.Drawing.Point(405, 225);
			this.DischargedComboBox.Name = "DischargedComboBox";
			this.DischargedComboBox.Size = new System.Drawing.Size(224, 21);
			this.DischargedComboBox.TabIndex = 45;
			// 
			// headDoctorLinkBox
			// 
			this.headDoctorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.headDoctorLinkBox.EnteredText = "";
			this.headDoctorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.headDoctorLinkBox.ForceReadOnly = true;
			this.headDoctorLinkBox.Location = new System.Drawing.Point(405, 48);
			this.headDoctorLinkBox.Name = "headDoctorLinkBox";
			this.headDoctorLinkBox.Size = new System.Drawing.Size(224, 20);
			this.headDoctorLinkBox.TabIndex = 44;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(11, 336);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(60, 13);
			this.label50.TabIndex = 43;
			this.label50.Text = "Операции:";
			// 
			// OpersListView
			// 
			this.OpersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader34,
            this.columnHeader35});
			this.OpersListView.FullRowSelect = true;
			this.OpersListView.GridLines = true;
			this.OpersListView.HeaderImages = null;
			this.OpersListView.HideSelection = false;
			this.OpersListView.Location = new System.Drawing.Point(6, 352);
			this.OpersListView.MultiSelect = false;
			this.OpersListView.Name = "OpersListView";
			this.OpersListView.OwnerDraw = true;
			this.OpersListView.SelectedObject = null;
			this.OpersListView.ShowItemToolTips = true;
			this.OpersListView.Size = new System.Drawing.Size(623, 227);
			this.OpersListView.StyleType = null;
			this.OpersListView.TabIndex = 42;
			this.OpersListView.UseCompatibleStateImageBehavior = false;
			this.OpersListView.View = System.Windows.Forms.View.Details;
			this.OpersListView.ViewFilter = null;
			// 
			// columnHeader34
			// 
			this.columnHeader34.Text = "Наименование операции ";
			this.columnHeader34.Width = 150;
			// 
			// columnHeader35
			// 
			this.columnHeader35.Text = "Дата проведения операции";
			this.columnHeader35.Width = 250;
			// 
			// addOperLinkLabel
			// 
			this.addOperLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.addOperLinkLabel.AutoSize = true;
			this.addOperLinkLabel.Location = new System.Drawing.Point(516, 336);
			this.addOperLinkLabel.Name = "addOperLinkLabel";
			this.addOperLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.addOperLinkLabel.TabIndex = 40;
			this.addOperLinkLabel.TabStop = true;
			this.addOperLinkLabel.Text = "Добавить";
			// 
			// removeOperLinkLabel
			// 
			this.removeOperLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.removeOperLinkLabel.AutoSize = true;
			this.removeOperLinkLabel.Location = new System.Drawing.Point(579, 336);
			this.removeOperLinkLabel.Name = "removeOperLinkLabel";
			this.removeOperLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.removeOperLinkLabel.TabIndex = 41;
			this.removeOperLinkLabel.TabStop = true;
			this.removeOperLinkLabel.Text = "Удалить";
			// 
			// diagnosisDbcTextBox
			// 
			this.diagnosisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.diagnosisDbcTextBox.EnteredText = "";
			this.diagnosisDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.diagnosisDbcTextBox.ForceReadOnly = true;
			this.diagnosisDbcTextBox.Location = new System.Drawing.Point(405, 23);
			this.diagnosisDbcTextBox.Name = "diagnosisDbcTextBox";
			this.diagnosisDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.diagnosisDbcTextBox.TabIndex = 34;
			// 
			// resultLinkBox
			// 
			this.resultLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.resultLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.resultLinkBox.EnteredText = "";
			this.resultLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.resultLinkBox.Location = new System.Drawing.Point(405, 199);
			this.resultLinkBox.Name = "resultLinkBox";
			this.resultLinkBox.Size = new System.Drawing.Size(224, 20);
			this.resultLinkBox.TabIndex = 33;
			// 
			// diagnosisLabel
			// 
			this.diagnosisLabel.AutoSize = true;
			this.diagnosisLabel.Location = new System.Drawing.Point(11, 27);
			this.diagnosisLabel.Name = "diagnosisLabel";
			this.diagnosisLabel.Size = new System.Drawing.Size(197, 13);
			this.diagnosisLabel.TabIndex = 18;
			this.diagnosisLabel.Text = "Код МКБ заключительного диагноза:";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(11, 228);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(132, 13);
			this.label51.TabIndex = 31;
			this.label51.Text = "Состояние при выписке:";
			// 
			// resultLabel
			// 
			this.resultLabel.AutoSize = true;
			this.resultLabel.Location = new System.Drawing.Point(11, 203);
			this.resultLabel.Name = "resultLabel";
			this.resultLabel.Size = new System.Drawing.Size(257, 13);
			this.resultLabel.TabIndex = 31;
			this.resultLabel.Text = "Результат госпитализации по справочнику V009:";
			// 
			// HealDateVCLibDateBox
			// 
			this.HealDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HealDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.HealDateVCLibDateBox.Location = new System.Drawing.Point(405, 173);
			this.HealDateVCLibDateBox.Name = "HealDateVCLibDateBox";
			this.HealDateVCLibDateBox.Size = new System.Drawing.Size(224, 20);
			this.HealDateVCLibDateBox.TabIndex = 30;
			// 
			// HealDateLabel
			// 
			this.HealDateLabel.AutoSize = true;
			this.HealDateLabel.Location = new System.Drawing.Point(11, 177);
			this.HealDateLabel.Name = "HealDateLabel";
			this.HealDateLabel.Size = new System.Drawing.Size(83, 13);
			this.HealDateLabel.TabIndex = 29;
			this.HealDateLabel.Text = "Дата выписки:";
			// 
			// headDoctorFullNameLabel
			// 
			this.headDoctorFullNameLabel.AutoSize = true;
			this.headDoctorFullNameLabel.Location = new System.Drawing.Point(11, 52);
			this.headDoctorFullNameLabel.Name = "headDoctorFullNameLabel";
			this.headDoctorFullNameLabel.Size = new System.Drawing.Size(173, 13);
			this.headDoctorFullNameLabel.TabIndex = 23;
			this.headDoctorFullNameLabel.Text = "ФИО заведующего отделением:";
			// 
			// commentDbcTextBox
			// 
			this.commentDbcTextBox.Location = new System.Drawing.Point(6, 267);
			this.commentDbcTextBox.Multiline = true;
			this.commentDbcTextBox.Name = "commentDbcTextBox";
			this.commentDbcTextBox.Size = new System.Drawing.Size(623, 62);
			this.commentDbcTextBox.TabIndex = 28;
			// 
			// commentLabel
			// 
			this.commentLabel.AutoSize = true;
			this.commentLabel.Location = new System.Drawing.Point(11, 251);
			this.commentLabel.Name = "commentLabel";
			this.commentLabel.Size = new System.Drawing.Size(159, 13);
			this.commentLabel.TabIndex = 27;
			this.commentLabel.Text = "Замечания к работе бригады:";
			// 
			// epicrisisLabel
			// 
			this.epicrisisLabel.AutoSize = true;
			this.epicrisisLabel.Location = new System.Drawing.Point(11, 77);
			this.epicrisisLabel.Name = "epicrisisLabel";
			this.epicrisisLabel.Size = new System.Drawing.Size(72, 13);
			this.epicrisisLabel.TabIndex = 25;
			this.epicrisisLabel.Text = "Заключение:";
			// 
			// epicrisisDbcTextBox
			// 
			this.epicrisisDbcTextBox.Location = new System.Drawing.Point(6, 93);
			this.epicrisisDbcTextBox.Multiline = true;
			this.epicrisisDbcTextBox.Name = "epicrisisDbcTextBox";
			this.epicrisisDbcTextBox.Size = new System.Drawing.Size(623, 71);
			this.epicrisisDbcTextBox.TabIndex = 26;
			// 
			// TelemedPage
			//
			this.TelemedPage.Controls.Add(this.label79);
			this.TelemedPage.Controls.Add(this.NmicLinkBox);
			this.TelemedPage.Controls.Add(this.label78);
			this.TelemedPage.Controls.Add(this.label76);
			this.TelemedPage.Controls.Add(this.label75);
			this.TelemedPage.Controls.Add(this.ReqNumberTextBox);
			this.TelemedPage.Controls.Add(this.BidDateBox);
			this.TelemedPage.Controls.Add(this.TmkDateBox);
			this.TelemedPage.Controls.Add(this.label74);
			this.TelemedPage.Controls.Add(this.TelemedDocListView);
			this.TelemedPage.Location = new System.Drawing.Point(4, 22);
			this.TelemedPage.Name = "TelemedPage";
			this.TelemedPage.Size = new System.Drawing.Size(652, 631);
			this.TelemedPage.TabIndex = 5;
			this.TelemedPage.Text = "Телемедицинские консультации";
			this.TelemedPage.UseVisualStyleBackColor = true;
			// 
			// TelemedDocListView
			// 
			this.TelemedDocListView.CanOpenObjects = true;
			this.TelemedDocListView.ForceReadOnly = false;
			this.TelemedDocListView.FullRowSelect = true;
			this.TelemedDocListView.GridLines = true;
			this.TelemedDocListView.HideSelection = false;
			this.TelemedDocListView.Location = new System.Drawing.Point(3, 176);
			this.TelemedDocListView.Name = "TelemedDocListView";
			this.TelemedDocListView.OwnerDraw = true;
			this.TelemedDocListView.SelectedObject = null;
			this.TelemedDocListView.ShowItemToolTips = true;
			this.TelemedDocListView.Size = new System.Drawing.Size(641, 452);
			this.TelemedDocListView.StyleType = null;
			this.TelemedDocListView.TabIndex = 0;
			this.TelemedDocListView.UseCompatibleStateImageBehavior = false;
			this.TelemedDocListView.View = System.Windows.Forms.View.Details;
			this.TelemedDocListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TelemedDocListView_OnAdd);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(13, 83);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(40, 13);
			this.label79.TabIndex = 9;
			this.label79.Text = "НМИЦ";
			// 
			// NmicLinkBox
			// 
			this.NmicLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NmicLinkBox.EnteredText = "";
			this.NmicLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.NmicLinkBox.Location = new System.Drawing.Point(146, 78);
			this.NmicLinkBox.Name = "NmicLinkBox";
			this.NmicLinkBox.Size = new System.Drawing.Size(191, 20);
			this.NmicLinkBox.TabIndex = 8;
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(13, 17);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(80, 13);
			this.label78.TabIndex = 7;
			this.label78.Text = "Номер заявки";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(14, 50);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(72, 13);
			this.label76.TabIndex = 6;
			this.label76.Text = "Дата заявки";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(13, 116);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(59, 13);
			this.label75.TabIndex = 5;
			this.label75.Text = "Дата ТМК";
			// 
			// ReqNumberTextBox
			// 
			this.ReqNumberTextBox.Location = new System.Drawing.Point(145, 12);
			this.ReqNumberTextBox.Name = "ReqNumberTextBox";
			this.ReqNumberTextBox.Size = new System.Drawing.Size(192, 20);
			this.ReqNumberTextBox.TabIndex = 4;
			// 
			// BidDateBox
			// 
			this.BidDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BidDateBox.Location = new System.Drawing.Point(146, 45);
			this.BidDateBox.Name = "BidDateBox";
			this.BidDateBox.Size = new System.Drawing.Size(191, 20);
			this.BidDateBox.TabIndex = 3;
			// 
			// TmkDateBox
			// 
			this.TmkDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TmkDateBox.Location = new System.Drawing.Point(145, 111);
			this.TmkDateBox.Name = "TmkDateBox";
			this.TmkDateBox.Size = new System.Drawing.Size(192, 20);
			this.TmkDateBox.TabIndex = 2;
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(13, 149);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(101, 13);
			this.label74.TabIndex = 1;
			this.label74.Text = "Документы к ТМК";
			// 
			// MovementResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.ReestrSummTextBox);
			this.Controls.Add(this.ReestrNumberTextBox);
			this.Controls.Add(this.MainTabControl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(660, 659);
			this.MinimumSize = new System.Drawing.Size(660, 659);
			this.Name = "MovementResultForm";
			this.Size = new System.Drawing.Size(660, 659);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
this.MainTabControl.ResumeLayout(false);
this.MainTabPage.ResumeLayout(false);
this.gradientTab1.ResumeLayout(false);
this.tabPage1.ResumeLayout(false);
this.groupBox4.ResumeLayout(false);
this.groupBox4.PerformLayout();
this.tabPage2.ResumeLayout(false);
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
this.tabPage3.ResumeLayout(false);
this.PosthumousGroupBox.ResumeLayout(false);
this.PosthumousGroupBox.PerformLayout();
this.tabPage6.ResumeLayout(false);
this.panel6.ResumeLayout(false);
this.panel6.PerformLayout();
this.panel1.ResumeLayout(false);
this.panel1.PerformLayout();
this.panel2.ResumeLayout(false);
this.panel2.PerformLayout();
this.KSG_VMP_TabControl.ResumeLayout(false);
this.KSGPage.ResumeLayout(false);
this.KSGPage.PerformLayout();
this.VMPPage.ResumeLayout(false);
this.VMPPage.PerformLayout();
this.ReanimationKSGPage.ResumeLayout(false);
this.ReanimationKSGPage.PerformLayout();
this.BillGroupBox.ResumeLayout(false);
this.ServicesTabPage.ResumeLayout(false);
this.panel3.ResumeLayout(false);
this.panel5.ResumeLayout(false);
this.panel5.PerformLayout();
this.panel4.ResumeLayout(false);
this.panel4.PerformLayout();
this.MiscTabPage.ResumeLayout(false);
this.HospitalizationGroupBox.ResumeLayout(false);
this.MiscTabControl.ResumeLayout(false);
this.VaccinationsTabPage.ResumeLayout(false);
this.VaccinationsTabPage.PerformLayout();
this.RecruitTabPage.ResumeLayout(false);
this.tableLayoutPanel1.ResumeLayout(false);
this.tableLayoutPanel1.PerformLayout();
this.VascularDisordersTabPage.ResumeLayout(false);
this.tabControl1.ResumeLayout(false);
this.tabPage4.ResumeLayout(false);
this.tabPage5.ResumeLayout(false);
this.tabPage5.PerformLayout();
this.BirthTabPage.ResumeLayout(false);
this.BirthTabPage.PerformLayout();
this.WaiversTabPage.ResumeLayout(false);
this.MentalTabPage.ResumeLayout(false);
this.MentalTabPage.PerformLayout();
this.tabPage7.ResumeLayout(false);
this.tabPage7.PerformLayout();
this.tabPage8.ResumeLayout(false);
this.panel29.ResumeLayout(false);
this.panel29.PerformLayout();
this.groupBox7.ResumeLayout(false);
this.groupBox6.ResumeLayout(false);
this.ActiveCallTabPage.ResumeLayout(false);
this.ActiveCallPanel.ResumeLayout(false);
this.notificationTabPage.ResumeLayout(false);
this.notificationTabPage.PerformLayout();
this.notificationGroupBox.ResumeLayout(false);
this.notificationGroupBox.PerformLayout();
this.TelemedPage.ResumeLayout(false);
this.TelemedPage.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();
		}
	}
}
