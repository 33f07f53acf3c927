/*
 * Edits one standard appointment (treatment template) record in a WinForms data form: it shows the
 * record's creator, division, dates, name, description and an ambulance flag, plus three lists of
 * linked diagnoses, components and diets. CustomInitControls binds every control to an attribute
 * path on the record. The three lists all read the same StandartLinks collection, and each list is
 * filtered by link type. RefreshData fills defaults for new records and handles the read-only
 * context. Each list's context menu adds a link by cloning the record, attaching the new link to
 * the clone and merging the clone back into the record, or removes the selected link directly.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes.Common.UI;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Connection;
using AKUZ.Entities;
using AKUZ.Client.DataForms.Doctor.Appointments;
using AKUZ.Client.Common;
using PriteTra.Common;
using PriteTra.Processes.UI.Client;

#endregion

namespace AKUZ.Client
{
	public class StandartAppointmentDictionaryForm : AKUZDataForm
	{

		#region Private Fields

		/// <summary>
		/// Container that owns the three context menus; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox DateAddDateBox;
		private PriteTra.UI.VCLibLinkBox PostAddLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox AppointmentNameTextBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox DescrTextBox;
		private PriteTra.UI.DbcCheckBox AmbulanceAppointment;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibListView DiagnosisListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// Menu for the component list; ComponentEditor_ItemClicked checks which item was clicked
		/// to choose between add and delete.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip ComponentEditor;
		private System.Windows.Forms.ToolStripMenuItem AddProcedureMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibListView ComponentListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.VCLibDateBox DateExcludeDateBox;
		private System.Windows.Forms.Label DateExclude;
		private PriteTra.UI.VCLibLinkBox ExcludePostLinkBox;
		private System.Windows.Forms.Label label14;
		private VCLibListView DietListView;
		private ColumnHeader columnHeader4;
		private ContextMenuStrip DiagnosisMenuStrip;
		private ToolStripMenuItem DiagToolStripMenuItem;
		private ToolStripMenuItem RemovediagToolStripMenuItem;
		private ContextMenuStrip DietMenuStrip;
		private ToolStripMenuItem DietAddToolStripMenuItem;
		private ToolStripMenuItem DietDeleteToolStripMenuItem;
		private ColumnHeader columnHeader5;

		#endregion Private Fields


		/// <summary>
		/// Class constructor
		/// </summary>
		public StandartAppointmentDictionaryForm()
		{
			// Only creates and lays out the controls; data binding is done in CustomInitControls,
			// not in the constructor.
			InitializeComponent();
		}


		#region Private Properties

		/// <summary>
		/// Получить ссылку на стандартное назначение
		/// </summary>
		private STANDART_APPOINTMENT_DICTIONARY StandartAppointmentDictionary
		{
			get
			{
				// Every handler and RefreshData reach the record through this cast, which throws
				// InvalidCastException if the object at the form's path is of another type.
				return (STANDART_APPOINTMENT_DICTIONARY)DataObjectAtPath;
			}
		}


		#endregion Private Properties


		#region Overriden Methods

		/// <summary>
		/// Выполняет действия по инициализации контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region Связывание UI-контролов с бизнес-объектами

			// Each list gets its own menu, so the three ItemClicked handlers never see each
			// other's items.
			ComponentListView.ContextMenuStrip = this.ComponentEditor;
			DiagnosisListView.ContextMenuStrip = this.DiagnosisMenuStrip;
			DietListView.ContextMenuStrip = this.DietMenuStrip;

			PostAddLinkBox.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.sipPostAdd));
			this.Connect(PostAddLinkBox);

			DateAddDateBox.SetDataPath(new PriteTra.Expression.Path(STANDART_APPOINTMENT_DICTIONARY.siaDateAdd));
			// Overrides the designer's true value for this box; the exclusion date box below gets
			// the same override.
			DateAddDateBox.EditTextInShortDateFromat = false;
			this.Connect(DateAddDateBox);

			DivisionLinkBox.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.sipDivision));
			this.Connect(DivisionLinkBox);

			AppointmentNameTextBox.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.siaAppointmentName));
			this.Connect(AppointmentNameTextBox);

			DescrTextBox.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.siaDescription));
			this.Connect(DescrTextBox);

			AmbulanceAppointment.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.siaAmbulanceAppointment));
			this.Connect(AmbulanceAppointment);

			ExcludePostLinkBox.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.sipPostExclude));
			this.Connect(ExcludePostLinkBox);

			DateExcludeDateBox.SetDataPath(new PriteTra.Expression.Path(STANDART_APPOINTMENT_DICTIONARY.siaDateExclude));
			DateExcludeDateBox.EditTextInShortDateFromat = false;
			this.Connect(DateExcludeDateBox);

			// The diagnosis, component and diet lists all bind to sicStandartLinks. Each
			// ViewFilter keeps only links whose object type ID equals one type name, so the three
			// kinds of link are stored together but shown apart. These two paths fill the code and
			// diagnosis columns, in the order of columnHeader2 and columnHeader1.
			DiagnosisListView.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks));
			Criteria filterCri = new Criteria();
			filterCri.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.STANDART_LINK_MKB"), CriterionOperator.Equal));
			DiagnosisListView.ViewFilter = filterCri;
			PathsList paths = new PathsList();
			// StepAs treats the link as the named type, so attributes declared only on
			// STANDART_LINK_MKB resolve.
			paths.Add(new Path(new StepAs("AKUZ.STANDART_LINK_MKB"), STANDART_LINK_MKB.siaMkbCode));
			paths.Add(new Path(new StepAs("AKUZ.STANDART_LINK_MKB"), STANDART_LINK_MKB.siaDiagnosis));
			DiagnosisListView.Attributes = paths;
			this.Connect( DiagnosisListView );

			ComponentListView.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks));
			filterCri = new Criteria();
			filterCri.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.STANDART_LINK_COMPONENT"), CriterionOperator.Equal));
			ComponentListView.ViewFilter = filterCri;
			paths = new PathsList();
			// A single column, reached through the link's appointment dictionary to its name.
			paths.Add(new Path(new StepAs("AKUZ.STANDART_LINK_COMPONENT"), STANDART_LINK_COMPONENT.sipAppointmentDictionary, APPOINTMENT_DICTIONARY.siaAppointmentName));
			ComponentListView.Attributes = paths;
			this.Connect(ComponentListView);

			DietListView.SetDataPath(new Path(STANDART_APPOINTMENT_DICTIONARY.sicStandartLinks));
			filterCri = new Criteria();
			filterCri.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.STANDART_LINK_DIET"), CriterionOperator.Equal));
			DietListView.ViewFilter = filterCri;
			paths = new PathsList();
			// Two columns, diet name and day number, matching columnHeader4 and columnHeader5.
			paths.Add(new Path(new StepAs("AKUZ.STANDART_LINK_DIET"), STANDART_LINK_DIET.sipAppointmentDietDictionary, APPOINTMENT_DIET_DICTIONARY.siaName));
			paths.Add(new Path(new StepAs("AKUZ.STANDART_LINK_DIET"), STANDART_LINK_DIET.siaDayNumber));
			DietListView.Attributes = paths;
			this.Connect(DietListView);

			#endregion Связывание UI-контролов с бизнес-объектами
		}


		/// <summary>
		/// Обновляет отображения данных формы
		/// </summary>
		public override void RefreshData()
		{
			// Заполним начальные значения для новых объектов
			if (StandartAppointmentDictionary.PostAdd == null)
			{
				// Defaults apply only where a value is still null, so an existing record keeps its
				// saved creator. Every menu action ends in RefreshData, so this check runs again
				// after each one.
				StandartAppointmentDictionary.PostAdd = LocalConfiguration.CurrentPost;
			}

			if (StandartAppointmentDictionary.Division == null)
			{
				// Taken from the current post, not from PostAdd, so a record with its own PostAdd
				// but a null Division still gets the current user's division.
				StandartAppointmentDictionary.Division = LocalConfiguration.CurrentPost.Division;
			}

			if (StandartAppointmentDictionary.DateAdd.IsNull)
			{
				// DateAdd is a nullable wrapper; it is set to local time only while IsNull holds.
				StandartAppointmentDictionary.DateAdd.Value = DateTime.Now;
			}

			// Если это просмотр - сделаем форму только для просмотра
			if (this.Context == "ReadOnly")
			{
				// Nothing in this method sets ForceReadOnly back to false.
				ForceReadOnly = true;
			}

			// Обновим отражение данных на форме
			base.RefreshData();
		}

		#endregion Overriden Methods

		/// <summary>
		/// The menu is closed before any message box or modal list opens.
		/// </summary>
		private void ComponentEditor_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			ComponentEditor.Close();

			if (e.ClickedItem==this.DeleteMenuItem)
			{
				// Both a selected row and a Yes answer are needed. The link object is removed from
				// the record's collection directly, with no clone.
				if (ComponentListView.SelectedObject!=null && MessageBox.Show(this,"Вы действительно хотите удалить этот компонент?","Удаление",MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					StandartAppointmentDictionary.StandartLinks.Remove(ComponentListView.SelectedObject);
				}
			}

			// This is a separate if, not else-if; a click matches at most one item, so only one
			// branch runs.
			if (e.ClickedItem==this.AddProcedureMenuItem)

			{
				// An empty Criteria adds no hidden filter. The list allows a single choice and
				// does not save its state.
				StandardListFormParameters listParametrs = new StandardListFormParameters();
				((EntityContextProcessObject)listParametrs).Entity = "AKUZ.APPOINTMENT_DICTIONARY";
				((EntityContextProcessObject)listParametrs).Context = null;
				Criteria filterCri = new Criteria();
				listParametrs.HiddenFilterLexem = filterCri;
				listParametrs.MultiSelect = false;
				listParametrs.SaveListState = false;

				// A null result, for example when the list is cancelled, skips all changes below.
				APPOINTMENT_DICTIONARY appointment = (APPOINTMENT_DICTIONARY)OpenListProcess.OpenListModal(listParametrs);

				if (appointment != null)
				{
					// Клонируем стандартное назначение 
					STANDART_APPOINTMENT_DICTIONARY newStandArtAppointment = (STANDART_APPOINTMENT_DICTIONARY)StandartAppointmentDictionary.Clone();

					// Привяжем стандартное назначение
					STANDART_LINK_COMPONENT standartLinkAppointment = (STANDART_LINK_COMPONENT)BaseObject.GetInstance("AKUZ.STANDART_LINK_COMPONENT", true);

					// The new link points at the clone, not at the live record. It is added to the
					// clone's StandartLinks, and MergeFrom with Overwrite then copies the clone,
					// new link included, back into the record the form shows.
					standartLinkAppointment.StandartAppointmentDictionary = newStandArtAppointment;

					standartLinkAppointment.AppointmentDictionary = appointment;

					// Доабвим процедуру в назначение
					newStandArtAppointment.StandartLinks.Add(standartLinkAppointment);

					// Обновим назначение 
					StandartAppointmentDictionary.MergeFrom(newStandArtAppointment, MergeOverwriteMode.Overwrite);
				}
			}

			// Runs after every click, even after a cancel or a No answer, so the lists reload and
			// the RefreshData defaults are applied again.
			NeedMoreData();
			RefreshData();
		}

		/// <summary>
		/// Same delete and clone-and-merge pattern, but the new diagnosis link is filled in its own
		/// form before the merge.
		/// </summary>
		private void DiagnosisMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			DiagnosisMenuStrip.Close();

			if (e.ClickedItem == this.RemovediagToolStripMenuItem)
			{
				if (DiagnosisListView.SelectedObject != null && MessageBox.Show(this, "Вы действительно хотите удалить этот диагноз?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					StandartAppointmentDictionary.StandartLinks.Remove(DiagnosisListView.SelectedObject);
				}
			}

			if (e.ClickedItem == this.DiagToolStripMenuItem)
			{
				// Клонируем стандартное назначение 
				STANDART_APPOINTMENT_DICTIONARY newStandArtAppointment = (STANDART_APPOINTMENT_DICTIONARY)StandartAppointmentDictionary.Clone();

				// Привяжем стандартное назначение 
				STANDART_LINK_MKB mkbDiagnosisLink = (STANDART_LINK_MKB)BaseObject.GetInstance("AKUZ.STANDART_LINK_MKB", true);
				// The parent is set before the edit form opens, so the form receives a link
				// already tied to the cloned record.
				mkbDiagnosisLink.StandartAppointmentDictionary = newStandArtAppointment;

				// The 'as' cast gives null if the form returns nothing or another type; then the
				// merge is skipped.
				mkbDiagnosisLink = OpenFormProcess.Run(mkbDiagnosisLink, true, null, this) as STANDART_LINK_MKB;

				if (mkbDiagnosisLink != null)
				{ 
					// Доабвим процедуру в назначение
					newStandArtAppointment.StandartLinks.Add(mkbDiagnosisLink);

					// Обновим назначение 
					StandartAppointmentDictionary.MergeFrom(newStandArtAppointment, MergeOverwriteMode.Overwrite);
				}
			}

			NeedMoreData();
			RefreshData();
		}

		/// <summary>
		/// Unlike the two handlers above, this one uses else-if and calls SetDirty after both
		/// removing and adding.
		/// </summary>
		private void DietMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			DietMenuStrip.Close();

			if (e.ClickedItem == this.DietDeleteToolStripMenuItem)
			{
				if (DietListView.SelectedObject != null && MessageBox.Show(this, "Вы действительно хотите удалить диету?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					StandartAppointmentDictionary.StandartLinks.Remove(DietListView.SelectedObject);
					SetDirty();
				}
			}
			else if (e.ClickedItem == this.DietAddToolStripMenuItem)
			{
				// Parameters for choosing a single diet; FetchAttributes below limits the loaded
				// columns to name, description and classification name.
				StandardListFormParameters listParametrs = new StandardListFormParameters();
				((EntityContextProcessObject)listParametrs).Entity = "AKUZ.APPOINTMENT_DIET_DICTIONARY";
				((EntityContextProcessObject)listParametrs).Context = null;
				Criteria filterCri = new Criteria();
				listParametrs.HiddenFilterLexem = filterCri;
				listParametrs.MultiSelect = false;
				listParametrs.SaveListState = false;

				PathsCollection attrs = new PathsCollection();
				attrs.Add(new Path(APPOINTMENT_DIET_DICTIONARY.siaName));
				attrs.Add(new Path(APPOINTMENT_DIET_DICTIONARY.siaDescription));
				attrs.Add(new Path(APPOINTMENT_DIET_DICTIONARY.siaClassificationName));
				listParametrs.FetchAttributes = attrs;

				APPOINTMENT_DIET_DICTIONARY diet = (APPOINTMENT_DIET_DICTIONARY)OpenListProcess.OpenListModal(listParametrs);

				if (diet != null)
				{
					// DateTime.MinValue is passed with the diet; EatNumber and DayNumber are read
					// from the dialog only when it returns OK.
					DietDestinationCorrectForm dialogForm = new DietDestinationCorrectForm(diet, DateTime.MinValue);

					if (dialogForm.ShowDialog(this) == DialogResult.OK)
					{
						// Клонируем стандартное назначение 
						STANDART_APPOINTMENT_DICTIONARY newStandArtAppointment = (STANDART_APPOINTMENT_DICTIONARY)StandartAppointmentDictionary.Clone();

						// Привяжем стандартное назначение
						STANDART_LINK_DIET standartLinkAppointment = (STANDART_LINK_DIET)BaseObject.GetInstance("AKUZ.STANDART_LINK_DIET", true);

						standartLinkAppointment.StandartAppointmentDictionary = newStandArtAppointment;
						standartLinkAppointment.AppointmentDietDictionary = diet;

						// The eat number is stored on the link even though only the diet name and
						// day number are shown in the list.
						standartLinkAppointment.EatNumber.Value = dialogForm.EatNumber;
						standartLinkAppointment.DayNumber.Value = dialogForm.DayNumber;

						// Доабвим процедуру в назначение
						newStandArtAppointment.StandartLinks.Add(standartLinkAppointment);

						// Обновим назначение 
						StandartAppointmentDictionary.MergeFrom(newStandArtAppointment, MergeOverwriteMode.Overwrite);
						// Marks the form as changed after the merge.
						SetDirty();
					}
				}
			}

			NeedMoreData();
			RefreshData();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only when disposing is true; the base class is
			// disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. The errorProvider used here belongs to the base form. MinimumSize
		/// equals the initial size of 800 by 516.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandartAppointmentDictionaryForm));
			this.label1 = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DateAddDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostAddLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.AppointmentNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.DescrTextBox = new PriteTra.UI.DbcTextBox();
			this.AmbulanceAppointment = new PriteTra.UI.DbcCheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.DiagnosisListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.ComponentEditor = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddProcedureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label6 = new System.Windows.Forms.Label();
			this.ComponentListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DateExcludeDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateExclude = new System.Windows.Forms.Label();
			this.ExcludePostLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label14 = new System.Windows.Forms.Label();
			this.DietListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.DiagnosisMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.DiagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RemovediagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DietMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.DietAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DietDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.ComponentEditor.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.DiagnosisMenuStrip.SuspendLayout();
			this.DietMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 13);
			this.label1.TabIndex = 30;
			this.label1.Text = "Использутся в отделении";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionLinkBox.EnteredText = "";
			this.DivisionLinkBox.Location = new System.Drawing.Point(165, 31);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(632, 20);
			this.DivisionLinkBox.TabIndex = 2;
			this.DivisionLinkBox.TabStop = false;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 134;
			this.label2.Text = "Дата создания";
			// 
			// DateAddDateBox
			// 
			this.DateAddDateBox.DataObject = null;
			this.DateAddDateBox.Editing = true;
			this.DateAddDateBox.EditTextInShortDateFromat = true;
			this.DateAddDateBox.Location = new System.Drawing.Point(165, 5);
			this.DateAddDateBox.Name = "DateAddDateBox";
			this.DateAddDateBox.ParentControl = null;
			this.DateAddDateBox.Size = new System.Drawing.Size(202, 20);
			this.DateAddDateBox.TabIndex = 0;
			// 
			// PostAddLinkBox
			// 
			this.PostAddLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostAddLinkBox.EnteredText = "";
			this.PostAddLinkBox.Location = new System.Drawing.Point(468, 5);
			this.PostAddLinkBox.Name = "PostAddLinkBox";
			this.PostAddLinkBox.Size = new System.Drawing.Size(329, 20);
			this.PostAddLinkBox.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(407, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 133;
			this.label3.Text = "Составил";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 59);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(145, 13);
			this.label4.TabIndex = 30;
			this.label4.Text = "Наименование назначения";
			// 
			// AppointmentNameTextBox
			// 
			this.AppointmentNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AppointmentNameTextBox.Location = new System.Drawing.Point(165, 56);
			this.AppointmentNameTextBox.Name = "AppointmentNameTextBox";
			this.AppointmentNameTextBox.ParentControl = null;
			this.AppointmentNameTextBox.Size = new System.Drawing.Size(437, 20);
			this.AppointmentNameTextBox.TabIndex = 3;
			this.AppointmentNameTextBox.TabStop = false;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 85);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 13);
			this.label5.TabIndex = 30;
			this.label5.Text = "Описание";
			// 
			// DescrTextBox
			// 
			this.DescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DescrTextBox.Location = new System.Drawing.Point(165, 82);
			this.DescrTextBox.Multiline = true;
			this.DescrTextBox.Name = "DescrTextBox";
			this.DescrTextBox.ParentControl = null;
			this.DescrTextBox.Size = new System.Drawing.Size(632, 42);
			this.DescrTextBox.TabIndex = 5;
			this.DescrTextBox.TabStop = false;
			// 
			// AmbulanceAppointment
			// 
			this.AmbulanceAppointment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AmbulanceAppointment.AutoSize = true;
			this.AmbulanceAppointment.ForceEditable = true;
			this.AmbulanceAppointment.Location = new System.Drawing.Point(621, 57);
			this.AmbulanceAppointment.Name = "AmbulanceAppointment";
			this.AmbulanceAppointment.ParentControl = null;
			this.AmbulanceAppointment.Size = new System.Drawing.Size(160, 17);
			this.AmbulanceAppointment.TabIndex = 4;
			this.AmbulanceAppointment.Text = "амбулаторное назначение";
			this.AmbulanceAppointment.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(7, 127);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(101, 44);
			this.label7.TabIndex = 136;
			this.label7.Text = "Диагнозы для использования шаблона лечения";
			// 
			// DiagnosisListView
			// 
			this.DiagnosisListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisListView.BackColor = System.Drawing.SystemColors.Info;
			this.DiagnosisListView.CanAddObjects = false;
			this.DiagnosisListView.CanDeleteObjects = false;
			this.DiagnosisListView.CanOpenObjects = false;
			this.DiagnosisListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1});
			this.DiagnosisListView.FocusColor = System.Drawing.SystemColors.Info;
			this.DiagnosisListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DiagnosisListView.FullRowSelect = true;
			this.DiagnosisListView.GridLines = true;
			this.DiagnosisListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.DiagnosisListView.HideSelection = false;
			this.DiagnosisListView.Location = new System.Drawing.Point(165, 130);
			this.DiagnosisListView.MultiSelect = false;
			this.DiagnosisListView.Name = "DiagnosisListView";
			this.DiagnosisListView.ParentControl = null;
			this.DiagnosisListView.SelectedObject = null;
			this.DiagnosisListView.ShowItemToolTips = true;
			this.DiagnosisListView.Size = new System.Drawing.Size(632, 122);
			this.DiagnosisListView.StyleType = null;
			this.DiagnosisListView.TabIndex = 6;
			this.DiagnosisListView.UseCompatibleStateImageBehavior = false;
			this.DiagnosisListView.View = System.Windows.Forms.View.Details;
			this.DiagnosisListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Код МКБ";
			this.columnHeader2.Width = 104;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Диагноз";
			this.columnHeader1.Width = 516;
			// 
			// ComponentEditor
			// 
			this.ComponentEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddProcedureMenuItem,
            this.DeleteMenuItem});
			this.ComponentEditor.Name = "ComponentEditor";
			this.ComponentEditor.Size = new System.Drawing.Size(191, 48);
			this.ComponentEditor.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ComponentEditor_ItemClicked);
			// 
			// AddProcedureMenuItem
			// 
			this.AddProcedureMenuItem.Name = "AddProcedureMenuItem";
			this.AddProcedureMenuItem.Size = new System.Drawing.Size(190, 22);
			this.AddProcedureMenuItem.Text = "Добавить компонент";
			// 
			// DeleteMenuItem
			// 
			this.DeleteMenuItem.Name = "DeleteMenuItem";
			this.DeleteMenuItem.Size = new System.Drawing.Size(190, 22);
			this.DeleteMenuItem.Text = "Удалить";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 251);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(126, 13);
			this.label6.TabIndex = 136;
			this.label6.Text = "Компоненты шаблона";
			// 
			// ComponentListView
			// 
			this.ComponentListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComponentListView.BackColor = System.Drawing.SystemColors.Info;
			this.ComponentListView.CanAddObjects = false;
			this.ComponentListView.CanDeleteObjects = false;
			this.ComponentListView.CanOpenObjects = false;
			this.ComponentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.ComponentListView.FocusColor = System.Drawing.SystemColors.Info;
			this.ComponentListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ComponentListView.ForceReadOnly = true;
			this.ComponentListView.FullRowSelect = true;
			this.ComponentListView.GridLines = true;
			this.ComponentListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ComponentListView.HideSelection = false;
			this.ComponentListView.Location = new System.Drawing.Point(165, 297);
			this.ComponentListView.MultiSelect = false;
			this.ComponentListView.Name = "ComponentListView";
			this.ComponentListView.ParentControl = null;
			this.ComponentListView.SelectedObject = null;
			this.ComponentListView.ShowItemToolTips = true;
			this.ComponentListView.Size = new System.Drawing.Size(632, 163);
			this.ComponentListView.StyleType = null;
			this.ComponentListView.TabIndex = 7;
			this.ComponentListView.UseCompatibleStateImageBehavior = false;
			this.ComponentListView.View = System.Windows.Forms.View.Details;
			this.ComponentListView.ViewFilter = null;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Назначения";
			this.columnHeader3.Width = 545;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.DateExcludeDateBox);
			this.groupBox2.Controls.Add(this.DateExclude);
			this.groupBox2.Controls.Add(this.ExcludePostLinkBox);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Location = new System.Drawing.Point(5, 466);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(791, 47);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Исключение из справочника шаблонов лечения";
			// 
			// DateExcludeDateBox
			// 
			this.DateExcludeDateBox.DataObject = null;
			this.DateExcludeDateBox.Editing = true;
			this.DateExcludeDateBox.EditTextInShortDateFromat = true;
			this.DateExcludeDateBox.Location = new System.Drawing.Point(160, 17);
			this.DateExcludeDateBox.Name = "DateExcludeDateBox";
			this.DateExcludeDateBox.ParentControl = null;
			this.DateExcludeDateBox.Size = new System.Drawing.Size(199, 20);
			this.DateExcludeDateBox.TabIndex = 0;
			// 
			// DateExclude
			// 
			this.DateExclude.AutoSize = true;
			this.DateExclude.Location = new System.Drawing.Point(5, 20);
			this.DateExclude.Name = "DateExclude";
			this.DateExclude.Size = new System.Drawing.Size(97, 13);
			this.DateExclude.TabIndex = 134;
			this.DateExclude.Text = "Дата исключения";
			// 
			// ExcludePostLinkBox
			// 
			this.ExcludePostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ExcludePostLinkBox.EnteredText = "";
			this.ExcludePostLinkBox.Location = new System.Drawing.Point(463, 17);
			this.ExcludePostLinkBox.Name = "ExcludePostLinkBox";
			this.ExcludePostLinkBox.Size = new System.Drawing.Size(322, 20);
			this.ExcludePostLinkBox.TabIndex = 1;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(399, 20);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(58, 13);
			this.label14.TabIndex = 133;
			this.label14.Text = "Исключил";
			// 
			// DietListView
			// 
			this.DietListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DietListView.BackColor = System.Drawing.SystemColors.Info;
			this.DietListView.CanAddObjects = false;
			this.DietListView.CanDeleteObjects = false;
			this.DietListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
			this.DietListView.FocusColor = System.Drawing.SystemColors.Info;
			this.DietListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DietListView.ForceReadOnly = true;
			this.DietListView.FullRowSelect = true;
			this.DietListView.GridLines = true;
			this.DietListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.DietListView.HideSelection = false;
			this.DietListView.Location = new System.Drawing.Point(165, 252);
			this.DietListView.MultiSelect = false;
			this.DietListView.Name = "DietListView";
			this.DietListView.ParentControl = null;
			this.DietListView.SelectedObject = null;
			this.DietListView.ShowItemToolTips = true;
			this.DietListView.Size = new System.Drawing.Size(632, 45);
			this.DietListView.StyleType = null;
			this.DietListView.TabIndex = 7;
			this.DietListView.UseCompatibleStateImageBehavior = false;
			this.DietListView.View = System.Windows.Forms.View.Details;
			this.DietListView.ViewFilter = null;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Стол питания";
			this.columnHeader4.Width = 564;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "дней";
			// 
			// DiagnosisMenuStrip
			// 
			this.DiagnosisMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DiagToolStripMenuItem,
            this.RemovediagToolStripMenuItem});
			this.DiagnosisMenuStrip.Name = "DiagnosisMenuStrip";
			this.DiagnosisMenuStrip.Size = new System.Drawing.Size(173, 48);
			this.DiagnosisMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DiagnosisMenuStrip_ItemClicked);
			// 
			// DiagToolStripMenuItem
			// 
			this.DiagToolStripMenuItem.Name = "DiagToolStripMenuItem";
			this.DiagToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.DiagToolStripMenuItem.Text = "Добавить диагноз";
			// 
			// RemovediagToolStripMenuItem
			// 
			this.RemovediagToolStripMenuItem.Name = "RemovediagToolStripMenuItem";
			this.RemovediagToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.RemovediagToolStripMenuItem.Text = "Удалить";
			// 
			// DietMenuStrip
			// 
			this.DietMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DietAddToolStripMenuItem,
            this.DietDeleteToolStripMenuItem});
			this.DietMenuStrip.Name = "DietMenuStrip";
			this.DietMenuStrip.Size = new System.Drawing.Size(160, 48);
			this.DietMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DietMenuStrip_ItemClicked);
			// 
			// DietAddToolStripMenuItem
			// 
			this.DietAddToolStripMenuItem.Name = "DietAddToolStripMenuItem";
			this.DietAddToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
			this.DietAddToolStripMenuItem.Text = "Добавить диету";
			// 
			// DietDeleteToolStripMenuItem
			// 
			this.DietDeleteToolStripMenuItem.Name = "DietDeleteToolStripMenuItem";
			this.DietDeleteToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
			this.DietDeleteToolStripMenuItem.Text = "Удалить";
			// 
			// StandartAppointmentDictionaryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ComponentListView);
			this.Controls.Add(this.DiagnosisListView);
			this.Controls.Add(this.DietListView);
			this.Controls.Add(this.AmbulanceAppointment);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DescrTextBox);
			this.Controls.Add(this.AppointmentNameTextBox);
			this.Controls.Add(this.DateAddDateBox);
			this.Controls.Add(this.PostAddLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DivisionLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.MinimumSize = new System.Drawing.Size(800, 516);
			this.Name = "StandartAppointmentDictionaryForm";
			this.Size = new System.Drawing.Size(800, 516);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ComponentEditor.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.DiagnosisMenuStrip.ResumeLayout(false);
			this.DietMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
