/*
 * Editing form for a PERMISSION_MOVEMENT object. A check box and a combo box are bound to the
 * object through data paths. The visit start and end times are not bound that way: two masked text
 * boxes hold them, and their TextChanged handlers turn "HH:mm" text into times on 1 January 1900
 * and write them into the object. RefreshData fills those boxes only on its first call. The visit
 * permission check box clears both times or sets them to 08:00–18:00, and IsValid refuses a
 * permitted visit that lacks either time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    ///Описывает методы и свойства формы редактирования объекта "Выдача нового пропуска".
    ///</summary>	
    public class PermissionMovementForm : PELVETECDataForm
    {
		#region _______________ Properties _______________

        /// <summary>
        /// Редактируемый объект данных.
        /// </summary>
        private AKUZ.Entities.PERMISSION_MOVEMENT PermissionMovement
        {
            // Casts the form's current data object. A different type throws InvalidCastException.
            get { return ((AKUZ.Entities.PERMISSION_MOVEMENT)this.DataObjectAtPath); }
        }

        /// <summary>
        /// Заголовок формы.
        /// </summary>
        public override string Caption
        {
            get { return "Выдача нового пропуска"; }
        }
        #endregion
        
        #region _______________ Controls _______________

		/// <summary>
		/// Переключатель на форме для свойства IsVisitPermission.
		/// </summary>
        private DbcCheckBox IsVisitPermissionDbcCheckBox;
		/// <summary>
		/// Выпадающий список на форме для свойства IsVisitinQuietTime.
		/// </summary>
        private DbcComboBoxTbl IsVisitinQuietTimeDbcComboBoxTbl;
		#endregion

        #region _______________ Labels _______________
		/// <summary>
		/// Метка для сопровождения поля IsVisitPermission.
		/// </summary>
        private Label IsVisitPermissionLabel;
		/// <summary>
		/// Метка для сопровождения поля VisitTimeBegin.
		/// </summary>
        private Label VisitTimeBeginLabel;
		/// <summary>
		/// Метка для сопровождения поля VisitTimeEnd.
		/// </summary>
        private Label VisitTimeEndLabel;
		/// <summary>
		/// Метка для сопровождения поля IsVisitinQuietTime.
		/// </summary>
        private Label IsVisitinQuietTimeLabel;
		#endregion

		private System.ComponentModel.IContainer components = null;
		private MaskedTextBox TimeBeginTextBox;
		private MaskedTextBox TimeEndTextBox;
		private DbcCheckBox isViewByRelativeCheckBox;

		#region _______________ Constructor _______________
		/// <summary>
		/// Keeps RefreshData from rewriting the time boxes after the first load. The TextChanged
		/// handlers call RefreshData on every edit, so without this flag the user's typing would be
		/// overwritten.
		/// </summary>
		private bool firstRefresh = true;
        public PermissionMovementForm()
        {
            InitializeComponent();
        }

		#endregion

		#region _______________ Methods _______________

        protected override void CustomInitControls()
        {
			// Each bound control gets its attribute path and is then connected to the form. The
			// two time boxes are not set up here and are synchronised by hand in their handlers.
			this.IsVisitPermissionDbcCheckBox.SetDataPath(AKUZ.Entities.PERMISSION_MOVEMENT.siaIsVisitPermission);
			this.Connect(this.IsVisitPermissionDbcCheckBox);
			this.IsVisitinQuietTimeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PERMISSION_MOVEMENT.sichIsVisitinQuietTime);
			this.Connect(this.IsVisitinQuietTimeDbcComboBoxTbl);
			this.isViewByRelativeCheckBox.SetDataPath(AKUZ.Entities.PERMISSION_MOVEMENT.siaisViewByRelative);
			this.Connect(this.isViewByRelativeCheckBox);
        }

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// No control is bound to the two time attributes, so they are added to the base list
			// explicitly.
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(AKUZ.Entities.PERMISSION_MOVEMENT.siaVisitTimeBegin));
			paths.Add(new Path(AKUZ.Entities.PERMISSION_MOVEMENT.siaVisitTimeEnd));
			return paths;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			if (firstRefresh)
			{
				// An existing object with a null time has 08:00 or 18:00 written into the object
				// itself. A new object only gets the text, which its TextChanged handler then
				// parses into the object.
				if (!this.PermissionMovement.IsNew)
				{
					if (this.PermissionMovement.VisitTimeBegin.IsNull)
						this.PermissionMovement.VisitTimeBegin.Value = new DateTime(1900, 1, 1, 8, 0, 0);
					if (this.PermissionMovement.VisitTimeEnd.IsNull)
						this.PermissionMovement.VisitTimeEnd.Value = new DateTime(1900, 1, 1, 18, 0, 0);
					this.TimeBeginTextBox.Text = this.PermissionMovement.VisitTimeBegin.Value.ToString("HH:mm");
					this.TimeEndTextBox.Text = this.PermissionMovement.VisitTimeEnd.Value.ToString("HH:mm");
				}
				else
				{
					this.TimeBeginTextBox.Text = "08:00";
					this.TimeEndTextBox.Text = "18:00";
				}
				// Cleared only after both boxes are filled, so refreshes triggered by those
				// assignments still see the first-load state.
				firstRefresh = false;
			}
		}

		public override bool IsValid()
		{
			bool result = base.IsValid();
			// The time checks apply only while visits are permitted. They show a message and
			// return false before the base result is used.
			if (PermissionMovement.IsVisitPermission.Value)
			{
				if (this.PermissionMovement.VisitTimeBegin.IsNull)
				{
					MessageBox.Show("Не указано время начала посещений");
					return false;
				}
				if (this.PermissionMovement.VisitTimeEnd.IsNull)
				{
					MessageBox.Show("Не указано время окончания посещений");
					return false;
				}
			}
			return result;
		}

		private void TimeBeginTextBox_TextChanged(object sender, EventArgs e)
		{
			DateTime time;
			// Example: "09:30" has five characters and parses as "01.01.1900 09:30", giving
			// 1900-01-01 09:30. Text of another length, or a value such as "25:00", sets the time
			// to null instead.
			if (this.TimeBeginTextBox.Text.Length == 5 && DateTime.TryParse("01.01.1900 " + this.TimeBeginTextBox.Text, out time))
			{
				PermissionMovement.VisitTimeBegin.Value = time;
			}
			else
				this.PermissionMovement.VisitTimeBegin.IsNull = true;
			// Marks the form changed on every text change, even when the time ends up null.
			this.SetDirty();
			this.RefreshData();
		}

		private void TimeEndTextBox_TextChanged(object sender, EventArgs e)
		{
			DateTime time;
			// Same parsing as the start time, for the end time.
			if (this.TimeEndTextBox.Text.Length == 5 && DateTime.TryParse("01.01.1900 " + this.TimeEndTextBox.Text, out time))
			{
				PermissionMovement.VisitTimeEnd.Value = time;

			}
			else
				this.PermissionMovement.VisitTimeEnd.IsNull = true; 
			this.SetDirty();
			this.RefreshData();
			
		}

		private void IsVisitPermissionDbcCheckBox_Click(object sender, EventArgs e)
		{
			// WinForms toggles a check box before raising Click, so Checked here is the new state.
			// Clearing the boxes also fires their TextChanged handlers, which set the times to
			// null again.
			if (!this.IsVisitPermissionDbcCheckBox.Checked)
			{
				PermissionMovement.VisitTimeBegin.IsNull = true;
				PermissionMovement.VisitTimeEnd.IsNull = true; 
				this.TimeBeginTextBox.Text = String.Empty; 
				this.TimeEndTextBox.Text = String.Empty;
			}
			else
			{
				// Turning permission on always resets both times to 08:00 and 18:00, discarding
				// earlier values.
				this.PermissionMovement.VisitTimeBegin.Value = new DateTime(1900, 1, 1, 8, 0, 0);
				this.PermissionMovement.VisitTimeEnd.Value = new DateTime(1900, 1, 1, 18, 0, 0);
				this.TimeBeginTextBox.Text = this.PermissionMovement.VisitTimeBegin.Value.ToString("HH:mm");
				this.TimeEndTextBox.Text = this.PermissionMovement.VisitTimeEnd.Value.ToString("HH:mm");
			}
			this.SetDirty();
		}

		private void isViewByRelativeCheckBox_Click(object sender, EventArgs e)
		{
			// The value itself is written through the data path binding, so only the changed flag
			// is set here.
			this.SetDirty();
		}

		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, not from the finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.IsVisitPermissionLabel = new System.Windows.Forms.Label();
			this.VisitTimeBeginLabel = new System.Windows.Forms.Label();
			this.VisitTimeEndLabel = new System.Windows.Forms.Label();
			this.IsVisitinQuietTimeLabel = new System.Windows.Forms.Label();
			this.IsVisitPermissionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.IsVisitinQuietTimeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.TimeBeginTextBox = new System.Windows.Forms.MaskedTextBox();
			this.TimeEndTextBox = new System.Windows.Forms.MaskedTextBox();
			this.isViewByRelativeCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// IsVisitPermissionLabel
			// 
			this.IsVisitPermissionLabel.AutoSize = true;
			this.IsVisitPermissionLabel.Location = new System.Drawing.Point(6, 7);
			this.IsVisitPermissionLabel.Name = "IsVisitPermissionLabel";
			this.IsVisitPermissionLabel.Size = new System.Drawing.Size(133, 13);
			this.IsVisitPermissionLabel.TabIndex = 0;
			this.IsVisitPermissionLabel.Text = "Разрешение посещений:";
			// 
			// VisitTimeBeginLabel
			// 
			this.VisitTimeBeginLabel.AutoSize = true;
			this.VisitTimeBeginLabel.Location = new System.Drawing.Point(6, 32);
			this.VisitTimeBeginLabel.Name = "VisitTimeBeginLabel";
			this.VisitTimeBeginLabel.Size = new System.Drawing.Size(107, 13);
			this.VisitTimeBeginLabel.TabIndex = 2;
			this.VisitTimeBeginLabel.Text = "Начало посещений:";
			// 
			// VisitTimeEndLabel
			// 
			this.VisitTimeEndLabel.AutoSize = true;
			this.VisitTimeEndLabel.Location = new System.Drawing.Point(6, 57);
			this.VisitTimeEndLabel.Name = "VisitTimeEndLabel";
			this.VisitTimeEndLabel.Size = new System.Drawing.Size(125, 13);
			this.VisitTimeEndLabel.TabIndex = 4;
			this.VisitTimeEndLabel.Text = "Окончание посещений:";
			// 
			// IsVisitinQuietTimeLabel
			// 
			this.IsVisitinQuietTimeLabel.AutoSize = true;
			this.IsVisitinQuietTimeLabel.Location = new System.Drawing.Point(6, 83);
			this.IsVisitinQuietTimeLabel.Name = "IsVisitinQuietTimeLabel";
			this.IsVisitinQuietTimeLabel.Size = new System.Drawing.Size(181, 13);
			this.IsVisitinQuietTimeLabel.TabIndex = 8;
			this.IsVisitinQuietTimeLabel.Text = "Посещения во время тихого часа:";
			// 
			// IsVisitPermissionDbcCheckBox
			// 
			this.IsVisitPermissionDbcCheckBox.AutoSize = true;
			this.IsVisitPermissionDbcCheckBox.Location = new System.Drawing.Point(240, 6);
			this.IsVisitPermissionDbcCheckBox.Name = "IsVisitPermissionDbcCheckBox";
			this.IsVisitPermissionDbcCheckBox.Size = new System.Drawing.Size(149, 17);
			this.IsVisitPermissionDbcCheckBox.TabIndex = 0;
			this.IsVisitPermissionDbcCheckBox.Text = "Разрешение посещений";
			this.IsVisitPermissionDbcCheckBox.UseVisualStyleBackColor = true;
			this.IsVisitPermissionDbcCheckBox.Click += new System.EventHandler(this.IsVisitPermissionDbcCheckBox_Click);
			// 
			// IsVisitinQuietTimeDbcComboBoxTbl
			// 
			this.IsVisitinQuietTimeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.IsVisitinQuietTimeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.IsVisitinQuietTimeDbcComboBoxTbl.FormattingEnabled = true;
			this.IsVisitinQuietTimeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 82);
			this.IsVisitinQuietTimeDbcComboBoxTbl.Name = "IsVisitinQuietTimeDbcComboBoxTbl";
			this.IsVisitinQuietTimeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.IsVisitinQuietTimeDbcComboBoxTbl.TabIndex = 3;
			// 
			// TimeBeginTextBox
			// 
			this.TimeBeginTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeBeginTextBox.Location = new System.Drawing.Point(240, 29);
			this.TimeBeginTextBox.Mask = "00:00";
			this.TimeBeginTextBox.Name = "TimeBeginTextBox";
			this.TimeBeginTextBox.Size = new System.Drawing.Size(100, 20);
			this.TimeBeginTextBox.TabIndex = 1;
			this.TimeBeginTextBox.ValidatingType = typeof(System.DateTime);
			this.TimeBeginTextBox.TextChanged += new System.EventHandler(this.TimeBeginTextBox_TextChanged);
			// 
			// TimeEndTextBox
			// 
			this.TimeEndTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeEndTextBox.Location = new System.Drawing.Point(240, 55);
			this.TimeEndTextBox.Mask = "00:00";
			this.TimeEndTextBox.Name = "TimeEndTextBox";
			this.TimeEndTextBox.Size = new System.Drawing.Size(100, 20);
			this.TimeEndTextBox.TabIndex = 2;
			this.TimeEndTextBox.ValidatingType = typeof(System.DateTime);
			this.TimeEndTextBox.TextChanged += new System.EventHandler(this.TimeEndTextBox_TextChanged);
			// 
			// isViewByRelativeCheckBox
			// 
			this.isViewByRelativeCheckBox.AutoSize = true;
			this.isViewByRelativeCheckBox.Location = new System.Drawing.Point(9, 110);
			this.isViewByRelativeCheckBox.Name = "isViewByRelativeCheckBox";
			this.isViewByRelativeCheckBox.Size = new System.Drawing.Size(383, 17);
			this.isViewByRelativeCheckBox.TabIndex = 0;
			this.isViewByRelativeCheckBox.Text = "Разрешение на просмотр истории болезни родственниками пациента";
			this.isViewByRelativeCheckBox.UseVisualStyleBackColor = true;
			this.isViewByRelativeCheckBox.Click += new System.EventHandler(this.isViewByRelativeCheckBox_Click);
			// 
			// PermissionMovementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TimeEndTextBox);
			this.Controls.Add(this.TimeBeginTextBox);
			this.Controls.Add(this.IsVisitPermissionLabel);
			this.Controls.Add(this.isViewByRelativeCheckBox);
			this.Controls.Add(this.IsVisitPermissionDbcCheckBox);
			this.Controls.Add(this.VisitTimeBeginLabel);
			this.Controls.Add(this.VisitTimeEndLabel);
			this.Controls.Add(this.IsVisitinQuietTimeLabel);
			this.Controls.Add(this.IsVisitinQuietTimeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(468, 135);
			this.MinimumSize = new System.Drawing.Size(468, 135);
			this.Name = "PermissionMovementForm";
			this.Size = new System.Drawing.Size(468, 135);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion
    }
}
