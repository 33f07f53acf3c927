/*
 * Shows a multi-select, filterable list of AKUZ.CARD_NOTE records with up to four action buttons
 * whose labels and handlers depend on the folder mode. Each click first checks
 * EMDRClientModule.BackgroundCnActionStarted, then routes to one of four runners. Each runner asks
 * through ListCnMessageBoxForm whether to act on the selected rows or on the current filter,
 * confirms with OK/Cancel, and starts a background process asynchronously. A result process is
 * then run on success or on error. Commands, context and change tracking are forwarded to the
 * embedded standardListForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Interfaces;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Grid.Columns;
using PriteTra.UI.Interfaces;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Common;
using VCLib.WinForms.Controls.Grid;

namespace AKUZ.Client
{
	/// <summary>
	/// Acts as a change-notification tracker only by delegating to standardListForm, so the list
	/// refreshes through its own tracking logic.
	/// </summary>
	public class ListCardNotesForm : BaseForm, IObjectChangeNotificationTracker
	{
		/// <summary>
		/// Chooses which buttons are shown and what each one runs. Only the seven-argument
		/// constructor sets it; the other constructors leave it at ErrorFolder, the enum's default
		/// value.
		/// </summary>
		public enum ListCardNotesFormMode
		{
			ErrorFolder,
			PersonalFolder,
			MoFolder
		}

		/// <summary>
		/// In the shown code it only affects FormID; it defaults to remd when not set.
		/// </summary>
		public enum ListCardNotesFormType
		{
			remd,
			vimis
		}

		#region Fields

		/// <summary>
		/// Passed to the list parameters as their caption. The form's own Caption property returns
		/// formId instead.
		/// </summary>
		private string SlfpCaption;

		private string ListContext;

		#endregion

		#region Properties

		/// <summary>
		/// Serves as both the FormID suffix and the displayed Caption.
		/// </summary>
		private string formId;
		private ListCardNotesFormType type;
		private ListCardNotesFormMode mode;

		public override CommandCollection ContextCommands
		{
			get { return standardListForm.ContextCommands; }
		}

		public override object ExecCommand(Command command)
		{
			return standardListForm.ExecCommand(command);
		}

		/// <summary>
		/// Appends formId and the type name, so forms with the same formId but different types get
		/// distinct IDs, e.g. formId "A" with type vimis adds "Avimis".
		/// </summary>
		public override string FormID
		{
			get
			{
				return base.FormID + formId + type.ToString();
			}
		}

		public override string Caption
		{
			get
			{
				return formId;
			}
		}

		#endregion

		#region Constructors

		public ListCardNotesForm() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent must run first because it creates standardListForm, which the rest
		/// of this constructor configures. Initialize is called last, after every parameter and
		/// control property has been set.
		/// </summary>
		public ListCardNotesForm(string caption, string context, PriteTra.Expression.Lexem hiddenFilter, PriteTra.Expression.Lexem preferedFilter, string formId) : base()
		{
			this.formId = formId;
			SlfpCaption = caption;
			ListContext = context;

			#region Инициализация формы

			InitializeComponent();

			#region Параметры StandardListForm

			StandardListFormParameters p = new StandardListFormParameters();

			//Специальные параметры

			p.Caption = SlfpCaption;
			// The chained assignment stores the context both on this form and in the list
			// parameters.
			p.Context = Context = context;

			p.Entity = "AKUZ.CARD_NOTE";

			p.MultiSelect = true;
			p.ShowFilterBar = true;

			//Фильтры
			p.HiddenFilterLexem = hiddenFilter;
			p.PreferedFilterLexem = preferedFilter;

			//Кнопки панели инструментов
			p.HasButtonExport = true;
			p.HasButtonReport = true;

			// Параметры контрола
			this.standardListForm.Context = p.Context;
			this.standardListForm.Filterable = true;
			standardListForm.StatusPanelVisible = true;
			this.standardListForm.Initialize(p, true);
			#endregion
			#endregion
		}

		/// <summary>
		/// Chains to the constructor above, so the list and the buttons already exist before their
		/// texts and visibility are set here. The button labels set in each case must stay in step
		/// with the switch statements in the click handlers.
		/// </summary>
		public ListCardNotesForm(string caption, string context, PriteTra.Expression.Lexem hiddenFilter, PriteTra.Expression.Lexem preferedFilter, string formId, ListCardNotesFormMode mode, ListCardNotesFormType type) : this(caption, context, hiddenFilter, preferedFilter, formId)
		{
			this.mode = mode;
			this.type = type;
			switch (mode)
			{
				case ListCardNotesFormMode.ErrorFolder:
					ButtonAction1.Text = "Удалить личные подписи";
					ButtonAction1.Visible = true;
					ButtonAction2.Text = "Удалить подписи МО";
					ButtonAction2.Visible = true;
					ButtonAction3.Text = "Переотправить";
					ButtonAction3.Visible = true;
					// The regenerate button is shown only when the administration module is
					// loaded; otherwise it is hidden explicitly.
					if (AdministrationClientModule.IsLoaded())
					{
						ButtonAction4.Text = "Перегенерировать";
						ButtonAction4.Visible = true;
					}
					else
					{
						ButtonAction4.Visible = false;
					}
					break;
				case ListCardNotesFormMode.PersonalFolder:
					ButtonAction1.Text = "Подписать личной подписью";
					ButtonAction1.Visible = true;
					ButtonAction2.Text = "Удалить личные подписи";
					ButtonAction2.Visible = true;
					if (AdministrationClientModule.IsLoaded())
					{
						ButtonAction3.Text = "Перегенерировать";
						ButtonAction3.Visible = true;
					}
					else
					{
						ButtonAction3.Visible = false;
					}
					ButtonAction4.Visible = false;
					break;
				case ListCardNotesFormMode.MoFolder:
					ButtonAction1.Text = "Подписать подписью МО";
					ButtonAction1.Visible = true;
					ButtonAction2.Text = "Удалить подписи МО";
					ButtonAction2.Visible = true;
					if (AdministrationClientModule.IsLoaded())
					{
						ButtonAction3.Text = "Перегенерировать";
						ButtonAction3.Visible = true;
					}
					else
					{
						ButtonAction3.Visible = false;
					}
					ButtonAction4.Visible = false;
					break;
			}
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Обработчик события (открытие карточки)
		/// </summary>
		private void standardListForm_ItemActivated(object sender, EventArgs e)
		{
			// Opens only the first selected object, cast to CARD_NOTE, in the list's context.
			OpenFormProcess.Run(standardListForm.GetSelectedObjects(true)[0] as CARD_NOTE, true, standardListForm.Context);
		}

		public List<string> GetEntitiesToTrack()
		{
			return standardListForm.GetEntitiesToTrack();
		}

		public void TrackChanges(KernelProcess changedObjects)
		{
			standardListForm.TrackChanges(changedObjects);
		}

		#endregion

		/// <summary>
		/// A single static flag allows one background card-note operation at a time; while it is
		/// set, every button shows a message instead. ErrorFolder removes personal signatures; the
		/// other modes sign, personally or with the MO signature.
		/// </summary>
		private void ButtonAction1_Click(object sender, EventArgs e)
		{
			if (!EMDRClientModule.BackgroundCnActionStarted)
			{
				switch (mode)
				{
					case ListCardNotesFormMode.ErrorFolder:
						unsignProcessRun(true);
						break;
					case ListCardNotesFormMode.PersonalFolder:
						signProcessRun(true);
						break;
					case ListCardNotesFormMode.MoFolder:
						signProcessRun(false);
						break;
				}
			}
			else
			{
				MessageBox.Show("Невозможно запустить операцию. На данный момент уже выполняется операция над документами. По завершении Вы будете уведомлены.");
			}
		}

		/// <summary>
		/// Removes personal signatures only in PersonalFolder; ErrorFolder and MoFolder both remove
		/// MO signatures, matching the labels set in the constructor.
		/// </summary>
		private void ButtonAction2_Click(object sender, EventArgs e)
		{
			if (!EMDRClientModule.BackgroundCnActionStarted)
			{
				switch (mode)
				{
					case ListCardNotesFormMode.ErrorFolder:
						unsignProcessRun(false);
						break;
					case ListCardNotesFormMode.PersonalFolder:
						unsignProcessRun(true);
						break;
					case ListCardNotesFormMode.MoFolder:
						unsignProcessRun(false);
						break;
				}
			}
			else
			{
				MessageBox.Show("Невозможно запустить операцию. На данный момент уже выполняется операция над документами. По завершении Вы будете уведомлены.");
			}
		}

		/// <summary>
		/// Resends in ErrorFolder; in the other two modes this button is the regenerate button.
		/// </summary>
		private void ButtonAction3_Click(object sender, EventArgs e)
		{
			if (!EMDRClientModule.BackgroundCnActionStarted)
			{
				switch (mode)
				{
					case ListCardNotesFormMode.ErrorFolder:
						resendProcessRun();
						break;
					case ListCardNotesFormMode.PersonalFolder:
						degenerateProcessRun();
						break;
					case ListCardNotesFormMode.MoFolder:
						degenerateProcessRun();
						break;
				}
			}
			else
			{
				MessageBox.Show("Невозможно запустить операцию. На данный момент уже выполняется операция над документами. По завершении Вы будете уведомлены.");
			}
		}

		/// <summary>
		/// Does not depend on the mode; the constructor makes this button visible only in
		/// ErrorFolder with the administration module loaded.
		/// </summary>
		private void ButtonAction4_Click(object sender, EventArgs e)
		{
			if (!EMDRClientModule.BackgroundCnActionStarted)
			{
				degenerateProcessRun();
			}
			else
			{
				MessageBox.Show("Невозможно запустить операцию. На данный момент уже выполняется операция над документами. По завершении Вы будете уведомлены.");
			}
		}

		/// <summary>
		/// Returns null when nothing is selected or when the user does not choose "selected" in the
		/// dialog; callers treat null as "use the current filter". Otherwise the list holds the
		/// MedicalRecordID of each selected card note, not the card note's own ID.
		/// </summary>
		private List<Guid> getSelection()
		{
			List<Guid> ret = null;
			if (standardListForm.SelectedItemsCount > 0)
			{
				using (ListCnMessageBoxForm f = new ListCnMessageBoxForm())
				{
					f.ShowDialog();
					if (f.ForSelected)
					{
						QueryResult objects = standardListForm.GetSelectedObjects(true);
						ret = new List<Guid>(standardListForm.SelectedItemsCount);
						foreach (CARD_NOTE cn in objects)
						{
							ret.Add(cn.MedicalRecordID.Value);
						}
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// The flag maps to the integer kind passed to the process: true gives 0 (personal) and
		/// false gives 1 (MO).
		/// </summary>
		private void signProcessRun(bool personalSign)
		{
			List<Guid> selection = getSelection();

			string msg;
			// The single-document message appears only for exactly one selected row. Three rows,
			// or a null selection meaning the whole filter, get the mass message.
			if (selection != null && selection.Count == 1)
			{
				msg = "Подписание документа запущено. Нажмите Отмена, чтобы остановить действие";
			}
			else
			{
				msg = "Массовое подписание документов запущено. Нажмите Отмена, чтобы остановить действие";
			}

			// Cancel returns before any process is created, so nothing has started at that point.
			if (MessageBox.Show(msg, "Запуск действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}

			Process eProcess;
			ResultFunction onSuccessAction;
			ExceptionFunction onErrorAction;

			// A non-null selection uses the ID-list overload; null falls back to the list's
			// current filter.
			if (selection != null)
				eProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundProcess(selection, (personalSign ? 0 : 1));
			else
			{
				eProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundProcess(standardListForm.GetCurrentFilter(), (personalSign ? 0 : 1));
			}

			// The indication mode must be set before RunAsync, so the waiting text appears while
			// the documents are prepared.
			eProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

			// On success, the output is looked up by the finished process and passed to a result
			// process, which runs synchronously inside the callback. On error, the exception is
			// passed to the same kind of result process.
			onSuccessAction = (pr, po) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundResultProcess(po[(Process)pr]);
				rprocess.Run();
			};
			onErrorAction = (er) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundResultProcess(er);
				rprocess.Run();
			};
			eProcess.RunAsync(null, onSuccessAction, onErrorAction, null);
		}

		private void unsignProcessRun(bool personalSign)
		{
			List<Guid> selection = getSelection();

			string msg;
			if (selection != null && selection.Count == 1)
			{
				msg = "Удаление подписей документа запущено. Нажмите Отмена, чтобы остановить действие";
			}
			else
			{
				msg = "Массовое удаление подписей документов запущено. Нажмите Отмена, чтобы остановить действие";
			}

			if (MessageBox.Show(msg, "Запуск действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}

			Process eProcess;
			ResultFunction onSuccessAction;
			ExceptionFunction onErrorAction;

			// The two overloads take their arguments in opposite order: the kind comes first with
			// an ID list but second with a filter.
			if (selection != null)
				eProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundProcess((personalSign ? 0 : 1), selection);
			else
				eProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundProcess(standardListForm.GetCurrentFilter(), (personalSign ? 0 : 1));

			eProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

			onSuccessAction = (pr, po) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundResultProcess(po[(Process)pr]);
				rprocess.Run();
			};
			onErrorAction = (er) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundResultProcess(er);
				rprocess.Run();
			};
			eProcess.RunAsync(null, onSuccessAction, onErrorAction, null);
		}

		/// <summary>
		/// Follows the same selection, confirmation and async pattern as signProcessRun, without a
		/// signature kind.
		/// </summary>
		private void degenerateProcessRun()
		{
			List<Guid> selection = getSelection();

			string msg;
			if (selection != null && selection.Count == 1)
			{
				msg = "Перегенерация документа запущена. Нажмите Отмена, чтобы остановить действие";
			}
			else
			{
				msg = "Массовая перегенерация документов запущена. Нажмите Отмена, чтобы остановить действие";
			}

			if (MessageBox.Show(msg, "Запуск действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}

			Process eProcess;
			ResultFunction onSuccessAction;
			ExceptionFunction onErrorAction;

			if (selection != null)
				eProcess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundProcessName(selection);
			else
				eProcess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundProcessName(standardListForm.GetCurrentFilter());

			eProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

			onSuccessAction = (pr, po) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundResultProcessName(po[(Process)pr]);
				rprocess.Run();
			};
			onErrorAction = (er) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundResultProcessName(er);
				rprocess.Run();
			};
			eProcess.RunAsync(null, onSuccessAction, onErrorAction, null);
		}

		/// <summary>
		/// Same pattern again, using the resend process and its result process.
		/// </summary>
		private void resendProcessRun()
		{
			List<Guid> selection = getSelection();

			string msg;
			if (selection != null && selection.Count == 1)
			{
				msg = "Переотправка документа запущена. Нажмите Отмена, чтобы остановить действие";
			}
			else
			{
				msg = "Массовая переотправка документов запущена. Нажмите Отмена, чтобы остановить действие";
			}

			if (MessageBox.Show(msg, "Запуск действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}

			Process eProcess;
			ResultFunction onSuccessAction;
			ExceptionFunction onErrorAction;

			if (selection != null)
				eProcess = EMDRIntegrationProcess.CreateResendDocumentBackgroundProcessName(selection);
			else
				eProcess = EMDRIntegrationProcess.CreateResendDocumentBackgroundProcessName(standardListForm.GetCurrentFilter());

			eProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

			onSuccessAction = (pr, po) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateResendDocumentBackgroundResultProcessName(po[(Process)pr]);
				rprocess.Run();
			};
			onErrorAction = (er) =>
			{
				Process rprocess = EMDRIntegrationProcess.CreateResendDocumentBackgroundResultProcessName(er);
				rprocess.Run();
			};
			eProcess.RunAsync(null, onSuccessAction, onErrorAction, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the list docked inside panel1 at y=35, with the four buttons in a row above it at
		/// y=7. The handlers are wired here, and the placeholder button texts are replaced by the
		/// mode constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.standardListForm = new PriteTra.UI.StandardListForm();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ButtonAction1 = new PriteTra.UI.GlassButton();
			this.ButtonAction2 = new PriteTra.UI.GlassButton();
			this.ButtonAction3 = new PriteTra.UI.GlassButton();
			this.ButtonAction4 = new PriteTra.UI.GlassButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// standardListForm
			// 
			this.standardListForm.AutoRefreshAllowed = true;
			this.standardListForm.AutoScroll = true;
			this.standardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
			this.standardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.standardListForm.ForceReadOnly = false;
			this.standardListForm.HideSelection = false;
			this.standardListForm.Location = new System.Drawing.Point(0, 0);
			this.standardListForm.Name = "standardListForm";
			this.standardListForm.ProcessIndicatorVisible = false;
			this.standardListForm.Size = new System.Drawing.Size(874, 436);
			this.standardListForm.TabIndex = 0;
			this.standardListForm.ItemActivated += new System.EventHandler(this.standardListForm_ItemActivated);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.standardListForm);
			this.panel1.Location = new System.Drawing.Point(3, 35);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(874, 436);
			this.panel1.TabIndex = 3;
			// 
			// ButtonAction1
			// 
			this.ButtonAction1.AlternativeFocusBorderColor = System.Drawing.Color.White;
			this.ButtonAction1.BackColor = System.Drawing.Color.White;
			this.ButtonAction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ButtonAction1.ForeColor = System.Drawing.Color.Black;
			this.ButtonAction1.Location = new System.Drawing.Point(22, 7);
			this.ButtonAction1.Name = "ButtonAction1";
			this.ButtonAction1.Size = new System.Drawing.Size(206, 22);
			this.ButtonAction1.TabIndex = 19;
			this.ButtonAction1.Text = "ButtonAction1";
			this.ButtonAction1.Click += new System.EventHandler(this.ButtonAction1_Click);
			// 
			// ButtonAction2
			// 
			this.ButtonAction2.AlternativeFocusBorderColor = System.Drawing.Color.White;
			this.ButtonAction2.BackColor = System.Drawing.Color.White;
			this.ButtonAction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ButtonAction2.ForeColor = System.Drawing.Color.Black;
			this.ButtonAction2.Location = new System.Drawing.Point(234, 7);
			this.ButtonAction2.Name = "ButtonAction2";
			this.ButtonAction2.Size = new System.Drawing.Size(209, 22);
			this.ButtonAction2.TabIndex = 20;
			this.ButtonAction2.Text = "ButtonAction2";
			this.ButtonAction2.Click += new System.EventHandler(this.ButtonAction2_Click);
			// 
			// ButtonAction3
			// 
			this.ButtonAction3.AlternativeFocusBorderColor = System.Drawing.Color.White;
			this.ButtonAction3.BackColor = System.Drawing.Color.White;
			this.ButtonAction3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ButtonAction3.ForeColor = System.Drawing.Color.Black;
			this.ButtonAction3.Location = new System.Drawing.Point(449, 7);
			this.ButtonAction3.Name = "ButtonAction3";
			this.ButtonAction3.Size = new System.Drawing.Size(206, 22);
			this.ButtonAction3.TabIndex = 21;
			this.ButtonAction3.Text = "ButtonAction3";
			this.ButtonAction3.Click += new System.EventHandler(this.ButtonAction3_Click);
			// 
			// ButtonAction4
			// 
			this.ButtonAction4.AlternativeFocusBorderColor = System.Drawing.Color.White;
			this.ButtonAction4.BackColor = System.Drawing.Color.White;
			this.ButtonAction4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ButtonAction4.ForeColor = System.Drawing.Color.Black;
			this.ButtonAction4.Location = new System.Drawing.Point(661, 7);
			this.ButtonAction4.Name = "ButtonAction4";
			this.ButtonAction4.Size = new System.Drawing.Size(212, 22);
			this.ButtonAction4.TabIndex = 22;
			this.ButtonAction4.Text = "ButtonAction4";
			this.ButtonAction4.Click += new System.EventHandler(this.ButtonAction4_Click);
			// 
			// ListCardNotesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ButtonAction4);
			this.Controls.Add(this.ButtonAction3);
			this.Controls.Add(this.ButtonAction2);
			this.Controls.Add(this.ButtonAction1);
			this.Controls.Add(this.panel1);
			this.Name = "ListCardNotesForm";
			this.Size = new System.Drawing.Size(881, 475);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region Controls

		#region Components

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region StandardListForm

		/// <summary>
		/// Owns the grid, the filter, selection and commands; most of this form's public members
		/// delegate to it.
		/// </summary>
		private PriteTra.UI.StandardListForm standardListForm;

		#endregion

		#region Panel1
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Their text and visibility are set per mode in the constructor; clicks are routed by the
		/// mode switch in each handler.
		/// </summary>
		private GlassButton ButtonAction1;
		private GlassButton ButtonAction2;
		private GlassButton ButtonAction3;
		private GlassButton ButtonAction4;

		#endregion

		#endregion
	}
}
