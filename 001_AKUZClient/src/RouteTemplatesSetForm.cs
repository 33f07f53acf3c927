using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Представление шаблонов направлений на исследования.
	/// </summary>
	public partial class RouteTemplatesSetForm : AKUZDataForm
	{
		/// <summary>
		/// Создает экземпляр класса.
		/// </summary>
		public RouteTemplatesSetForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Доступ к объекту ROUTE_TEMPLATES_SET
		/// </summary>
		/// <value>Текущий объект ROUTE_TEMPLATES_SET</value>
		private ROUTE_TEMPLATES_SET RouteTemplatesSet
		{
			get
			{
				return (ROUTE_TEMPLATES_SET)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Производит инициализацию пользовательских контролов связанных с данными.
		/// </summary>
		protected override void CustomInitControls()
		{
			RouteTemplatesDbcListView.SetDataPath(Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates);
			// Attribute paths must follow the designer column order: name, investigation,
			// organization.
			RouteTemplatesDbcListView.Attributes = new PathsList(
				Entities.ROUTE_TEMPLATE.siaName
				, new Path(Entities.ROUTE_TEMPLATE.sipMedicalService, PriteTra.Common.BaseObject.SSDisplayName)
				, new Path(Entities.ROUTE_TEMPLATE.sipPerformerLpu, PriteTra.Common.BaseObject.SSDisplayName));
			Connect(RouteTemplatesDbcListView);

			NameDbcTextBox.SetDataPath(Entities.ROUTE_TEMPLATES_SET.siaName);
			Connect(NameDbcTextBox);

			DivisionsDbcListView.SetDataPath(Entities.ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
			// Code first, then full name, matching the two designer columns.
			DivisionsDbcListView.Attributes = new PathsList(
				new Path(Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision, Entities.DIVISION.siaCode)
				, new Path(Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision, Entities.DIVISION.siaFullName));
			Connect(DivisionsDbcListView);

			LpuMainDbcLinkBox2.SetDataPath(Entities.ROUTE_TEMPLATES_SET.sipLpuMain);
			Connect(LpuMainDbcLinkBox2);
			postLinkBox1.SetDataPath(Entities.ROUTE_TEMPLATES_SET.sipPost);
			Connect(postLinkBox1);
		}

		private void ListView_SizeChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Обновляет список данных на диалоге
		/// </summary>
		public override void RefreshData()
		{
			// Если медицинская организация не задана, то включаем доступ к этому полю для чтения и записи
			if (RouteTemplatesSet.LpuMain == null)
			{
				// The designer creates this box read-only. Editing is turned back on only while
				// the set has no organization, so once chosen it stays locked on later refreshes.
				LpuMainDbcLinkBox2.ForceReadOnly = false;
			}

			base.RefreshData();
		}

		/// <summary>
		/// ОБработка действия добавление объекта в колекцию отделений.
		/// </summary>
		private void DivisionsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			List<Guid> addedDivisionsIDs = new List<Guid>();
			foreach (BaseObject o in RouteTemplatesSet.RouteTemplatesSetDivisions)
			{
				ROUTE_TEMPLATES_SET_DIVISION item = (ROUTE_TEMPLATES_SET_DIVISION)o;
				// Reads Division.DivisionID.Value with no null check, so every row already in the
				// set must have a department with an identifier.
				addedDivisionsIDs.Add(item.Division.DivisionID.Value);
			};

			// Создаем и настраиваем стандартный параметр и диалога выбора для стандартного классификолическго справочника отделений
			StandardListFormParameters p = new StandardListFormParameters();

			// Выбираем из бд только отделения
			p.Entity = "AKUZ.DIVISION";
			p.SaveListState = false;

			// Разрешаем проставлять галочки
			p.MultiSelect = true;
			p.ShowFilterBar = true;

			// Выбираем только отделения медицинской организации набора
			Criteria filter = new Criteria(new Criterion(new Path(Entities.DIVISION.sipBranch, Entities.BRANCH.sipLpuMain)
				, new BaseObjectOperand(RouteTemplatesSet.LpuMain)));

			// Не даем выводить дублируем ранее добавленное отделение
			if (addedDivisionsIDs.Count > 0)
			{
				// Excludes departments already in the set by identifier, so the picker offers no
				// duplicates. The clause is added only when the set has departments, so an empty
				// NotIn list is never sent.
				filter.Add(new Criterion(new Path(Entities.DIVISION.siaDivisionID), new LexemList(new ConstOperand(addedDivisionsIDs.ToArray())), CriterionOperator.NotIn, true));
			};

			p.HiddenFilterLexem = filter;
			p.FetchAttributes = new PathsCollection();

			// Загружаем наименование и код отделений
			p.FetchAttributes.Add(new Path(Entities.DIVISION.siaFullName));
			p.FetchAttributes.Add(new Path(Entities.DIVISION.siaCode));
			object objs = OpenListProcess.Run(p, true);

			// Заполняем ссылки из выбранных значений
			if (objs != null)
			{
				// Each ticked department becomes a new child row of the set. The list is refreshed
				// and the form marked dirty only when the picker returned a result.
				foreach (DIVISION division in (QueryResult)objs)
				{
					// Добавляем отделение в набор
					ROUTE_TEMPLATES_SET_DIVISION routeTemplateDivision = (ROUTE_TEMPLATES_SET_DIVISION)RouteTemplatesSet.RouteTemplatesSetDivisions.AddNewChild();
					routeTemplateDivision.Division = division;
				}

				DivisionsDbcListView.RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Runs after the organization box is edited. With no departments nothing is asked.
		/// Otherwise the user either drops every department or the organization is cleared back to
		/// null, so departments from another organization never stay in the set.
		/// </summary>
		private void LpuMainDbcLinkBox2_OnEdited(object sender, EventArgs e)
		{
			// Если текущий список отделений не пуст предлагаем его очистить. При подтверждении очищаем отделения, в противном случае сбрасываем МО.
			if (RouteTemplatesSet.RouteTemplatesSetDivisions.Count > 0)
			{
				if (MessageBox.Show("После выбора МО коллекция отделений в наборе будет очищена. Продолжить?"
				, "Набор шаблонов направлений на исследования"
				, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					RouteTemplatesSet.RouteTemplatesSetDivisions.RemoveAll();
					DivisionsDbcListView.RefreshData();
				}
				else
				{
					RouteTemplatesSet.LpuMain = null;
					RefreshData();
				}
			}
		}
	}
}
