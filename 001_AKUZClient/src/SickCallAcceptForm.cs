/*
 * Lets the user pick a state, a post and an acceptance date, then builds SICK_CALL_ACCEPT_LINK
 * children from a query over SICK_CALL_BASE. CustomInitControls binds each control to a path of
 * the SICK_CALL_ACCEPT object and defines the list's columns. FormList_LinkClicked fills the
 * links, and SetLinksEnabled locks the header fields once links exist or the object is no longer
 * new. Editing the state picks the post whose assignment covers today. Printing requires saving
 * first, and deleting a saved link runs a deletion process, while an unsaved one is only removed
 * from the collection.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.UI;



namespace AKUZ.Client
{
	public class SickCallAcceptForm : AKUZDataForm
	{
		#region Объявления и свойства
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.PostLinkBox Post;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.VCLibLinkBox State;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibDateBox AcceptDate;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox CallsGroupBox;
		private System.Windows.Forms.LinkLabel DeleteCall;
		private System.Windows.Forms.LinkLabel FormList;
		private PriteTra.UI.VCLibListView CallsList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.LinkLabel PrintLabel;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;

		#region Поля
		/// <summary>
		/// Casts the bound data object, so the cast throws if the form is bound to anything other
		/// than SICK_CALL_ACCEPT.
		/// </summary>
		SICK_CALL_ACCEPT Accept
		{
			get { return (SICK_CALL_ACCEPT)DataObjectAtPath; }
		}

		#endregion
        #endregion

		#region Код формы

		public SickCallAcceptForm()
		{
			// Этот вызов необходим для поддержки конструктора форм Windows.
			InitializeComponent();
		}

		#endregion

		#region Реализация виртуальных методов этой и родительской форм
		protected override void CustomInitControls()
		{
			// Выбор участка
			State.SetDataPath(SICK_CALL_ACCEPT.sipState);
			// Starts with today's date; State_OnSelecting recomputes this filter from the
			// acceptance date whenever the selector opens.
			State.HiddenFilter = SickCallHomeForm.GetHiddenFilter(LocalConfiguration.GetDateTime().Date, SickCallHomeForm.StatePath.State);
			// Prefetches each state post's resource name and begin and end dates, which are the
			// values State_OnEdited reads.
			State.FetchAttributes = new PathsCollection(new Path(STATE.sicStatePosts, STATE_POST.sipResource, PriteTra.Common.BaseObject.SSDisplayName));
			State.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateBegin));
			State.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateEnd));
			Connect(State);
			// раскраска
			State.ListParams.StyleType = "COLOR_TYPE";

			// Выбор врача
			Post.SetDataPath(SICK_CALL_ACCEPT.sipPost);
			Connect(Post);

			// Список вызовов
			CallsList.SetDataPath(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks));
			CallsList.Attributes = new PathsList();
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallDate));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallTime));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaFIOPatient));
			// The age column text is CalcAge + " (" + birthday as dd.MM.yyyy + ")"; e.g. CalcAge
			// "45" and a birthday of 1 Feb 1979 give "45 (01.02.1979)".
			MathOperator ageOpen = new MathOperator();
			ageOpen.Sign = "+";
			ageOpen.Operand1 = new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCalcAge);
			ageOpen.Operand2 = new ConstOperand(" (");
			LexemList birthdayArgs = new LexemList();
			birthdayArgs.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaBirthday));
			birthdayArgs.Add(new ConstOperand("dd.MM.yyyy"));
			MathOperator ageBirthday = new MathOperator();
			ageBirthday.Sign = "+";
			ageBirthday.Operand1 = ageOpen;
			ageBirthday.Operand2 = new Str(birthdayArgs);
			MathOperator ageText = new MathOperator();
			ageText.Sign = "+";
			ageText.Operand1 = ageBirthday;
			ageText.Operand2 = new ConstOperand(")");
			// The composed text is used only when the birthday is not null, otherwise the column
			// shows CalcAge alone.
			CallsList.Attributes.Add(new Case().If(
				new Criterion(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaBirthday), new Null(new LexemList()), CriterionOperator.NotEqual),
				ageText
				).Else(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCalcAge)));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaShortAddress));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaReason));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sichCallLocation));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaAdditionalText));
			CallsList.Attributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaPhone));

			CallsList.SetDelButton(DeleteCall);
			// Rows are ordered by call date, then by call time.
			CallsList.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallDate), false).Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallTime), false));

			Connect(CallsList);
			// This value holds only until the first RefreshData, which resets it from IsNew.
			CallsList.DeleteWithoutConfirming = true;
			CallsList.SmallImageList = null;
			CallsList.StyleType = "COLOR_TYPE2";

			// Дата посещения
			AcceptDate.SetDataPath(SICK_CALL_ACCEPT.siaAcceptDate);
			Connect(AcceptDate);
		} //CustomInitControls

		public override void RefreshData()
		{
			// Must be set before base.RefreshData so the list uses it for the data being loaded.
			CallsList.DeleteWithoutConfirming = DataObjectAtPath.IsNew;
			base.RefreshData();
			// Runs after the base refresh so the lock state matches the freshly loaded links.
			SetLinksEnabled();
		}

		protected override void Save()
		{
			PELVETEC.Processes.RegistrationEntryProcess.SaveAccept(Accept, null);
		}
		#endregion

		#region Реализация обработчиков событий формы
		// Формирование списка вызовов
		private void FormList_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Both the date and the state/post pair are required because the query below filters
			// on the state and derives its cutoff from the date.
			if (Accept.AcceptDate.IsNull)
			{
				System.Windows.Forms.MessageBox.Show(this, "Укажите дату посещения.", "Прием вызовов", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			if ((Accept.State == null) || (Accept.Post == null))
			{
				System.Windows.Forms.MessageBox.Show(this, "Выберите участок и укажите врача.", "Прием вызовов", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			// Calls for the chosen state that have no accept link and no cancellation, plus a
			// CallLocation condition against choice 3.
			Criteria crit = new Criteria();
			crit.Add(new Criterion(SICK_CALL_BASE.sipState, new BaseObjectOperand(Accept.State)));
			crit.Add(new Criterion(SICK_CALL_BASE.silSickCallAcceptLink, new ConstOperand(null)));
			crit.Add(new Criterion(SICK_CALL_BASE.silSickCallCancel, new ConstOperand(null)));
			crit.Add(new Criterion(SICK_CALL_BASE.sichCallLocation, new ChoiceOperand(3, "AKUZ.SICK_CALL_BASE", "CallLocation"), true));

			// Either the call date is no more than 14 days before the acceptance date, or the
			// location is choice 2 and the emergency call info was created within that window;
			// acceptance on 15.03 gives a cutoff of 01.03.
			Criteria c1 = new Criteria(ConditionType.Or);
			c1.Add(new Criterion(SICK_CALL_BASE.siaCallDate, new ConstOperand(Accept.AcceptDate.Date.AddDays(-14)), CriterionOperator.GreaterOrEqual));
			Criteria c11 = new Criteria();
			c11.Add(new Criterion(new Path(SICK_CALL_BASE.sichCallLocation), new ChoiceOperand(2, "AKUZ.SICK_CALL_BASE", "CallLocation")));
			c11.Add(new Criterion(new Path(new StepAs("AKUZ.SICK_CALL_EMERGENCY"), SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.siaCreateDate), new ConstOperand(Accept.AcceptDate.Date.AddDays(-14)), CriterionOperator.GreaterOrEqual));
			c1.Add(c11);
			crit.Add(c1);

			Query q = new Query("AKUZ.SICK_CALL_BASE", crit);
			// Re-roots the list's required attributes from link→SickCallBase onto the queried
			// objects, and adds the entry place read when filling the links.
			q.ReturnAttributes.Add(CallsList.GetRequiredAttributes(null).GetCollection(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase)));
			q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silEntryToSickCall, ENTRY_BASE.sichEntryPlace));

			QueryResult result = q.Run();

			// Earlier links are discarded, so forming again replaces the list rather than
			// appending to it.
			Accept.SickCallAcceptLinks.RemoveAll();

			CallsList.RefreshData();

			if (result.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Нет активных вызовов.", "Прием вызовов", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			else
			{
				for (int i = 0; i < result.Count; i++)
				{
					SICK_CALL_ACCEPT_LINK link = (SICK_CALL_ACCEPT_LINK)Accept.SickCallAcceptLinks.AddNewChild();
					link.SickCallBase = (SICK_CALL_BASE)result[i];
					link.EntryDate.Value = Accept.AcceptDate.Value;
					// Falls back to entry place 1 when the call has no linked entry.
					link.EntryPlace.Value = link.SickCallBase.EntryToSickCall == null ? 1 : link.SickCallBase.EntryToSickCall.EntryPlace.Value;
					link.Resource = Accept.Post;
				}
			}

			CallsList.RefreshData();
			SetLinksEnabled();
		}

		private void SetLinksEnabled()
		{
			// The header stays editable only while the object is new and has no links; deleting
			// the last link of a new object unlocks it again.
			System.Boolean _CallFound = Accept.SickCallAcceptLinks.Count > 0;
			PrintLabel.Enabled = _CallFound;
			if (!(Accept.IsNew) || _CallFound) //если вызов был сформирован, то блокируем все контролы
			{
				FormList.Enabled = false;
				State.ForceReadOnly = true;
				Post.ForceReadOnly = true;
				AcceptDate.ForceReadOnly = true;
			}
			else
			{
				FormList.Enabled = true;
				State.ForceReadOnly = false;
				Post.ForceReadOnly = false;
				AcceptDate.ForceReadOnly = false;
			}
			// Refreshes the three controls so the new read-only state takes effect.
			State.RefreshData();
			Post.RefreshData();
			AcceptDate.RefreshData();
		}

		private void PrintLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// A new or changed object must be saved before printing; answering No cancels the
				// print.
				if (Accept.IsNew || IsDirty)
				{
					if (System.Windows.Forms.MessageBox.Show("Для продолжения необходимо сохранить список вызовов. Сохранить?", "Сохранение", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						Save();
						RefreshData();
					}
					else
						return;
				}
				if (System.Windows.Forms.MessageBox.Show("Распечатать список вызовов?", "Печать", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					PrintShablon(Accept, "SickCallAccept");
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void PrintShablon(BaseObject bo, string template)
		{
			// Prints the object returned by GetTheSame(null) with the named template and the
			// module's print mode.
			Utils.Print(bo.GetTheSame(null), template, RegistryClientModule.ReportsPrintMode, true);
		}

		private void CallsList_OnDeleted(object sender, DbcListViewEventArgs e)
		{
			SetLinksEnabled();
		}

		private void State_OnEdited(object sender, EventArgs e)
		{
			// Clearing the state also clears the post, but a state with no posts leaves the
			// current post unchanged.
			if (Accept != null)
			{
				if (Accept.State == null)
				{
					Accept.Post = null;
					Post.RefreshData();
				}
				else
				{
					if (Accept.State.StatePosts.Count > 0)
					{
						// подбор врача
						// только действующие участки, т.е. дата сегодня в периоде подчиненности данному врачу участка
						SortedList<DateTime, STATE_POST> sl = new SortedList<DateTime, STATE_POST>();
						// Keyed by begin date; when two posts share a begin date only the first
						// one met is kept.
						foreach (STATE_POST sp in Accept.State.StatePosts)
						{
							if (!sl.ContainsKey(sp.DateBegin.Value.Date))
								sl.Add(sp.DateBegin.Value.Date, sp);
						}
						POST post = null;
						// Uses today's date, not the acceptance date.
						DateTime now = LocalConfiguration.GetDateTime().Date;
						// Walks from the latest begin date back, skipping posts that start after
						// today or ended before today, and takes the first whose resource is a
						// POST; e.g. with posts 01.01–31.01 and 01.02–open, on 10.03 the 01.02
						// post is chosen. If none matches, the post becomes null.
						for (int i = sl.Count - 1; i >= 0; i--)
						{
							if (sl.Keys[i] <= now)
							{
								STATE_POST sp = sl.Values[i];
								if (!sp.DateEnd.IsNull)
									if (sp.DateEnd.Value.Date < now)
										continue;
								if (sp.Resource is POST)
								{
									post = (POST)sp.Resource;
									break;
								}
							}
						}
						Accept.Post = post;
						Post.RefreshData();
					}
				}

			}
		}

		private void CallsList_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			try
			{
				// Only the first selected object is handled.
				if (e.DataObjects.Count > 0)
				{
					SICK_CALL_ACCEPT_LINK link = (SICK_CALL_ACCEPT_LINK)e.DataObjects[0];
					if (!link.IsNew)
					{
						System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(this,
							"Вы действительно хотите удалить вызов?", "Удаление", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
						if (dr == System.Windows.Forms.DialogResult.Yes)
						{
							// A saved link is removed through the deletion process, then the dirty
							// flag is cleared and the form reloaded so it matches the stored data.
							PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(link, true, 1).Run();
							_IsDirty = false;
							DoRefresh();
						}
					}
					else
					{
						// An unsaved link only has to leave the collection.
						Accept.SickCallAcceptLinks.Remove(link);
						CallsList.RefreshData();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
			finally {
				// Handled is set in finally, so it holds even after an exception or a No answer.
				e.Handled = true;
			}
		}

		private void State_OnSelecting(object sender, EventArgs e)
		{
			// Falls back to today when no acceptance date has been entered.
			State.HiddenFilter = SickCallHomeForm.GetHiddenFilter((Accept.AcceptDate.IsNull ? LocalConfiguration.GetDateTime().Date : Accept.AcceptDate.Value), SickCallHomeForm.StatePath.State);
		}
		#endregion


		#region Код, автоматически созданный конструктором форм Windows
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the designer container only on an explicit dispose, and only if one was
			// created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.Post = new PriteTra.UI.PostLinkBox();
			this.label12 = new System.Windows.Forms.Label();
			this.State = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.AcceptDate = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CallsGroupBox = new System.Windows.Forms.GroupBox();
			this.CallsList = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.DeleteCall = new System.Windows.Forms.LinkLabel();
			this.PrintLabel = new System.Windows.Forms.LinkLabel();
			this.FormList = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.CallsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Post
			// 
			this.Post.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Post.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Post.EnteredText = "";
			this.Post.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Post.Location = new System.Drawing.Point(60, 26);
			this.Post.Name = "Post";
			this.Post.Size = new System.Drawing.Size(706, 20);
			this.Post.TabIndex = 2;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(5, 26);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(31, 13);
			this.label12.TabIndex = 6;
			this.label12.Text = "Врач";
			// 
			// State
			// 
			this.State.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.State.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.State.EnteredText = "";
			this.State.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.State.Location = new System.Drawing.Point(60, 3);
			this.State.MinimumSize = new System.Drawing.Size(413, 20);
			this.State.Name = "State";
			this.State.Size = new System.Drawing.Size(479, 20);
			this.State.TabIndex = 0;
			this.State.OnEdited += new System.EventHandler(this.State_OnEdited);
			this.State.OnSelecting += new System.EventHandler(this.State_OnSelecting);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 5);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Участок";
			// 
			// AcceptDate
			// 
			this.AcceptDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AcceptDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AcceptDate.EditTextInShortDateFromat = true;
			this.AcceptDate.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.AcceptDate.Location = new System.Drawing.Point(644, 3);
			this.AcceptDate.Name = "AcceptDate";
			this.AcceptDate.Size = new System.Drawing.Size(122, 20);
			this.AcceptDate.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(545, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Дата посещения";
			// 
			// CallsGroupBox
			// 
			this.CallsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CallsGroupBox.Controls.Add(this.CallsList);
			this.CallsGroupBox.Controls.Add(this.DeleteCall);
			this.CallsGroupBox.Controls.Add(this.PrintLabel);
			this.CallsGroupBox.Controls.Add(this.FormList);
			this.CallsGroupBox.Location = new System.Drawing.Point(8, 49);
			this.CallsGroupBox.Name = "CallsGroupBox";
			this.CallsGroupBox.Size = new System.Drawing.Size(758, 329);
			this.CallsGroupBox.TabIndex = 3;
			this.CallsGroupBox.TabStop = false;
			this.CallsGroupBox.Text = "Вызовы";
			// 
			// CallsList
			// 
			this.CallsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CallsList.AutoArrange = false;
			this.CallsList.CanOpenObjects = false;
			this.CallsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader7,
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader2,
            this.columnHeader9});
			this.CallsList.FocusColor = System.Drawing.SystemColors.Info;
			this.CallsList.FullRowSelect = true;
			this.CallsList.GridLines = true;
			this.CallsList.HeaderImages = null;
			this.CallsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.CallsList.HideSelection = false;
			this.CallsList.Location = new System.Drawing.Point(8, 35);
			this.CallsList.MultiSelect = false;
			this.CallsList.Name = "CallsList";
			this.CallsList.OwnerDraw = true;
			this.CallsList.SelectedObject = null;
			this.CallsList.ShowGroups = false;
			this.CallsList.ShowItemToolTips = true;
			this.CallsList.Size = new System.Drawing.Size(744, 288);
			this.CallsList.StyleType = null;
			this.CallsList.TabIndex = 2;
			this.CallsList.TabStop = false;
			this.CallsList.UseCompatibleStateImageBehavior = false;
			this.CallsList.View = System.Windows.Forms.View.Details;
			this.CallsList.ViewFilter = null;
			this.CallsList.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.CallsList_OnDel);
			this.CallsList.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.CallsList_OnDeleted);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата вызова";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Время вызова";
			this.columnHeader7.Width = 39;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "ФИО пациента";
			this.columnHeader5.Width = 130;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Возраст";
			this.columnHeader3.Width = 105;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Адрес";
			this.columnHeader4.Width = 167;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Повод";
			this.columnHeader6.Width = 120;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Тип вызова";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дополнительно";
			this.columnHeader2.Width = 223;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Телефон";
			this.columnHeader9.Width = 90;
			// 
			// DeleteCall
			// 
			this.DeleteCall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteCall.AutoSize = true;
			this.DeleteCall.Location = new System.Drawing.Point(702, 16);
			this.DeleteCall.Name = "DeleteCall";
			this.DeleteCall.Size = new System.Drawing.Size(50, 13);
			this.DeleteCall.TabIndex = 1;
			this.DeleteCall.TabStop = true;
			this.DeleteCall.Text = "Удалить";
			// 
			// PrintLabel
			// 
			this.PrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintLabel.AutoSize = true;
			this.PrintLabel.Location = new System.Drawing.Point(567, 16);
			this.PrintLabel.Name = "PrintLabel";
			this.PrintLabel.Size = new System.Drawing.Size(43, 13);
			this.PrintLabel.TabIndex = 0;
			this.PrintLabel.TabStop = true;
			this.PrintLabel.Text = "Печать";
			this.PrintLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintLabel_LinkClicked);
			// 
			// FormList
			// 
			this.FormList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FormList.AutoSize = true;
			this.FormList.Location = new System.Drawing.Point(613, 16);
			this.FormList.Name = "FormList";
			this.FormList.Size = new System.Drawing.Size(83, 13);
			this.FormList.TabIndex = 0;
			this.FormList.TabStop = true;
			this.FormList.Text = "Сформировать";
			this.FormList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FormList_LinkClicked);
			// 
			// SickCallAcceptForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Post);
			this.Controls.Add(this.State);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.CallsGroupBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.AcceptDate);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(771, 381);
			this.Name = "SickCallAcceptForm";
			this.Size = new System.Drawing.Size(771, 381);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.CallsGroupBox.ResumeLayout(false);
			this.CallsGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		} // InitializeComponent

		#endregion
        #endregion
	}//class


} //namespace
