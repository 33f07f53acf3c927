/*
 * Shows the controlled routes of a patient picked in an embedded search control, and lets the user
 * open a route's current point or start a new route. When the search control raises ChangeOk, the
 * form queries BASE_CONTROLED_ROUTE for that patient and sorts the result by route start date. It
 * then builds one list row per route through GenerateListViewItem, and each row carries the route
 * point it shows as its current stage. Double-click opens that point. Insert asks
 * RouteSelectorForm for an entry point, builds a new route and its first point, opens the point,
 * and then reruns the same query to refill the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class FindRoutePatientForm : BaseForm
	{
		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Форма поиска необходимого пациента
		/// <summary>
		/// The selected patient is read from its DataObject, and its ChangeOk event drives every
		/// refill of the route list.
		/// </summary>
		private AKUZ.Client.FindWorkerInBaseForm MainFoundForm;
		#endregion

		/// <summary>
		/// Список имеющихся маршрутов пациента 
		/// </summary>
		private PriteTra.Controls.SimpleControls.SmartListView RoutelistView;
		/// <summary>
		/// The four columns hold route name, start date, current stage and end date, and
		/// GenerateListViewItem fills its subitems in the same order.
		/// </summary>
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;

		/// <summary>
		/// Title this form reports to its BaseForm host.
		/// </summary>
		public override string Caption
		{
			get
			{
				return "Поиск";
			}
		}
		/// <summary>
		/// The subscription must follow InitializeComponent, because MainFoundForm is only created
		/// there; subscribing earlier would dereference null.
		/// </summary>
		public FindRoutePatientForm()
		{
			InitializeComponent();

			MainFoundForm.ChangeOk += new AKUZ.Client.FindWorkerInBaseForm.PatientFound(MainFoundForm_ChangeOk);
		}

		/// <summary>
		/// The list is cleared before the null check, so a search that ends with no patient leaves
		/// an empty list rather than the previous patient's routes.
		/// </summary>
		private void MainFoundForm_ChangeOk()
		{
			RoutelistView.Items.Clear();
			RoutelistView.ShowItemToolTips = true;
			if (MainFoundForm.DataObject == null)
				return;
			//провести заполнение пациента узлами маршрута
			
			MainFoundForm.Initialize();
			//попытка заполнить текущую модель: в конце обязательно применить!
			PriteTra.Expression.Query q_initdaterotate =
				new PriteTra.Expression.Query("AKUZ.BASE_CONTROLED_ROUTE");
			// A single criterion keeps only routes whose patient reference equals the selected
			// object.
			PriteTra.Expression.Criteria crit = new PriteTra.Expression.Criteria();
			PriteTra.Expression.Criterion crit1 = new PriteTra.Expression.Criterion(
				new Path(BASE_CONTROLED_ROUTE.sipPatient),
				new BaseObjectOperand(MainFoundForm.DataObject));
			crit.Add(crit1);
            q_initdaterotate.Condition = crit;

            #region Задание возвращаемых атрибутов
            // Point data is requested through the route's point collection, so each returned route
            // already holds its points' stage index, name and date, which GenerateListViewItem
            // reads.
            q_initdaterotate.ReturnAttributes = new PriteTra.Expression.PathsCollection(
                new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sipPatient, PATIENT.siaFIO),
                BASE_CONTROLED_ROUTE.siaInitializeDate, //дата создания
                BASE_CONTROLED_ROUTE.siaRouteEndDate,
                new PriteTra.Expression.Path(
                    BASE_CONTROLED_ROUTE.sipRouteDictionary,
                    ROUTE_DICTIONARY.siaName), //ид маршрута
                new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sicBaseRoutePoints, 
                    BASE_ROUTE_POINT.sipRoutePointDictionary,
                    ROUTE_POINT_DICTIONARY.siaPointIndexInTree), //узел маршрута
                new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sicBaseRoutePoints, 
                    BASE_ROUTE_POINT.sipRoutePointDictionary,
                    ROUTE_POINT_DICTIONARY.siaName), //имя узла маршрута
                new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sicBaseRoutePoints, 
                    BASE_ROUTE_POINT.siaPointDate),
                new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sipRouteDictionary,ROUTE_DICTIONARY.siaDescription)); //описание
            #endregion

            // Each result element is enumerated below as a BASE_CONTROLED_ROUTE, so the query
            // entity must yield that type or its subclasses.
            QueryResult qr = q_initdaterotate.Run();//выполняем запрос на поиск 
			
            //сортируем по дате создания маршрута
            qr.Sort(new PriteTra.Expression.LexemList(BASE_CONTROLED_ROUTE.siaInitializeDate), new List<bool>(new bool[] { true }));
            //группируем значения по даме (ко всем маршрутам добавляется дата)
            foreach (BASE_CONTROLED_ROUTE route in qr)
            {
				// Rows are added in the sorted order, so list order follows route start date.
				GenerateListViewItem(route);
            }
		}

		/// <summary>
		/// генерирует запись маршрута по данных объекта маршрута
		/// </summary>
		/// <param name="route"></param>
		private void GenerateListViewItem(BASE_CONTROLED_ROUTE route)
		{
			//сортируем узлы маршрутов, чтобы все было по порядку
			route.BaseRoutePoints.Sort(new PriteTra.Expression.LexemList(
				new PriteTra.Expression.Path(BASE_ROUTE_POINT.siaPointDate)), new bool[] { false });
			// The current stage is the point whose stage has the highest index in tree. The scan
			// starts from the last point after the date sort and walks down to position 0, and
			// only a strictly higher index replaces the pick. For indices 0, 2, 1 by position, the
			// pick starts at index 1; position 2 (index 1) keeps it and position 1 (index 2)
			// replaces it, so index 2 is shown. If the last point has no index, it is shown as is.
			// The route needs at least one point and a start date here.
			System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
			// A route without a dictionary or name would fail here, since Name.Value is read
			// unchecked.
			item.Text = route.RouteDictionary.Name.Value;
			item.SubItems.Add(route.InitializeDate.Value.ToShortDateString());
			// The first pick is the last point after the date sort.
			BASE_ROUTE_POINT routepoint =
				(BASE_ROUTE_POINT)route.BaseRoutePoints[route.BaseRoutePoints.Count - 1];
			if (!routepoint.RoutePointDictionary.PointIndexInTree.IsNull)
			{
				for (int i = route.BaseRoutePoints.Count - 1; i >= 0; i--)
				{
					// Points without an index are passed over. Because only a strictly higher
					// index wins and the scan runs from the end, a tie for the highest index keeps
					// the point nearest the end.
					if (!((BASE_ROUTE_POINT)route.BaseRoutePoints[i]).RoutePointDictionary.PointIndexInTree.IsNull &&
						((BASE_ROUTE_POINT)route.BaseRoutePoints[i]).RoutePointDictionary.PointIndexInTree.Value > 
						routepoint.RoutePointDictionary.PointIndexInTree.Value)
					{
						routepoint = (BASE_ROUTE_POINT)route.BaseRoutePoints[i];
					}
				}
			}
			item.SubItems.Add(routepoint.RoutePointDictionary.Name.Value);
			// An open route shows the text "Маршрут не окончен" in the end-date column; a closed
			// one shows its end date as a short date.
			if (route.RouteEndDate.IsNull)
			{
				item.SubItems.Add("Маршрут не окончен");
			}
			else
			{
				item.SubItems.Add(route.RouteEndDate.Value.ToShortDateString());
			}
			// The tag holds the chosen point rather than the route, and the double-click handler
			// casts it back to BASE_ROUTE_POINT.
			item.Tag = routepoint;
			RoutelistView.Items.Add(item);
			item.ToolTipText = route.RouteDictionary.Description.Value;
		}

		/// <summary>
		/// Acts only when exactly one row is selected; with none or several selected, nothing
		/// happens.
		/// </summary>
		private void RoutelistView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (RoutelistView.SelectedItems.Count == 1)
			{
				OpenFormProcess.Run((BASE_ROUTE_POINT)RoutelistView.SelectedItems[0].Tag, true);
			}
		}

		private void RoutelistView_KeyDown(object sender, KeyEventArgs e)
		{
			// Other keys are ignored, and so is Insert before a patient has been selected.
			if (e.KeyCode == Keys.Insert && MainFoundForm.DataObject != null)
			{
				// The result is cast with as, so anything but a ROUTE_POINT_DICTIONARY, including
				// null, ends the handler with no change.
				ROUTE_POINT_DICTIONARY rpd = OpenFormProcess.Run(
					new RouteSelectorForm() { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true) as ROUTE_POINT_DICTIONARY;
				if (rpd != null)
				{
					//загружаем необходимую выборку
					rpd.FetchAttributes.Add(new Path(new LexemList(ROUTE_POINT_DICTIONARY.sipEntities, VCLib.Entities.ENTITIES.siaEntName)));
					rpd.FetchAttributes.Add(new Path(new LexemList(ROUTE_POINT_DICTIONARY.sipRouteDictionary, ROUTE_DICTIONARY.sipEntities, VCLib.Entities.ENTITIES.siaEntName)));
					// The fetch loads the Entities references of the point and of its route
					// dictionary, whose EntityID values pick the concrete route and point types
					// below.
					rpd.Fetch(false);
					#region создание нового маршрута
					ROUTE_DICTIONARY route = rpd.RouteDictionary;
					
					// Because the type name comes from the dictionary's entity description, the
					// new object can be a subclass of BASE_CONTROLED_ROUTE.
					BASE_CONTROLED_ROUTE baseRoute =
						(BASE_CONTROLED_ROUTE)BaseObject.GetInstance(BaseObject.GetObjectDescription(route.Entities.EntityID.Value).Name, true);
					// The route's user, start time, dictionary and patient are all set before its
					// point is created.
					baseRoute.Users = LocalConfiguration.CurrentUser;
					baseRoute.InitializeDate.Value = LocalConfiguration.GetDateTime();
					baseRoute.RouteDictionary = route;
					baseRoute.Patient = (PATIENT)MainFoundForm.DataObject;
					//для него формируем начальную точку 
					BASE_ROUTE_POINT point =
						(BASE_ROUTE_POINT)baseRoute.Apartment.GetInstance(BaseObject.GetObjectDescription(rpd.Entities.EntityID.Value).Name, true);
					// The point is created in the route's Apartment and added to the route before
					// its own fields are set. Its date copies the route's start date, so both
					// share one timestamp.
					baseRoute.BaseRoutePoints.Add(point);
					point.RoutePointDictionary = rpd;
					point.PointDate.Value = baseRoute.InitializeDate.Value;
					#endregion
					// The refresh runs only when opening the point form yields a BASE_ROUTE_POINT;
					// otherwise the list keeps its old rows.
					point = OpenFormProcess.Run(point, true) as BASE_ROUTE_POINT;
					if (point != null)
					{
						// This refill repeats the query, sort and row building of
						// MainFoundForm_ChangeOk, but it does not call MainFoundForm.Initialize.
						RoutelistView.Items.Clear();
						RoutelistView.ShowItemToolTips = true;
						//начали новый - обновим форму
						#region Новое перезаполнение формы!!!!!!!!!
						//попытка заполнить текущую модель: в конце обязательно применить!
						PriteTra.Expression.Query q_initdaterotate =
							new PriteTra.Expression.Query("AKUZ.BASE_CONTROLED_ROUTE");
						PriteTra.Expression.Criteria crit = new PriteTra.Expression.Criteria();
						PriteTra.Expression.Criterion crit1 = new PriteTra.Expression.Criterion(
							new Path(BASE_CONTROLED_ROUTE.sipPatient),
							new BaseObjectOperand(MainFoundForm.DataObject));
						crit.Add(crit1);
						q_initdaterotate.Condition = crit;

                        #region Задание возвращаемых атрибутов
						q_initdaterotate.ReturnAttributes = new PriteTra.Expression.PathsCollection(
							new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sipPatient, PATIENT.siaFIO),
							BASE_CONTROLED_ROUTE.siaInitializeDate, //дата создания
							BASE_CONTROLED_ROUTE.siaRouteEndDate,
							new PriteTra.Expression.Path(
								BASE_CONTROLED_ROUTE.sipRouteDictionary,
								ROUTE_DICTIONARY.siaName), //ид маршрута
							new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sicBaseRoutePoints, 
								BASE_ROUTE_POINT.sipRoutePointDictionary,
								ROUTE_POINT_DICTIONARY.siaPointIndexInTree), //узел маршрута
							new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sicBaseRoutePoints, 
								BASE_ROUTE_POINT.sipRoutePointDictionary,
								ROUTE_POINT_DICTIONARY.siaName), //имя узла маршрута
							new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sicBaseRoutePoints, 
								BASE_ROUTE_POINT.siaPointDate),
							new PriteTra.Expression.Path(BASE_CONTROLED_ROUTE.sipRouteDictionary,ROUTE_DICTIONARY.siaDescription)); //описание
                        #endregion

						QueryResult qr = q_initdaterotate.Run();//выполняем запрос на поиск 

						//сортируем по дате создания маршрута
						qr.Sort(new PriteTra.Expression.LexemList(BASE_CONTROLED_ROUTE.siaInitializeDate), new List<bool>(new bool[] { true }));
						//группируем значения по даме (ко всем маршрутам добавляется дата)
						foreach (BASE_CONTROLED_ROUTE basRoute in qr)
						{							
							GenerateListViewItem(basRoute);
						}
						#endregion
					}
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The search control is fixed at 640 by 280 and docked to the top, and the list sits just
		/// below it at y 286.
		/// </summary>
		private void InitializeComponent()
		{
			this.MainFoundForm = new AKUZ.Client.FindWorkerInBaseForm();
			this.RoutelistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// MainFoundForm
			// 
			this.MainFoundForm.DisplayAttributes = null;
			this.MainFoundForm.DisplayFormat = null;
			this.MainFoundForm.Dock = System.Windows.Forms.DockStyle.Top;
			this.MainFoundForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.MainFoundForm.Location = new System.Drawing.Point(0, 0);
			this.MainFoundForm.MaximumSize = new System.Drawing.Size(640, 280);
			this.MainFoundForm.MinimumSize = new System.Drawing.Size(640, 280);
			this.MainFoundForm.Name = "MainFoundForm";
			this.MainFoundForm.ShowErrorsForm = true;
			this.MainFoundForm.Size = new System.Drawing.Size(640, 280);
			this.MainFoundForm.TabIndex = 0;
			this.MainFoundForm.TabStop = false;
			// 
			// RoutelistView
			// 
			this.RoutelistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4});
			this.RoutelistView.FullRowSelect = true;
			this.RoutelistView.GridLines = true;
			this.RoutelistView.HideSelection = false;
			this.RoutelistView.Location = new System.Drawing.Point(3, 286);
			this.RoutelistView.Name = "RoutelistView";
			this.RoutelistView.Size = new System.Drawing.Size(637, 266);
			this.RoutelistView.TabIndex = 1;
			this.RoutelistView.UseCompatibleStateImageBehavior = false;
			this.RoutelistView.View = System.Windows.Forms.View.Details;
			this.RoutelistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RoutelistView_KeyDown);
			this.RoutelistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RoutelistView_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование маршрута";
			this.columnHeader1.Width = 201;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата начала";
			this.columnHeader2.Width = 123;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Текущее состояние";
			this.columnHeader3.Width = 135;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата окончания";
			this.columnHeader4.Width = 154;
			// 
			// FindRoutePatientForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RoutelistView);
			this.Controls.Add(this.MainFoundForm);
			this.MinimumSize = new System.Drawing.Size(647, 457);
			this.Name = "FindRoutePatientForm";
			this.Size = new System.Drawing.Size(647, 555);
			this.ResumeLayout(false);

		}
	}
}
