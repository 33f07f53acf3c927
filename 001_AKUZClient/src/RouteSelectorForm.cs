/*
 * Lists the entry points of the routes the current user may start, and keeps the one the user
 * clicks as the form's Data. The constructor builds the list once. It queries ROUTE_DICTIONARY,
 * filtered by medical organisation and by role links of the current user, and for each route it
 * shows every point with tree index 0 that one of the user's roles is linked to. Each shown entry
 * is a GroupBoxPanel whose label carries its point in Tag. Clicking a label stores that point and
 * closes the form through CloseFormProcess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Common.Fields;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class RouteSelectorForm : BaseForm
	{
		/// <summary>
		/// Null until a label is clicked, so Data returns null if the form closes without a choice.
		/// </summary>
		private ROUTE_POINT_DICTIONARY selectRoute;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel panel;
		private Timer timer1;

		public override  string Caption
		{
			get
			{
				return "Выбор входной точки маршрута";
			}
		}

		/// <summary>
		/// GetAllowRoutes needs the panel, so it must run after InitializeComponent.
		/// </summary>
		public RouteSelectorForm()
		{
			InitializeComponent();
			
			GetAllowRoutes();
		}

		public override object Data
		{
			get
			{
				return selectRoute;
			}
			set
			{
				// The as cast stores null for any value that is not a ROUTE_POINT_DICTIONARY.
				selectRoute = value as ROUTE_POINT_DICTIONARY;
			}
		}
		
		/// <summary>
		/// получает все доступные текущему пользователю маршруты
		/// </summary>
		private void GetAllowRoutes()
		{
			// Hiding the panel and suspending layout keeps the rebuild from redrawing per row.
			// Clearing controls and row styles makes rows restart at index 0.
			panel.Hide();
			panel.SuspendLayout();
			panel.Controls.Clear();
			panel.RowStyles.Clear();
			panel.ColumnCount = 1;
				
			//составляем запрос по выбору маршрутов
			PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.ROUTE_DICTIONARY");
			#region Описание запроса
			// условие выборки
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			//все маршруты по выбранному ЛПУ
			PriteTra.Expression.Criteria subcriteria = new PriteTra.Expression.Criteria(ConditionType.Or);
			// The Or group admits a route whose LpuMain matches either the operand built from the
			// entity name "AKUZ.LPU_MAIN" or the configured LpuMain.
			subcriteria.Add(new PriteTra.Expression.Criterion(
				new Path(ROUTE_DICTIONARY.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN")));
			subcriteria.Add(new PriteTra.Expression.Criterion(
				new Path(ROUTE_DICTIONARY.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			criteria.Add(subcriteria);
			//Все маршруты текущей роли
			//выбираютс те маршруты для которых есть ссылки на роли
			PriteTra.Expression.CriterionChildExists critchildexits = new CriterionChildExists();
			// A route passes only if at least one of its ROLE_ROUTE_POINT_LINK children has a role
			// in the subquery result.
			critchildexits.Path = new Path(ROUTE_DICTIONARY.sicRoleRoutePointLinks);
			critchildexits.EntityName = "AKUZ.ROLE_ROUTE_POINT_LINK";
			//выбираем те ссылки для которых есть по пользователю и роли
			PriteTra.Expression.QueryValue qvCurrentRole = new QueryValue();
			qvCurrentRole.EntityName = "VCLib.USERS_ROLES";
			qvCurrentRole.Value = new Path(VCLib.Entities.USERS_ROLES.sipRoleID);
			// The subquery returns the role IDs of the user whose UserID matches the parameter
			// named CURRENT_USER.
			qvCurrentRole.Condition = new Criterion(new Path(USERS_ROLES.sipUserID, BASE_USERS.siaUserID), new ParamHolderParam(new StepString("CURRENT_USER")));
			critchildexits.Condition = new Criterion(
				new Path(ROLE_ROUTE_POINT_LINK.sipRoles),
				new LexemList(qvCurrentRole),
				CriterionOperator.In);
			criteria.Add(critchildexits);			
			query.ReturnAttributes = new PriteTra.Expression.PathsCollection(
				new PriteTra.Expression.Path(ROUTE_DICTIONARY.sipEntities),
				ROUTE_DICTIONARY.siaName,
				ROUTE_DICTIONARY.siaDescription,
				new PriteTra.Expression.Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.siaName),
				new PriteTra.Expression.Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.siaPointIndexInTree),
				new PriteTra.Expression.Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.sicRoleRoutePointLinks, ROLE_ROUTE_POINT_LINK.sipRoles),
				new PriteTra.Expression.Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.sicImcomingCollection));
			query.Condition = criteria;
			#endregion
			QueryResult qr = query.Run();
			int count = 0;
			if (qr.Count > 0)
			{
				foreach (ROUTE_DICTIONARY route in qr)
				{
					foreach(ROUTE_POINT_DICTIONARY point in route.RoutePointDictionarys)
					{
						// Only points with tree index 0 are offered; a point with a null index is
						// skipped.
						if (!point.PointIndexInTree.IsNull && point.PointIndexInTree.Value == 0)
						{
							//для всех ключей ролей
							foreach(VCLib.Entities.ROLES roleId in UIHelper.GetComponent<ParametersHolder>(this, ParametersHolder.Key).GetCurrentUser().UserRoles)
							{
								//проходим по всем кроссерам ролей узлов маршрута
								bool isFind = false;
								foreach (ROLE_ROUTE_POINT_LINK link in point.RoleRoutePointLinks)
								{
									//если нашли, то значит пользователь это и есть узел, который в маршруте							
									if (roleId.RoleID.Equals(link.Roles.RoleID))
									{
										isFind = true;
										break;
									}
								}
								// On the first matching role, the point is added and the role loop
								// breaks, so a point linked to several of the user's roles appears
								// once.
								if (isFind)
								{
									GroupBoxPanel mpanel = new GroupBoxPanel();
									string label = "Маршрут: " + route.Name.Value + "\r\n" + point.Name.Value;
									mpanel.Namelabel.Text = label;
									mpanel.Namelabel.Tag = point;
									mpanel.Dock = DockStyle.Top;
									Size size = TextRenderer.MeasureText(mpanel.Namelabel.Text, mpanel.Namelabel.Font);
									// The label text has two lines, route and point name, so the
									// height is the measured text height plus 40 pixels.
									mpanel.Height = 40 + size.Height;
									mpanel.Namelabel.MouseHover += new EventHandler(mpanel_MouseHover);
									mpanel.Namelabel.MouseLeave += new EventHandler(mpanel_MouseLeave);
									mpanel.Namelabel.MouseClick += new MouseEventHandler(Namelabel_MouseClick);
									// count is both the row index and the number of entries added
									// so far.
									panel.Controls.Add(mpanel, 0, count);
									count++;	
									break;
								}
							}
						}
					}
				}
			}
			if (count > 0)
			{
				// A 10-pixel spacer fills the row after the last entry, and it is added only when
				// there is at least one entry.
				panel.Controls.Add(new Panel() { Height = 10 }, 0, count);
			}
			panel.ResumeLayout();
			panel.Show();
			panel.Enabled = true;
			panel.AutoScrollPosition = new Point(1, 1);
		}

		/// <summary>
		/// The sender is the label, and its Tag holds the point set when the entry was built.
		/// </summary>
		private void Namelabel_MouseClick(object sender, MouseEventArgs e)
		{
			selectRoute = (ROUTE_POINT_DICTIONARY)((Label)sender).Tag;
			CloseFormProcess.Run(this);
		}
		private void mpanel_MouseLeave(object sender, EventArgs e)
		{
			((Label)sender).BackColor = SystemColors.ControlLight;
		}
		/// <summary>
		/// Hover and leave switch the label between the highlight and the normal background.
		/// </summary>
		private void mpanel_MouseHover(object sender, EventArgs e)
		{
			((Label)sender).BackColor = SystemColors.ActiveCaption;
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel = new System.Windows.Forms.TableLayoutPanel();
			this.SuspendLayout();
			// 
			// panel
			// 
			this.panel.ColumnCount = 1;
			this.panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.RowCount = 1;
			this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.panel.Size = new System.Drawing.Size(392, 472);
			this.panel.TabIndex = 0;
			// 
			// RouteSelectorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel);
			this.MinimumSize = new System.Drawing.Size(392, 472);
			this.Name = "RouteSelectorForm";
			this.Size = new System.Drawing.Size(392, 472);
			this.ResumeLayout(false);

		}
	}
}
