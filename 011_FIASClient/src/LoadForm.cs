/*
 * Shows the GAR version list embedded in a tool strip window for choosing the update source and
 * triggering a version update. OnLoad adds a checkbox to the tool strip and builds the filter for
 * the embedded StandardListForm. It then initializes that list, and Closing detaches the handlers
 * OnLoad attached. The checkbox and the folder text box write straight into static fields of
 * AdministratorClientModule, so that state is shared with the rest of the client. Change tracking
 * is delegated to the embedded list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FIAS.Entities;
using PriteTra.Client;
using PriteTra.Expression;
using VCLib.Client.UserInterface;
using VCLib.Common;
using VCLib.Client;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using PriteTra.UI;
using PriteTra.UI.Interfaces;
using PriteTra.Common.UI;

namespace FIAS.Client
{
	public partial class LoadForm : BaseForm, IObjectChangeNotificationTracker
	{
		/// <summary>
		/// Created in OnLoad and used again in Closing, so Closing relies on OnLoad having run
		/// first.
		/// </summary>
		private CheckBox cb;

		#region Инициализация, отрисовка

		/// <summary>
		/// This constructor is the one that the command handler's Activator call reaches through
		/// LoadForm(string, bool), whose arguments are ignored.
		/// </summary>
		public LoadForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The window that the list handler opens for the versions' list (TreeListControls).
		/// </summary>
		public LoadForm(string entity, bool forceModal) : this()
		{
		}

		public override string Caption
		{
			get { return "Загрузка ГАР ФИАС"; }
		}

		protected override void OnLoad(EventArgs e)
		{		
			// Инициализация полей с адресом процедуры обновления ГАР ФИАС
			toolStripFolderTextBox.Text = string.Empty;
			cb = new CheckBox();
			cb.Text = "Серверная папка";
			// The handler is attached before Checked is set. Because a new CheckBox starts
			// unchecked, setting it to true raises CheckedChanged and sets
			// AdministratorClientModule.isServer to true at load.
			cb.CheckedChanged += new EventHandler(FolderCheckBox_CheckedChanged);
			cb.Checked = true;
			ToolStripControlHost toolControlHost = new ToolStripControlHost(cb);
			// Designer items are [update, separator, folder button, folder text]. These inserts
			// give [update, separator, checkbox, new separator, folder button, folder text].
			toolStrip1.Items.Insert(2, toolControlHost);
			toolStrip1.Items.Insert(3, new ToolStripSeparator());
			toolStripUpdateButton.Paint += ButtonPaint;

			//------------------------------------------
			//Фильтр для отбора кодов, которые есть на uploads
			//у которых есть версии со статусом загружена на сервер
			CriterionExists filterLexem1 =
					new CriterionExists()
					{
						EntityName = "FIAS.GAR_VERSION",
						Condition = new Criterion(new Path(GAR_VERSION.sichGarStatus),
												  new ChoiceOperand(0, "FIAS.GAR_VERSION", "GarStatus"))
					};

			// Takes the upload date of the first GAR_VERSION row with GarStatus choice 0, in
			// upload-date order.
			QueryValue maxuploaddateFilter =
				new QueryValue()
				{
					Top = 1,
					EntityName = "FIAS.GAR_VERSION",
					Value = new Path(GAR_VERSION.siaUpLoadDate)
				};
			maxuploaddateFilter.AddLexemToOrderBy(new Path(GAR_VERSION.siaUpLoadDate), true);
			maxuploaddateFilter.Condition = new Criterion(new Path(GAR_VERSION.sichGarStatus),
														  new ChoiceOperand(0, "FIAS.GAR_VERSION", "GarStatus"));

			// When any row with that status exists, the comparison value is that query's date;
			// otherwise a constant date is used.
			Case opCase = new Case().If(filterLexem1,maxuploaddateFilter).Else(new ConstOperand(new DateTime(2000,01,01)));

			// The list shows only versions whose upload date differs from the value chosen by the
			// Case.
			ICriterion filterLexem = new Criterion(new Path(GAR_VERSION.siaUpLoadDate), opCase , CriterionOperator.NotEqual);

			StandardListFormParameters parameters = new StandardListFormParameters();

			parameters = new StandardListFormParameters();
			parameters.Entity = "FIAS.GAR_VERSION";
			parameters.PreferedFilterLexem = filterLexem;
			parameters.MultiSelect = false;
			parameters.Context = "gar_fias";//Загрузка атрибутов для контекста

			// Runs on every load, so the list parameters are rebuilt each time the window loads.
			this.standardListForm1.Initialize(parameters, true);
		}

		public override void Closing(bool discardData)
		{
			// Handlers are detached after the base closing logic, which keeps the button and
			// checkbox from calling back into this form.
			base.Closing(discardData);

			// Отключение обработчиков событий
			toolStripUpdateButton.Paint -= ButtonPaint;
			cb.CheckedChanged -= FolderCheckBox_CheckedChanged;
		}

		private void ButtonPaint(object sender, PaintEventArgs e)
		{
			ToolStripButton button = (ToolStripButton)sender;
			Rectangle rect = new Rectangle(0, 0, button.Width, button.Height);
			// Draws a solid black one-pixel border over the whole update button on each paint.
			ControlPaint.DrawBorder(e.Graphics, rect, Color.Black, ButtonBorderStyle.Solid);
		}
		#endregion

		public List<string> GetEntitiesToTrack()
		{
			// Both tracking members forward to the embedded list, so object change notifications
			// reach the list that shows the data.
			return standardListForm1.GetEntitiesToTrack();
		}

		public void TrackChanges(KernelProcess changedObjects)
		{
			standardListForm1.TrackChanges(changedObjects);
		}

		#region Обработчики событий

		/// <summary>
		/// Назначает источник даннных из сетевой или серверной папки
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FolderCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			AdministratorClientModule.isServer = ((CheckBox)sender).Checked;
		}

		private void toolStripFolderButton_Click(object sender, EventArgs e)
		{
			using (var result = new FolderBrowserDialog())
			{
				if (result.ShowDialog() == DialogResult.OK)
				{
					// Assigning Text raises TextChanged, which copies the chosen path into
					// AdministratorClientModule.UnpackFolder.
					toolStripFolderTextBox.Text = result.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Обновление переменной со значением папки обновления на серверной машине внутри приложения клиента
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripFolderTextBox_TextChanged(object sender, EventArgs e)
		{
			AdministratorClientModule.UnpackFolder = toolStripFolderTextBox.Text;
		}

		private void toolStripUpdateButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Будут загружены недостающие версии ГАР ФИАС", "Обновление версий ГАР ФИАС",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Runs only after the user answers Yes. The list is refreshed once Run returns.
				Process pr = new Process("FiasVersionsUpdate", null);
				pr.Run();

				standardListForm1.Refresh();
				
			}
		}
		#endregion
	}
}
