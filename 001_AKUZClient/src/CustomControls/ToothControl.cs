/*
 * Shows one tooth of a dental card, drawing root and gum panels, a crown-parts picture and a
 * number label from a STATE_OF_TOOTH record, and edits that record through context menus.
 * InitializeTooth runs first to wire the panels and set visibility and labels. FillMenu then
 * builds each menu once from attribute descriptions and checks the items that match current
 * values. A menu click goes through item_Click, which may start a new record for the chosen
 * examination date, writes the value via FillState and can replay the click on other checked
 * teeth. Template submenus add surgical operations to the examination.
 */
namespace AKUZ.Client.CustomControls
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using VCLib.Extensions.BaseObject;

	/// <summary>
	/// Base tooth control. InitPanels and InitializeTooth read the protected Main* panels, label
	/// and parts control, so these must be assigned before InitializeTooth is called. Tests of the
	/// form "this is BotToothControl" change label placement and the crown layout for that derived
	/// type.
	/// </summary>
	public class ToothControl : UserControl
	{
		/// <summary>
		/// InitializeComponent has to run before the menus are created, because it builds the
		/// components container that each ContextMenuStrip registers with. Disposing that container
		/// in Dispose then disposes all ten strips.
		/// </summary>
		public ToothControl()
		{
			this.InitializeComponent();
			this.GingivaMenuStrip = new ContextMenuStrip(this.components);
			this.Root3MenuStrip = new ContextMenuStrip(this.components);
			this.Root1MenuStrip = new ContextMenuStrip(this.components);
			this.Root2MenuStrip = new ContextMenuStrip(this.components);
			this.Part1OfToothMenuStrip = new ContextMenuStrip(this.components);
			this.Part2OfToothMenuStrip = new ContextMenuStrip(this.components);
			this.Part3OfToothMenuStrip = new ContextMenuStrip(this.components);
			this.Part4OfToothMenuStrip = new ContextMenuStrip(this.components);
			this.Part5OfToothMenuStrip = new ContextMenuStrip(this.components);
			this.ToothStateMenuStrip = new ContextMenuStrip(this.components);
			this.CheckBox = new CheckBox();
			this.SuspendLayout();
			// The three root strips share one Name, and the five part strips share another Name
			// with the tooth-state strip. GetToolStripMenuItem matches a peer's menu by Name and
			// Tag together, so it relies on the Tag to tell them apart.
			this.GingivaMenuStrip.Name = "GingivaMenuStrip";
			this.Root3MenuStrip.Name = "RootMenuStrip";
			this.Root1MenuStrip.Name = "RootMenuStrip";
			this.Root2MenuStrip.Name = "RootMenuStrip";
			this.Part1OfToothMenuStrip.Name = "PartOfToothMenuStrip";
			this.Part2OfToothMenuStrip.Name = "PartOfToothMenuStrip";
			this.Part3OfToothMenuStrip.Name = "PartOfToothMenuStrip";
			this.Part4OfToothMenuStrip.Name = "PartOfToothMenuStrip";
			this.Part5OfToothMenuStrip.Name = "PartOfToothMenuStrip";
			this.ToothStateMenuStrip.Name = "PartOfToothMenuStrip";
		}

		/// <summary>
		/// Raised after the state record has been changed: by FillState, after a tooth is created
		/// from the link label, and after OpenState merges the edited copy.
		/// </summary>
		public event EventHandler OnEdited;
		/// <summary>
		/// Raised before an edit is attempted by item_Click, the link label and OpenState. In
		/// item_Click it fires even when the date check then rejects the edit and returns.
		/// </summary>
		public event EventHandler BeforeEdited;

		protected ContextMenuStrip GingivaMenuStrip;
		protected ContextMenuStrip Part1OfToothMenuStrip;
		protected ContextMenuStrip Root1MenuStrip;
		protected ContextMenuStrip Root2MenuStrip;
		protected ContextMenuStrip Root3MenuStrip;
		protected ContextMenuStrip Part2OfToothMenuStrip;
		protected ContextMenuStrip Part3OfToothMenuStrip;
		protected ContextMenuStrip Part4OfToothMenuStrip;
		protected ContextMenuStrip Part5OfToothMenuStrip;
		protected ContextMenuStrip ToothStateMenuStrip;
		/// <summary>
		/// Public so the mass-action loop of another tooth can test whether this tooth is selected;
		/// only teeth with this box checked receive replayed clicks.
		/// </summary>
		public CheckBox CheckBox;
		/// <summary>
		/// The tooth record being shown and edited. Null means the tooth does not exist yet: only
		/// the link label is shown, the menu code skips its work and painting draws only the
		/// border. item_Click and the link label may replace it with a newly created record.
		/// </summary>
		public STATE_OF_TOOTH state;
		protected MEDICAL_EXAMINATION examination;
		protected ToothCardForm tcForm;
		/// <summary>
		/// Hover flags keyed by panel. The map is static, so every ToothControl instance shares it.
		/// MouseEnter sets an entry true, MouseLeave sets it false, and Paint thickens the border
		/// for a true entry. Dispose removes this control's panels so the shared map does not keep
		/// them.
		/// </summary>
		protected static Dictionary<Panel, bool> root = new Dictionary<Panel, bool>();
		protected Panel MainPanelRoot1;
		protected Panel MainPanelRoot2;
		protected Panel MainPanelRoot3;
		protected Panel MainRoot1Of3Panel;
		protected Panel MainRoot2Of3Panel;
		protected Panel MainRoot3Of3Panel;
		protected Panel MainRoot1Of2Panel;
		protected Panel MainRoot2Of2Panel;
		protected Panel MainRoot1Of1Panel;
		/// <summary>
		/// Crown-parts drawing. InitializeTooth sets its label fields (topName, rightName and so
		/// on) and needPaintParts, and its MouseClick opens the part menus or the tooth-state menu.
		/// </summary>
		protected PartsOfToothControl MainPartsPanel;
		protected Label Mainlabel1;
		protected LinkLabel MainlinkLabel;
		/// <summary>
		/// When true, a click or template choice here is replayed on other checked teeth. During
		/// the replay the peer's flag is set false, so the peer does not broadcast again and loop
		/// back.
		/// </summary>
		public bool MassAction = true;
		/// <summary>
		/// Both dates start at DateTime.MinValue. item_Click treats currentDate as the examination
		/// date that edits belong to and lastDate as a lower bound for it. OpenState forwards
		/// lastDate to the edit form.
		/// </summary>
		public DateTime currentDate = new DateTime(1, 1, 1);
		public DateTime lastDate = new DateTime(1, 1, 1);

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Virtual so derived controls can extend it. Each handler is removed before it is added,
		/// because InitializeTooth calls this on every initialization and removing a handler that
		/// is not attached does nothing. Without the removal, a second call would make every paint
		/// and hover handler fire twice.
		/// </summary>
		protected virtual void InitPanels()
		{
			//отписываем
			this.MainPanelRoot1.Paint -= this.PanelRoot1_Paint;
			this.MainPanelRoot1.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainPanelRoot1.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainPanelRoot2.Paint -= this.PanelRoot1_Paint;
			this.MainPanelRoot2.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainPanelRoot2.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainPanelRoot3.Paint -= this.PanelRoot1_Paint;
			this.MainPanelRoot3.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainPanelRoot3.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainRoot1Of1Panel.Paint -= this.PanelRoot1_Paint;
			this.MainRoot1Of1Panel.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainRoot1Of1Panel.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainRoot1Of2Panel.Paint -= this.PanelRoot1_Paint;
			this.MainRoot1Of2Panel.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainRoot1Of2Panel.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainRoot2Of2Panel.Paint -= this.PanelRoot1_Paint;
			this.MainRoot2Of2Panel.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainRoot2Of2Panel.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainRoot1Of3Panel.Paint -= this.PanelRoot1_Paint;
			this.MainRoot1Of3Panel.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainRoot1Of3Panel.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainRoot2Of3Panel.Paint -= this.PanelRoot1_Paint;
			this.MainRoot2Of3Panel.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainRoot2Of3Panel.MouseLeave -= this.PanelRoot2_MouseLeave;

			this.MainRoot3Of3Panel.Paint -= this.PanelRoot1_Paint;
			this.MainRoot3Of3Panel.MouseEnter -= this.PanelRoot2_MouseEnter;
			this.MainRoot3Of3Panel.MouseLeave -= this.PanelRoot2_MouseLeave;

			// Only the parts control reacts to single clicks. Double-clicks on the three outer
			// panels open the full state form through DoubleMouseClick.
			this.MainPartsPanel.MouseClick -= this.Panel_MouseClick;
			this.MainlinkLabel.LinkClicked -= this.linkLabel_LinkClicked;
			this.MainPanelRoot1.DoubleClick -= this.DoubleMouseClick;
			this.MainPanelRoot2.DoubleClick -= this.DoubleMouseClick;
			this.MainPanelRoot3.DoubleClick -= this.DoubleMouseClick;

			//подписываем
			this.MainPanelRoot1.Paint += this.PanelRoot1_Paint;
			this.MainPanelRoot1.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainPanelRoot1.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainPanelRoot2.Paint += this.PanelRoot1_Paint;
			this.MainPanelRoot2.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainPanelRoot2.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainPanelRoot3.Paint += this.PanelRoot1_Paint;
			this.MainPanelRoot3.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainPanelRoot3.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainRoot1Of1Panel.Paint += this.PanelRoot1_Paint;
			this.MainRoot1Of1Panel.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainRoot1Of1Panel.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainRoot1Of2Panel.Paint += this.PanelRoot1_Paint;
			this.MainRoot1Of2Panel.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainRoot1Of2Panel.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainRoot2Of2Panel.Paint += this.PanelRoot1_Paint;
			this.MainRoot2Of2Panel.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainRoot2Of2Panel.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainRoot1Of3Panel.Paint += this.PanelRoot1_Paint;
			this.MainRoot1Of3Panel.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainRoot1Of3Panel.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainRoot2Of3Panel.Paint += this.PanelRoot1_Paint;
			this.MainRoot2Of3Panel.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainRoot2Of3Panel.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainRoot3Of3Panel.Paint += this.PanelRoot1_Paint;
			this.MainRoot3Of3Panel.MouseEnter += this.PanelRoot2_MouseEnter;
			this.MainRoot3Of3Panel.MouseLeave += this.PanelRoot2_MouseLeave;

			this.MainPartsPanel.MouseClick += this.Panel_MouseClick;
			this.MainlinkLabel.LinkClicked += this.linkLabel_LinkClicked;
			this.MainPanelRoot1.DoubleClick += this.DoubleMouseClick;
			this.MainPanelRoot2.DoubleClick += this.DoubleMouseClick;
			this.MainPanelRoot3.DoubleClick += this.DoubleMouseClick;

			//назначаем меню
			this.MainPanelRoot1.ContextMenuStrip = this.GingivaMenuStrip;
			// All three outer panels share the gum menu, whose Tag is the gum Step, so a gum value
			// chosen from any of them goes to the same attribute.
			this.MainPanelRoot2.ContextMenuStrip = this.GingivaMenuStrip;
			this.MainPanelRoot3.ContextMenuStrip = this.GingivaMenuStrip;

			// Root panels are bound by position. The first root of a one-, two- or three-root
			// layout uses Root1MenuStrip, the second uses Root2MenuStrip, and only the third of
			// three uses Root3MenuStrip.
			this.MainRoot1Of3Panel.ContextMenuStrip = this.Root1MenuStrip;
			this.MainRoot2Of3Panel.ContextMenuStrip = this.Root2MenuStrip;
			this.MainRoot3Of3Panel.ContextMenuStrip = this.Root3MenuStrip;

			this.MainRoot1Of2Panel.ContextMenuStrip = this.Root1MenuStrip;
			this.MainRoot2Of2Panel.ContextMenuStrip = this.Root2MenuStrip;

			this.MainRoot1Of1Panel.ContextMenuStrip = this.Root1MenuStrip;
		}
	  
		/// <summary>
		/// Проинициализировать меню.
		/// </summary>
		private void FillContextMenu(IChoiceAttributeDescription icad, ContextMenuStrip menu, ToothPart type)
		{
			// Builds one menu from the value list of a choice attribute. Each key/value pair
			// becomes an item whose Name and Text are the value text and whose Tag is the integer
			// key; FillState writes that key back and CheckedItem compares against it. Reset is
			// called so iteration starts from the first pair.
			IEnumerator<KeyValuePair<int, string>> enumerator = icad.Pairs;
			enumerator.Reset();
			List<ToolStripMenuItem> additionalItems = new List<ToolStripMenuItem>();

			while (enumerator.MoveNext())
			{
				ToolStripMenuItem tsmi = new ToolStripMenuItem();
				tsmi.Name = enumerator.Current.Value;
				tsmi.Text = enumerator.Current.Value;
				tsmi.Tag = enumerator.Current.Key;
				tsmi.Click += this.item_Click;
				// AccessibleName holds "attributeName-key". It is the lookup key into the template
				// dictionary, and CleanAddTemplaTeSubItem uses it to mark items that may carry
				// template submenus.
				string key = string.Format("{0}-{1}", icad.Name, enumerator.Current.Key);
				tsmi.AccessibleName = key;
				
				//Атр дополнительных состояний делаем в отдельном меню "Дополнительно"
				if (((type == ToothPart.Bot || type == ToothPart.Left || type == ToothPart.Mid || type == ToothPart.Right || type == ToothPart.Gingiva) && enumerator.Current.Key > 6) ||
					((type == ToothPart.Root1 || type == ToothPart.Root2 || type == ToothPart.Root3) && enumerator.Current.Key > 2))
				{
					// High keys are grouped under one submenu: keys above 6 for the Bot, Left, Mid
					// and Right parts and the gum, keys above 2 for roots. A gum key 7 or a root
					// key 3 goes into the group, while a gum key 3 stays at the top level.
					// ToothPart.Top is not listed, so every value of the top-part menu stays at
					// the top level. Templates are attached in both branches.
					additionalItems.Add(tsmi);
					this.AddTemplateToolStripMenuItem(tsmi, key);
				}
				else
				{
					menu.Items.Add(tsmi);
					this.AddTemplateToolStripMenuItem(tsmi, key);
				}
			}

			// The group item is added only when at least one key crossed the threshold, and it
			// comes after all top-level values. It has no Tag and no AccessibleName, so the
			// checking and template code treat it only as a container.
			if (additionalItems.Count > 0)
			{
				ToolStripMenuItem menuItemAdditional = new ToolStripMenuItem();
				menuItemAdditional.Name = "Extra";
				menuItemAdditional.Text = "Дополнительно";
				foreach (var item in additionalItems)
				{
					menuItemAdditional.DropDownItems.Add(item);
				}
				menu.Items.Add(menuItemAdditional);
			}

			//Добавляем разделитель и кнопку "Открыть"
			menu.Items.Add(new ToolStripSeparator());
			// Every menu built here ends with a separator and an open item that runs OpenState,
			// the same action as double-clicking a panel.
			var tsi = new ToolStripMenuItem();
			tsi.Name = "OpenState";
			tsi.Text = "Открыть";
			tsi.Click += this.DoubleMouseClick;
			menu.Items.Add(tsi);
		}

		/// <summary>
		/// Variant used only for the tooth-state menu. Each item's Name is the ToothPart name
		/// instead of the value text, so FillState and CheckedItemSpec can look up the attribute
		/// Step in the menu's dictionary Tag by item name. No separator or open item is added;
		/// FillMenu appends those itself.
		/// </summary>
		private void FillContextMenuSpec(IChoiceAttributeDescription icad, ContextMenuStrip menu, ToothPart type)
		{
			IEnumerator<KeyValuePair<int, string>> enumerator = icad.Pairs;
			enumerator.Reset();
			List<ToolStripMenuItem> additionalItems = new List<ToolStripMenuItem>();

			while (enumerator.MoveNext())
			{
				ToolStripMenuItem tsmi = new ToolStripMenuItem();
				tsmi.Name = type.ToString();
				tsmi.Text = enumerator.Current.Value;
				tsmi.Tag = enumerator.Current.Key;
				tsmi.Click += this.item_Click;
				string key = string.Format("{0}-{1}", icad.Name, enumerator.Current.Key);
				tsmi.AccessibleName = key;

				//Значения атрибута "Состояние зуба" с кодом больше 5 выносим в доп меню
				if (type == ToothPart.Tooth)
				{
					// Only general-condition values (ToothPart.Tooth) with a key above 5 are
					// grouped; tooth-type values always stay at the top level. For example,
					// general condition key 6 goes into the group and key 5 does not.
					if (enumerator.Current.Key > 5)
					{
						additionalItems.Add(tsmi);
						this.AddTemplateToolStripMenuItem(tsmi, key);
						continue;
					}
				}

				menu.Items.Add(tsmi);
				this.AddTemplateToolStripMenuItem(tsmi, key);
			}

			//Дополнительное меню атрибута "Состояние зуба"
			if (additionalItems.Count > 0)
			{
				ToolStripMenuItem menuItemAdditional = new ToolStripMenuItem();
				menuItemAdditional.Name = "Extra";
				menuItemAdditional.Text = "Дополнительно";
				foreach (var item in additionalItems)
				{
					menuItemAdditional.DropDownItems.Add(item);
				}
				menu.Items.Add(menuItemAdditional);
			}
		}

		/// <summary>
		/// Replaces the submenu of an attribute-value item with the templates registered for its
		/// key. This happens only when template use is enabled, the key is in the dictionary and a
		/// record is loaded; otherwise the existing submenu is left as it is.
		/// </summary>
		private void AddTemplateToolStripMenuItem(ToolStripMenuItem main, string key)
		{
			List<TOOTH_TEMPLATE> listToothTemplate;

			if (ToothCardClientModule.CanUseTemplate && ToothCardClientModule.templateDict.TryGetValue(key, out listToothTemplate) &&
				this.state != null)
			{
				// Clearing first makes each call rebuild the submenu from scratch instead of
				// appending to it.
				main.DropDownItems.Clear();

				//добавляем подменю шалонов
				foreach (var item in listToothTemplate)
				{
					/**
					 * если у шаблона нет e_directory_of_teeth (для любого типа состояний)
					 * или совпадает с базовым зубом карты 
					 */
					if (item.DirectoryOfTeeth == null ||
						item.DirectoryOfTeeth.Equals(this.state.Tooth.DirectoryOfTeeth))
					{
						// A template applies when it names no tooth directory entry or names the
						// same one as this tooth, so tooth-specific templates appear only on
						// matching teeth. Its Tag holds the template itself, which is how other
						// code tells template submenus from value groups.
						ToolStripMenuItem tsmi = new ToolStripMenuItem();
						tsmi.Name = item.ToothTemplateID.Value.ToString();
						tsmi.Text = item.Name.Value;
						tsmi.Tag = item;
						tsmi.Click += this.itemTemplate_Click;
						main.DropDownItems.Add(tsmi);
					}
				}
			}
		}

		/// <summary>
		/// Must be called before FillMenu and before any menu is shown. It wires the panels and
		/// stores the record, the owning form and the examination used later for new records and
		/// operations. It then sets which panels show and what they label. A null record switches
		/// the control to the link-label-only view.
		/// </summary>
		public void InitializeTooth(STATE_OF_TOOTH st, ToothCardForm tc, MEDICAL_EXAMINATION me)
		{
			InitPanels();
			this.state = st;
			this.tcForm = tc;
			this.examination = me;

			if (this.state != null)
			{
				// Отрисовать кнопки на ToothPartsControl
				MainPartsPanel.needPaintParts = true;
				
				// A NumberOfRoots value of 0 shows only MainPanelRoot1, 1 adds MainPanelRoot2, and
				// 2 shows all three. Any other value leaves the visibility from earlier calls
				// unchanged.
				if (state.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 0)
				{
					MainPanelRoot1.Visible = true;
					MainPanelRoot2.Visible = false;
					MainPanelRoot3.Visible = false;
				}
				else if (state.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 1)
				{
					MainPanelRoot1.Visible = true;
					MainPanelRoot2.Visible = true;
					MainPanelRoot3.Visible = false;
				}
				else if (state.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 2)
				{
					MainPanelRoot1.Visible = true;
					MainPanelRoot2.Visible = true;
					MainPanelRoot3.Visible = true;
				}

				// Dairy teeth show the dairy double number, or the word "Зуб" when the directory
				// has none. All other types show the permanent double number.
				if (state.TypeTooth.Value == (int)ToothGeneralStatus.Dairy)
				{
					if (state.Tooth.DirectoryOfTeeth.DairyDoubleNumeration.IsNull)
					{
						Mainlabel1.Text = "Зуб";
					}
					else
					{
						Mainlabel1.Text = state.Tooth.DirectoryOfTeeth.DairyDoubleNumeration.Value.ToString();
					}
				}
				else
				{
					Mainlabel1.Text = state.Tooth.DirectoryOfTeeth.DoubleNumeration.Value.ToString();
				}

				// Отобразить ярлыки на базовые зубы в соответствие с статусом зуба(Корона, Протез и т.д.)
				switch (st.TypeTooth.Value)
				{
					// For types other than Dairy and Healthy, a short fixed code is stored in
					// generalStateName instead of per-part data. Dairy and Healthy clear the code
					// here, and the block below turns part drawing back on for them.
					case (int)ToothGeneralStatus.Dairy:
					case (int)ToothGeneralStatus.Healthy:
						MainPartsPanel.generalStateName = string.Empty;
						MainPartsPanel.needPaintParts = false;
						break;
						
					case (int)ToothGeneralStatus.Current:
						MainPartsPanel.generalStateName = "Кор";
						break;

					case (int)ToothGeneralStatus.Implant:
						MainPartsPanel.generalStateName = "Imp";
						break;

					case (int)ToothGeneralStatus.Artificial:
						MainPartsPanel.generalStateName = "Иск";
						break;

					case (int)ToothGeneralStatus.NotFound:
						MainPartsPanel.generalStateName = "О";
						break;

					default:
						break;
				}

				if (st.TypeTooth.Value == (int)ToothGeneralStatus.Dairy || st.TypeTooth.Value == (int)ToothGeneralStatus.Healthy)// Текущий
				{
					 
					// Only dairy and healthy teeth get per-part data. NumberTops 0 passes true and
					// NumberTops 1 passes false to InitializeControl, together with whether this
					// is the bottom-row control; other values skip that call.
					MainPartsPanel.needPaintParts = true;

					if (state.Tooth.DirectoryOfTeeth.NumberTops.Value == 0)// На столбик
					{
						MainPartsPanel.InitializeControl(true, (this is BotToothControl));
					}
					else if (state.Tooth.DirectoryOfTeeth.NumberTops.Value == 1)// На коронку
					{
						MainPartsPanel.InitializeControl(false, (this is BotToothControl));
					}

					MainPartsPanel.Visible = true;
					MainlinkLabel.Visible = false;

					string[] states = null;

					//заполняем данные шапочки зубов
					if (state.Part1.Value != 0)
					{
						// Each attribute's display text is split on '-' and only the first piece
						// is kept as the short label, so the text "A-B" shows as "A". A zero value
						// clears the label instead. Part1 feeds the top label, Part2 the right,
						// Part3 the bottom and Part4 the left.
						states = state.Part1.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
						MainPartsPanel.topName = states[0];
					}
					else
					{
						MainPartsPanel.topName = string.Empty;
					}

					if (state.Part2.Value != 0)
					{
						states = state.Part2.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
						MainPartsPanel.rightName = states[0];
					}
					else
					{
						MainPartsPanel.rightName = string.Empty;
					}

					if (state.Part3.Value != 0)
					{
						states = state.Part3.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
						MainPartsPanel.botName = states[0];
					}
					else
					{
						MainPartsPanel.botName = string.Empty;
					}

					if (state.Part4.Value != 0)
					{
						states = state.Part4.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
						MainPartsPanel.leftName = states[0];
					}
					else
					{
						MainPartsPanel.leftName = string.Empty;
					}

					// The middle part is filled only for NumberTops 1; otherwise midName is not
					// touched.
					if (state.Tooth.DirectoryOfTeeth.NumberTops.Value == 1)
					{
						if (state.Part5.Value != 0)
						{
							states = state.Part5.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
							MainPartsPanel.midName = states[0];
						}
						else
						{
							MainPartsPanel.midName = string.Empty;
						}
					}

					MainPartsPanel.odontolith = state.Odontolith.Value;

					//Состояние зуба
					if (string.IsNullOrEmpty(MainPartsPanel.generalStateName))
					{
						// Только если атрибут установлен 
						if (state.GeneralCondition.Value != 0)
						{
							// Reached only for dairy and healthy teeth, whose code was cleared
							// above, so the general condition's short label takes that slot
							// whenever the condition is set.
							states = state.GeneralCondition.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

							MainPartsPanel.generalStateName = states[0];
						}
						else
						{
							MainPartsPanel.generalStateName = string.Empty;
						}
					}
				}
			}
			else
			{
				// Without a record only the link label stays visible, offering to create the tooth
				// through linkLabel_LinkClicked.
				MainPanelRoot1.Visible = false;
				MainPanelRoot2.Visible = false;
				MainPanelRoot3.Visible = false;
				MainPartsPanel.Visible = false;
				MainlinkLabel.Visible = true;
			}
		}

		/// <summary>
		/// Does nothing without a record. Each menu is built only when it has no items; on later
		/// calls PurgeCheck only resets its checks and template submenus. The menu Tag stores the
		/// Step the menu edits, which FillState writes through and GetToolStripMenuItem matches on.
		/// At the end every menu is re-checked against the current values, so this method is called
		/// again after each edit.
		/// </summary>
		public void FillMenu()
		{
			if (state != null)
			{
				IChoiceAttributeDescription icad;

				// Корни зуба №1
				if (Root1MenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichRootOne)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Root1MenuStrip, ToothPart.Root1);
					Root1MenuStrip.Tag = STATE_OF_TOOTH.sichRootOne;
				}
				else 
				{
					PurgeCheck(Root1MenuStrip);
				}

				// Корни зуба №2
				if (Root2MenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichRootTwo)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Root2MenuStrip, ToothPart.Root2);
					Root2MenuStrip.Tag = STATE_OF_TOOTH.sichRootTwo;
				}
				else 
				{
					PurgeCheck(Root2MenuStrip);
				}

				// Корни зуба №3
				if (Root3MenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichRootThree)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Root3MenuStrip, ToothPart.Root3);
					Root3MenuStrip.Tag = STATE_OF_TOOTH.sichRootThree;
				}
				else 
				{
					PurgeCheck(Root3MenuStrip);
				}

				if (Part1OfToothMenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichPart1)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Part1OfToothMenuStrip, ToothPart.Top);
					Part1OfToothMenuStrip.Tag = STATE_OF_TOOTH.sichPart1;
				}
				else 
				{
					PurgeCheck(Part1OfToothMenuStrip);
				}

				if (Part2OfToothMenuStrip.Items.Count == 0)
				{
					// Part2OfToothMenuStrip is bound to sichPart4, Part3OfToothMenuStrip to
					// sichPart3 and Part4OfToothMenuStrip to sichPart2, each built with the
					// ToothPart shown. Panel_MouseClick decides which screen region opens which
					// strip.
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichPart4)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Part2OfToothMenuStrip, ToothPart.Left);
					Part2OfToothMenuStrip.Tag = STATE_OF_TOOTH.sichPart4;
				}
				else 
				{
					PurgeCheck(Part2OfToothMenuStrip);
				}

				if (Part3OfToothMenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichPart3)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Part3OfToothMenuStrip, ToothPart.Right);
					Part3OfToothMenuStrip.Tag = STATE_OF_TOOTH.sichPart3;
				}
				else 
				{
					PurgeCheck(Part3OfToothMenuStrip);
				}

				if (Part4OfToothMenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichPart2)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Part4OfToothMenuStrip, ToothPart.Bot);
					Part4OfToothMenuStrip.Tag = STATE_OF_TOOTH.sichPart2;
				}
				else 
				{
					PurgeCheck(Part4OfToothMenuStrip);
				}

				if (Part5OfToothMenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichPart5)) as IChoiceAttributeDescription;
					FillContextMenu(icad, Part5OfToothMenuStrip, ToothPart.Mid);
					Part5OfToothMenuStrip.Tag = STATE_OF_TOOTH.sichPart5;
				}
				else 
				{
					PurgeCheck(Part5OfToothMenuStrip);
				}

				if (this.GingivaMenuStrip.Items.Count == 0)
				{
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichStateOfGum)) as IChoiceAttributeDescription;
					FillContextMenu(icad, GingivaMenuStrip, ToothPart.Gingiva);
					GingivaMenuStrip.Tag = STATE_OF_TOOTH.sichStateOfGum;
				}
				else 
				{
					PurgeCheck(this.GingivaMenuStrip);
				}

				if (ToothStateMenuStrip.Items.Count == 0)
				{
					// The tooth-state menu edits three attributes, so its Tag is a dictionary from
					// item Name to Step instead of a single Step. "ToothType" maps to the type
					// values, "Tooth" to the general condition values and "Odontolith" to the
					// odontolith item.
					Dictionary<string, Step> dicKeyStep = new Dictionary<string, Step>();

					//Вид зуба, за используем PartOfToothMenuStrip
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichTypeTooth)) as IChoiceAttributeDescription;
					FillContextMenuSpec(icad, ToothStateMenuStrip, ToothPart.ToothType);
					dicKeyStep[ToothPart.ToothType.ToString()] = STATE_OF_TOOTH.sichTypeTooth;

					//Разделитель
					ToolStripSeparator toolStripSeparator = new ToolStripSeparator();
					ToothStateMenuStrip.Items.Add(toolStripSeparator);

					//Состояние зуба, за используем Tooth
					icad = BaseObject.GetAttributeDescription("AKUZ.STATE_OF_TOOTH", new Path(STATE_OF_TOOTH.sichGeneralCondition)) as IChoiceAttributeDescription;
					FillContextMenuSpec(icad, ToothStateMenuStrip, ToothPart.Tooth);
					dicKeyStep[ToothPart.Tooth.ToString()] = STATE_OF_TOOTH.sichGeneralCondition;

					//Разделитель
					ToolStripSeparator toolStripSeparator2 = new ToolStripSeparator();
					ToothStateMenuStrip.Items.Add(toolStripSeparator2);

					//Камень
					dicKeyStep[ToothPart.Odontolith.ToString()] = STATE_OF_TOOTH.siaOdontolith;

					//Осабые значения
					this.ToothStateMenuStrip.Tag = dicKeyStep;
					// The odontolith item has no Tag and no AccessibleName. Its Name must equal
					// ToothPart.Odontolith.ToString(), because FillState and CheckedItemSpec
					// recognise it by that name and treat its attribute as a bool.
					ToolStripMenuItem toolStripMenuItemOdontolith = new ToolStripMenuItem();
					toolStripMenuItemOdontolith.Name = "Odontolith";
					toolStripMenuItemOdontolith.Text = "Зубной камень";
					toolStripMenuItemOdontolith.Click += this.item_Click;
					this.ToothStateMenuStrip.Items.Add(toolStripMenuItemOdontolith);
					
					//Второй разделитель
					ToolStripSeparator toolStripSeparator3 = new ToolStripSeparator();
					ToothStateMenuStrip.Items.Add(toolStripSeparator3);

					//Открыть
					ToolStripMenuItem toolStripMenuItemOpenState = new ToolStripMenuItem();
					toolStripMenuItemOpenState.Name = "OpenState";
					toolStripMenuItemOpenState.Text = "Открыть";
					toolStripMenuItemOpenState.Click += this.DoubleMouseClick;
					ToothStateMenuStrip.Items.Add(toolStripMenuItemOpenState);
				}
				else 
				{
					PurgeCheck(this.ToothStateMenuStrip);
				}

				//Проставляем галочки на текущие состояния
				CheckedItem(Root1MenuStrip, (Step)Root1MenuStrip.Tag);
				// These Step casts hold because each of these menus received a Step Tag when it
				// was built; only the tooth-state menu is checked against its dictionary.
				CheckedItem(Root2MenuStrip, (Step)Root2MenuStrip.Tag);
				CheckedItem(Root3MenuStrip, (Step)Root3MenuStrip.Tag);
				CheckedItem(Part1OfToothMenuStrip, (Step)Part1OfToothMenuStrip.Tag);
				CheckedItem(Part2OfToothMenuStrip, (Step)Part2OfToothMenuStrip.Tag);
				CheckedItem(Part3OfToothMenuStrip, (Step)Part3OfToothMenuStrip.Tag);
				CheckedItem(Part4OfToothMenuStrip, (Step)Part4OfToothMenuStrip.Tag);
				CheckedItem(Part5OfToothMenuStrip, (Step)Part5OfToothMenuStrip.Tag);
				CheckedItem(GingivaMenuStrip, (Step)GingivaMenuStrip.Tag);
				CheckedItemSpec(ToothStateMenuStrip, (Dictionary<string, Step>)ToothStateMenuStrip.Tag);
			}
		}

		/// <summary>
		/// Clears every check in a menu and in its first-level submenus before CheckedItem marks
		/// the current values again. CleanAddTemplaTeSubItem runs on each unchecked item, so an
		/// item that lost its check gets its template submenu back.
		/// </summary>
		private void PurgeCheck(ContextMenuStrip menu)
		{
			if (this.state != null)
			{
				foreach (var item in menu.Items)
				{
					//Раскладываем первый пункт в меню
					ToolStripMenuItem parentItem = item as ToolStripMenuItem;

					if (parentItem != null)
					{
						parentItem.Checked = false;

						// Runs before the submenu loop, so for a value item with no submenu, the
						// template entries it adds are also visited. They carry no AccessibleName
						// and are left unchanged.
						this.CleanAddTemplaTeSubItem(parentItem);

						//Раскладываем подменю у первого пункта (это будут подменю шаблонов)
						foreach (ToolStripMenuItem subItm in parentItem.DropDownItems)
						{
							subItm.Checked = false;

							this.CleanAddTemplaTeSubItem(subItm);
						}
					}
				}
			}
		}

		/// <summary>
		/// Marks the item whose integer Tag equals the record's value for step. A match inside a
		/// value group checks both the group item and the value, then moves on to the next
		/// top-level item. A top-level match checks the item and returns. Each checked item loses
		/// its template submenu. A null attribute value, or an item without a Tag such as a group
		/// or the open item, never matches.
		/// </summary>
		private void CheckedItem(ContextMenuStrip menu, Step step)
		{
			if (this.state != null)
			{
				//бегаем по атрибуту
				foreach (var item in menu.Items)
				{
					//Раскладываем первый пункт в меню
					ToolStripMenuItem itm = item as ToolStripMenuItem;

					if (itm != null)
					{
						bool hasTemplate = false;

						//если еть подэлементы то берем как образец первый элемент 
						if (itm.DropDownItems.Count > 0)
						{
							// A submenu whose first entry is not a template is a value group.
							// hasTemplate is therefore true for a group item and false for a value
							// item that carries templates or has no submenu.
							hasTemplate = !(((ToolStripMenuItem)(itm.DropDownItems[0])).Tag is TOOTH_TEMPLATE);
						}

						//и это не шаблонные зубы
						if (hasTemplate) 
						{
							//Раскладываем подменю у первого пункта
							foreach (ToolStripMenuItem subItm in itm.DropDownItems)
							{
								if (this.state.GetAttribute(step) != null && subItm.Tag != null && (int)subItm.Tag == (int)this.state.GetAttribute(step))
								{
									//выделяем пункт
									((ToolStripMenuItem)subItm.OwnerItem).Checked = true;
									subItm.Checked = true;
									this.CleanAddTemplaTeSubItem(subItm);					
									break;
								}
							}
						}
						else if (this.state.GetAttribute(step) != null && itm.Tag != null && (int)itm.Tag == (int)this.state.GetAttribute(step))
						{
							itm.Checked = true;
							this.CleanAddTemplaTeSubItem(itm);
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Tooth-state counterpart of CheckedItem. It looks up each item's Step in the dictionary
		/// by item Name, and it also enables or disables items by tooth type.
		/// </summary>
		private void CheckedItemSpec(ContextMenuStrip menu, Dictionary<string, Step> d)
		{
			if (this.state != null)
			{
				//бегаем по атрибуту
				foreach (var item in menu.Items)
				{
					//Раскладываем первый пункт в меню
					ToolStripMenuItem itm = item as ToolStripMenuItem;

					if (itm != null)
					{
						bool hasTemplate = false;

						//если еть подэлементы то берем как образец первый элемент 
						if (itm.DropDownItems.Count > 0)
						{
							hasTemplate = !(((ToolStripMenuItem)(itm.DropDownItems[0])).Tag is TOOTH_TEMPLATE);
						}

						// isCorrectly is true when TypeTooth is above Current. In that case every
						// grouped item is disabled, and so is every top-level item except the
						// tooth-type values and the open item, leaving only the type changeable.
						// GetToolStripMenuItem skips disabled items, so mass actions cannot change
						// them on such teeth.
						bool isCorrectly = (this.state.TypeTooth.Value > (int)ToothGeneralStatus.Current);

						//и это не шаблонные зубы
						if (hasTemplate)
						{
							//Раскладываем подменю у первого пункта
							foreach (ToolStripMenuItem subItm in itm.DropDownItems)
							{
								subItm.Enabled = !isCorrectly;

								// Unlike CheckedItem, this loop does not stop after a match.
								if (d.ContainsKey(subItm.Name) && this.state.GetAttribute(d[subItm.Name]) != null &&
									(int)subItm.Tag == (int)this.state.GetAttribute(d[subItm.Name]))
								{
									//выделяем пункт
									itm.Checked = true;
									subItm.Checked = true;
									CleanAddTemplaTeSubItem(subItm);
								}
							}
						}
						else
						{
							if (itm.Name != ToothPart.ToothType.ToString() &&
								itm.Name != "OpenState")
							{
								itm.Enabled = !isCorrectly;
							}

							// The odontolith item holds a bool attribute instead of an integer
							// key, so it is checked when the attribute is true. All other items
							// compare their integer Tag.
							if (itm.Name != ToothPart.Odontolith.ToString())
							{
								//инциализируем атрибут видов зубов и статуса зубов
								if (d.ContainsKey(itm.Name) && this.state.GetAttribute(d[itm.Name]) != null &&
									(int)itm.Tag == (int)this.state.GetAttribute(d[itm.Name]))
								{
									itm.Checked = true;
									this.CleanAddTemplaTeSubItem(itm);
								}
							}
							else
							{
								//инциализируем зубной камень
								if (d.ContainsKey(itm.Name) && this.state.GetAttribute(d[itm.Name]) != null &&
									(bool)this.state.GetAttribute(d[itm.Name]))
								{
									itm.Checked = true;
									this.CleanAddTemplaTeSubItem(itm);
								}
							}
						}
					}
				}
			} 
		}     
		
		/// <summary>
		/// Обработчики событий для панелей корней зубов
		/// </summary>
		private void PanelRoot2_MouseEnter(object sender, EventArgs e)
		{
			// Marks the panel as hovered and invalidates it so Paint redraws it with the thicker
			// blue border. The indexer adds the panel to the shared map on its first hover.
			var panel = (Panel)sender;
			root[panel] = true;
			panel.Invalidate();
		}

		/// <summary>
		/// Shared paint handler for all nine outer and root panels. It skips drawing in the
		/// designer, clears the panel and draws the border. When a record is loaded, it also writes
		/// the short label of the attribute that panel represents.
		/// </summary>
		private void PanelRoot1_Paint(object sender, PaintEventArgs e)
		{
			if (!this.DesignMode)
			{
				var panel = (Panel)sender;
				e.Graphics.Clear(panel.BackColor);

				using (Pen p = new Pen(Brushes.Black))
				{
					if (root.ContainsKey(panel) && root[panel] == true)
					{
						p.Brush = Brushes.Blue;
						p.Width = 4;
					}

					// The rectangle drawn is e.ClipRectangle, the area being repainted.
					e.Graphics.DrawRectangle(p, e.ClipRectangle);
				}

				if (this.state != null)
				{
					using (SolidBrush pencil = new SolidBrush(Color.Black))
					using (Font f = new Font(this.Font.FontFamily, 7))
					{
						string[] states = null;
						Point center = new Point(0, 0);
						SizeF csize = new SizeF();

						//Общее для корней состояние
						if (panel == this.MainPanelRoot1 || panel == this.MainPanelRoot2 || panel == this.MainPanelRoot3)
						{
							// Outer panels show the gum state, and root panels of any layout show
							// the matching root attribute. As with the crown labels, only the text
							// before the first '-' is shown, and a zero value leaves states null
							// so nothing is drawn.
							if (state.StateOfGum.Value != 0)
							{
								states = state.StateOfGum.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
								csize = e.Graphics.MeasureString(states[0], f);
							}
						}
						//Состояние корня №1
						else if (panel == this.MainRoot1Of1Panel || panel == this.MainRoot1Of2Panel || panel == this.MainRoot1Of3Panel)
						{
							if (state.RootOne.Value != 0)
							{
								states = state.RootOne.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
								csize = e.Graphics.MeasureString(states[0], f);
							}
						}
						//Состояние корня №2
						else if (panel == this.MainRoot2Of2Panel || panel == this.MainRoot2Of3Panel)
						{
							if (!state.RootTwo.IsNull && state.RootTwo.Value != 0)
							{
								states = state.RootTwo.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
								csize = e.Graphics.MeasureString(states[0], f);
							}
						}
						//Состояние корня №3
						else if (panel == this.MainRoot3Of3Panel)
						{
							if (!state.RootThree.IsNull && state.RootThree.Value != 0)
							{
								states = state.RootThree.ToString(null, null).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
								csize = e.Graphics.MeasureString(states[0], f);
							}
						}

						//у этих панелей текст рисуеться наверху
						if (panel == this.MainPanelRoot1 || panel == this.MainPanelRoot2 || panel == this.MainPanelRoot3)
						{
							if (this is BotToothControl)
							{
								// Outer panels put the text a quarter of the height from the top
								// in the bottom-row control and three quarters down otherwise. For
								// a 56-wide, 40-high panel and a 20×10 label, the non-bottom
								// position is (28 − 10, 30 − 5) = (18, 25).
								center = new Point((int)(panel.Width / 2 - csize.Width / 2), (int)(panel.Height / 4 - csize.Height / 2));
							}
							else
							{
								center = new Point((int)(panel.Width / 2 - csize.Width / 2), (int)((panel.Height / 4) * 3 - csize.Height / 2));
							}
						}
						//у этих панелей текст рисуеться вертикально
						else if (panel == this.MainRoot3Of3Panel || panel == this.MainRoot1Of3Panel || panel == this.MainRoot2Of3Panel)
						{
							// Three-root panels draw their text vertically, so the measured width
							// and height swap roles when centring.
							center = new Point((int)(panel.Width / 2 - csize.Height / 2), (int)(panel.Height / 2 - csize.Width / 2));
						}
						else
						{
							center = new Point((int)(panel.Width / 2 - csize.Width / 2), (int)(panel.Height / 2 - csize.Height / 2));
						}

						// Drawing is skipped when no value was set or when the first piece is
						// empty.
						if (states != null && states.Length > 0 && !string.IsNullOrEmpty(states[0]))
						{
							//для вертикальных панелей текст рисуется с вертикальным форматом
							if (panel == this.MainRoot3Of3Panel || panel == this.MainRoot1Of3Panel || panel == this.MainRoot2Of3Panel)
							{
								using (StringFormat sf = new StringFormat(StringFormatFlags.DirectionVertical))
								{
									e.Graphics.DrawString(states[0], f, pencil, center, sf);
								}
							}
							else
							{
								e.Graphics.DrawString(states[0], f, pencil, center);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears the hover flag and invalidates the panel so it is redrawn with the normal black
		/// border.
		/// </summary>
		private void PanelRoot2_MouseLeave(object sender, EventArgs e)
		{
			var panel = (Panel)sender;
			root[panel] = false;
			panel.Invalidate();
		}

		/// <summary>
		/// Writes one menu choice into the record and then enforces the rule linking tooth type,
		/// general condition and part values. The Step comes from the menu Tag: directly when it is
		/// a Step, or by item Name when it is the tooth-state dictionary. A checked item writes its
		/// integer Tag and an unchecked one writes 0. item_Click checks the item before calling, so
		/// on that path the Tag is written.
		/// </summary>
		private void FillState(ToolStripMenuItem item, ContextMenuStrip cms)
		{
			if (this.state != null)
			{
				Step stepFirst = null;

				//Спец атрибут для зубного камня
				if (item.Name == ToothPart.Odontolith.ToString())
				{
					// The odontolith item writes its checked state as a bool; it has no integer
					// Tag to write.
					this.state.Odontolith.Value = item.Checked;
				}
				else 
				{
					if (cms.Tag is Step)
					{
						stepFirst = (Step)cms.Tag;
					}
					else if (cms.Tag is Dictionary<string, Step>) 
					{
						Dictionary<string, Step> diki = (Dictionary<string, Step>)cms.Tag;
						// The lookup by Name works because FillContextMenuSpec named each item
						// after its ToothPart.
						stepFirst = diki[item.Name];
					}

					if (stepFirst != null)
					{
						if (item.Checked)
						{
							this.state.SetAttribute(stepFirst, (int)item.Tag);
						}
						else
						{
							this.state.SetAttribute(stepFirst, 0);
						}
					}
				}

				//при выборе вида зуба или общего состояния удаляем значения частей зуба
				if (this.state.TypeTooth.Value > (int)ToothGeneralStatus.Current || this.state.GeneralCondition.Value != 0)
				{
					//Очищаем части зуба, кроме состояния зуба
					if (this.state.TypeTooth.Value > (int)ToothGeneralStatus.Current) 
					{
						//Очищаем зубной камень
						this.state.Odontolith.Value = false;
						//очищаем состояния зуба
						this.state.GeneralCondition.Value = 0;
					}

					// Choosing a nonzero general condition clears Part1 to Part5 but keeps the
					// type and the odontolith. Choosing a type above Current also clears the
					// general condition and the odontolith, so the record then keeps only the type
					// and the root and gum values.
					this.state.Part1.Value = 0;
					this.state.Part2.Value = 0;
					this.state.Part3.Value = 0;
					this.state.Part4.Value = 0;
					this.state.Part5.Value = 0;
				}
				
				// Инициализируем события 
				if (this.OnEdited != null) 
				{
					this.OnEdited(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// событие нажатия элемента меню состояния/корня/зубного камня 
		/// </summary>
		private void item_Click(object sender, EventArgs e)
		{
			// Инициализируем события 
			if (this.BeforeEdited != null) 
			{
				// Handles a click on any attribute value item, whether on this control or replayed
				// from another. Edits must land on a record dated currentDate. If the loaded
				// record has another date, a new record is created only when currentDate is not
				// before lastDate and the old record is earlier. Otherwise an error is shown and
				// nothing changes.
				this.BeforeEdited(this, new EventArgs());
			}

			// События  
			ToolStripMenuItem tsi = (ToolStripMenuItem)sender;

			// Проверяем является ли текущая запись карты зубов актуальной, если нет - создаем новую  
			if (this.state.ActualDate.Value != this.currentDate)
			{
				// Записей созданно раньше выбраной даты
				if (currentDate.Date >= lastDate.Date && this.state.ActualDate.Value < currentDate.Date)
				{
					// The new record is created under the same tooth, added to the card's list and
					// filled for the examination and date. It then replaces this.state, and the
					// earlier record is left as it was. Example: a record dated three days before
					// currentDate, with lastDate one day before, gets a new record; with lastDate
					// after currentDate, the error below appears.
					STATE_OF_TOOTH newState = (STATE_OF_TOOTH)this.state.Tooth.StateOfTooths.AddNewChild();
					this.state.ToothCard.StateOfTooths.Add(newState);

					ToothCardClientModule.FillState(newState, this.examination, this.currentDate);
					this.state = newState;
				}
				else
				{
					MessageBox.Show("Неверно указана дата осмотра. Уже имеются осмотры позже выбранной даты!",
									"Ошибка",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					return;
				}
			}

			// Меню корневое  
			ContextMenuStrip cms = null;

			// Finds the strip that owns the item: directly for a top-level item, or one level up
			// for an item inside a value group, whose dropdown's OwnerItem is the group item on
			// the strip.
			if (tsi.Owner is ContextMenuStrip)
			{
				cms = (ContextMenuStrip)tsi.Owner;
			}
			else if (tsi.Owner as ToolStripDropDown != null)
			{
				cms = (ContextMenuStrip)((ToolStripDropDown)tsi.Owner).OwnerItem.Owner;
			}

			//выбрали шаблон
			bool isTempalte = tsi.DropDownItems.Count > 0 && tsi.DropDownItems[0].Tag is TOOTH_TEMPLATE;

			// isTempalte records whether the clicked value still had a template submenu.
			// CheckedItem later removes that submenu, and for such an item the strip is closed
			// explicitly at the end.
			if (cms != null)
			{
				//может выбрать от 1-й до 6-ти, следовательно, если выбрали первый
				//атрибут ветки элементов, то выделяем его, в остальных случаях 
				//выбирает атрибут шаблона
				tsi.Checked = true; 

				// Заполняем состояние  
				this.FillState(tsi, cms);

				// Перерисовываем форму 
				Panel p = cms.SourceControl as Panel;

				if (p != null) 
				{
					// The panel that opened the menu is repainted at once. When the source control
					// is not a Panel, the parts control is repainted instead.
					p.Invalidate();
					p.Refresh();
				}
				else 
				{
					this.MainPartsPanel.Invalidate();
					this.MainPartsPanel.Refresh();
				}

				// Пересоздаем контекстное меню 
				FillMenu();

				// FillMenu above resets and re-applies all checks, so the forced Checked = true
				// remains only if the record now holds that value.
				if (isTempalte)
				{
					cms.Close();
				}
			}

			//массовые действия
			if (ToothCardClientModule.MassActions && this.MassAction)
			{
				// Replays the click on every other ToothControl on the form's state tab whose
				// check box is set. Each peer looks up its own item with the same Name and Tag, in
				// the menu with the same Name and Tag. A peer where that item is absent, disabled
				// or blocked is left unchanged.
				foreach (Control c in this.tcForm.StateTabPage.Controls)
				{
					ToothControl tc = c as ToothControl;

					if (tc != null && tc != this && tc.CheckBox != null && tc.CheckBox.Checked)
					{
						ToolStripMenuItem itemAnalog = tc.GetToolStripMenuItem(tsi.Name, tsi.Tag, cms.Name, cms.Tag);

						if (itemAnalog != null)
						{
							// The peer's MassAction is turned off during its call, so it does not
							// replay back to this control and the other selected teeth; it is
							// restored afterwards.
							tc.MassAction = false;
							tc.item_Click(itemAnalog, e);
							tc.MassAction = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps template submenus only on unchecked value items. A checked item whose submenu
		/// holds templates loses it, and an unchecked item with an empty submenu gets its templates
		/// rebuilt from AccessibleName. Items without an AccessibleName, such as groups, the open
		/// item, the odontolith item and templates, are left alone.
		/// </summary>
		private void CleanAddTemplaTeSubItem(ToolStripMenuItem tsi)
		{
			if (!string.IsNullOrEmpty(tsi.AccessibleName))
			{
				if (tsi.Checked && tsi.DropDownItems.Count > 0 && tsi.DropDownItems[0].Tag is TOOTH_TEMPLATE)
				{
					tsi.DropDownItems.Clear();
				}
				else if (!tsi.Checked && tsi.DropDownItems.Count == 0)
				{
					AddTemplateToolStripMenuItem(tsi, tsi.AccessibleName);
				}
			}
		}

		// Заполнение по шаблону
		private void itemTemplate_Click(object sender, EventArgs e)
		{
			// Applies a template. It sets the parent value on this tooth and creates one surgical
			// operation per medical service linked to the template. It can also apply the same
			// value to other selected teeth, and it records every affected tooth number on the
			// operations.
			string toothNumbers = string.Empty;
			bool isAdd = false;

			ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
			ToolStripMenuItem tsiMain = (ToolStripMenuItem)tsi.OwnerItem;

			List<AMBULANCE_SURGICAL_OPERATION> oplist = new List<AMBULANCE_SURGICAL_OPERATION>();

			//может выбрать от 1-й до 6-ти, следовательно, если выбрали первый
			//атрибут ветки элементов, то выделяем его, в остальных случаях 
			//выбирает атрибут шаблона
			if (!tsiMain.Checked)
			{
				// If the parent value is not yet set, it is applied through item_Click with mass
				// actions off, because the template path below does its own replay so it can
				// collect tooth numbers.
				this.MassAction = false;
				this.item_Click(tsiMain, e);
				this.MassAction = true;
			}

			foreach (TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE ts in ((TOOTH_TEMPLATE)tsi.Tag).ToothTemplateLinkMedicalServices)
			{
				// Each operation copies the date, the time when present, the post, the Mkb value
				// and the event from the examination. Its service is resolved by display name
				// within the operation's apartment.
				AMBULANCE_SURGICAL_OPERATION op = AMBULANCE_SURGICAL_OPERATION.GetInstance(true, this.examination.Apartment);
				op.PostingDate.Value = this.examination.ExaminationDate.Value;
				op.OperationDate.Value = this.examination.ExaminationDate.Value;

				if (!this.examination.ExaminationTime.IsNull)
				{
					op.OperationTime.Value = this.examination.ExaminationTime.Value;
				}

				op.Post = this.examination.Post;
				op.PerformedServicePost = this.examination.Post;
				op.MkbCode.Value = this.examination.Mkb.Value;
				op.AmbulanceEvent = this.examination.AmbulanceEvent;

				if (this.state.TypeTooth.Value != (int)ToothGeneralStatus.Dairy)
				{
					// The number is recomputed for each service but depends only on the tooth, so
					// after the loop toothNumbers holds this tooth's dairy or permanent double
					// number.
					toothNumbers = this.state.Tooth.DirectoryOfTeeth.DoubleNumeration?.Value.ToString();
				}
				else
				{
					toothNumbers = this.state.Tooth.DirectoryOfTeeth.DairyDoubleNumeration?.Value.ToString();
				}

				op.MedicalService = ts.MedicalService.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), op.Apartment);
				this.examination.AmbulanceEvent.AmbulanceRecords.Add(op);

				if (op.Uet.IsNull)
				{
					// A missing UET is taken from the service cost for the event, service and
					// date. If no cost or no UET is found, it stays null and is not scaled below.
					SERVICE_COST serviceCost = OperatorClientModule.GetServiceCost(op.AmbulanceEvent, op.MedicalService, op.OperationDate.Value);

					if (serviceCost != null && !serviceCost.Uet.IsNull)
					{
						op.Uet.Value = serviceCost.Uet.Value;
					}
				}

				oplist.Add(op);
			}

			isAdd = true;

			if (ToothCardClientModule.MassActions && this.MassAction)
			{
				ContextMenuStrip root = null;

				if (tsiMain.Owner is ContextMenuStrip)
				{
					root = (ContextMenuStrip)tsiMain.Owner;
				}
				else if (tsiMain.Owner as ToolStripDropDown != null)
				{
					root = (ContextMenuStrip)((ToolStripDropDown)tsiMain.Owner).OwnerItem.Owner;
				}
	
				//массовые действия
				foreach (Control c in this.tcForm.StateTabPage.Controls)
				{
					ToothControl tc = c as ToothControl;

					if (tc != null && tc != this && tc.CheckBox != null && tc.CheckBox.Checked)
					{
						// Peers receive only the parent value, through item_Click, and get no
						// operations of their own; their numbers are appended to the shared list
						// instead.
						ToolStripMenuItem itemAnalog = tc.GetToolStripMenuItem(tsiMain.Name, tsiMain.Tag, root.Name, root.Tag);

						if (itemAnalog != null)
						{
							string toothNumber = tc.state.TypeTooth.Value != (int)ToothGeneralStatus.Dairy ? tc.state.Tooth.DirectoryOfTeeth.DoubleNumeration?.Value.ToString() : tc.state.Tooth.DirectoryOfTeeth.DairyDoubleNumeration?.Value.ToString();

							tc.MassAction = false;
							toothNumbers += "," + toothNumber;
							tc.item_Click(itemAnalog, e);
							tc.MassAction = true;
						}
					}
				}
			}

			// заполняем кол-во зубов в ветке зубов выполнения операции
			string[] tooths = toothNumbers.Split(new char[] { ',' });

			foreach (AMBULANCE_SURGICAL_OPERATION op in oplist)
			{
				// Every operation carries the comma-joined list. When more than one tooth took
				// part, a UET is multiplied by the number of teeth, so UET 1.5 on teeth "11,12,13"
				// becomes 4.5.
				op.ToothNumber.Value = toothNumbers;

				if (!op.Uet.IsNull && tooths.Length > 1)
				{
					op.Uet.Value = op.Uet.Value * tooths.Length;
				}
			}

			//перерисовываем журнал операций и учетную сущность
			if (isAdd)
			{
				// After every template choice, the form's service list is refreshed and the record
				// is marked dirty.
				tcForm.RefreshServiceListView();
				tcForm.SetDirty();
			}
		}

		/// <summary>
		/// A right-click opens the menu of the crown part under the cursor, but only on dairy or
		/// healthy teeth without a general condition, which matches the clearing rule in FillState.
		/// A left-click opens the tooth-state menu. Nothing happens without a record.
		/// </summary>
		private void Panel_MouseClick(object sender, MouseEventArgs e)
		{
			PartsOfToothControl panel = (PartsOfToothControl)sender;

			if (this.state != null)
			{
				if (e.Button == MouseButtons.Right)
				{
					//щелчок правой кнопкой
					//открываем состояния зуба
					if (this.state.GeneralCondition.Value == 0 &&
						// Только для текущего или молочного зубов  
						(this.state.TypeTooth.Value == (int)ToothGeneralStatus.Dairy || this.state.TypeTooth.Value == (int)ToothGeneralStatus.Healthy))
					{
						// GetPart maps the click point to a region. Top opens
						// Part1OfToothMenuStrip, Left opens Part2OfToothMenuStrip, Right opens
						// Part4OfToothMenuStrip, Bot opens Part3OfToothMenuStrip and Mid opens
						// Part5OfToothMenuStrip; any other result opens nothing.
						switch (this.MainPartsPanel.GetPart(e.Location))
						{
							case ToothPart.Top:
								this.Part1OfToothMenuStrip.Show(panel.PointToScreen(e.Location));
								break;
							case ToothPart.Left:
								this.Part2OfToothMenuStrip.Show(panel.PointToScreen(e.Location));
								break;
							case ToothPart.Right:
								this.Part4OfToothMenuStrip.Show(panel.PointToScreen(e.Location));
								break;
							case ToothPart.Bot:
								this.Part3OfToothMenuStrip.Show(panel.PointToScreen(e.Location));
								break;
							case ToothPart.Mid:
								this.Part5OfToothMenuStrip.Show(panel.PointToScreen(e.Location));
								break;
							default: break;
						}
					}
				}
				else if (e.Button == MouseButtons.Left)
				{
					//щелчок левой кнопкой
					//открываем контекстное меню - остальная атрибутика
					this.ToothStateMenuStrip.Show(panel.PointToScreen(e.Location));
				}
			}
		}

		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Creates a missing tooth. The control's Tag must hold the tooth number as a string.
			// If it parses and the user does not answer No, the tooth is looked up on the
			// patient's card and, when absent, created from a directory entry.
			if (this.Tag != null)
			{
				// Инициализируем события 
				if (this.BeforeEdited != null) 
				{
					this.BeforeEdited(this, new EventArgs());
				}

				int toothNum;

				//логика добавления зуба
				if (int.TryParse((string)this.Tag, out toothNum) &&
					MessageBox.Show(this,
					"Зуб не существует, создать?",
					"Добавление зуба",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.No)
				{
					// The path indexes the card's teeth by toothNum.
					TOOTH t = this.examination.AmbulanceEvent.AmbulanceCard.Patient.ToothCard
						.GetAttribute(new Path(new StepString("cTooth", new LexemList(new ILexem[] { new ConstOperand(toothNum) })))) as TOOTH;

					if (t == null)
					{
						Query directoryOfTeethQuery = new Query("AKUZ.DIRECTORY_OF_TEETH");
						PathsCollection pathsCollection = new PathsCollection();
						pathsCollection.Add(new Path(Step.All));
						// The directory is queried for ToothNumber equal to toothNum − 1,
						// returning at most one row; Tag "5" looks up ToothNumber 4. If no row is
						// found, no tooth and no record are created.
						directoryOfTeethQuery.Condition = new Criterion(new Path(DIRECTORY_OF_TEETH.sichToothNumber), new ConstOperand(toothNum - 1));
						directoryOfTeethQuery.ReturnAttributes = pathsCollection;
						directoryOfTeethQuery.Top = 1;
						QueryResult res = directoryOfTeethQuery.Run();

						if (res.Count == 1) 
						{
							t = (TOOTH)this.examination.AmbulanceEvent.AmbulanceCard.Patient.ToothCard.Tooths.AddNewChild();
							t.DirectoryOfTeeth = (DIRECTORY_OF_TEETH)res[0];
						}
					}

					if (t != null)
					{
						// The new record is dated currentDate and becomes this.state; FillMenu
						// then builds the menus for it.
						STATE_OF_TOOTH newState = (STATE_OF_TOOTH)t.StateOfTooths.AddNewChild();
						t.ToothCard.StateOfTooths.Add(newState);
						ToothCardClientModule.FillState(newState, this.examination, currentDate);
						t.StateOfTooths.Add(newState);
						this.state = newState;

						// Инициализируем события 
						if (this.OnEdited != null) 
						{
							this.OnEdited(this, new EventArgs());
						}

						FillMenu();
					}
				}
			}
		}

		/// <summary>
		/// Shared by panel double-clicks and by every open menu item.
		/// </summary>
		private void DoubleMouseClick(object sender, EventArgs e)
		{
			//Открыть карточку зуба
			OpenState();
		}

		/// <summary>
		/// Opens the state form on a clone of the record and passes lastDate to it. The live record
		/// changes only through MergeFrom, when the process returns a STATE_OF_TOOTH. After the
		/// merge, the first visible outer panel and its child panels are repainted, OnEdited fires
		/// and the menus are refreshed.
		/// </summary>
		private void OpenState()
		{
			//Окно состояний
			if (this.state != null)
			{	
				// Инициализируем события
				if (this.BeforeEdited != null) 
				{
					this.BeforeEdited(this, new EventArgs());
				}
  
				VCLib.Common.Process p = PriteTra.Processes.UI.OpenFormProcess.Create(
										this.state.Clone(),
										true,
										null,
										new PriteTra.UI.BaseForm(),
										null);

				//последняя дата для карты зубов
				p.SetParameterValue("LastDate", this.lastDate);
				// The result dictionary is indexed by the process itself; any result that is not a
				// STATE_OF_TOOTH leaves everything unchanged.
				STATE_OF_TOOTH st = p.Run()[p] as STATE_OF_TOOTH;

				if (st != null)
				{
					this.state.MergeFrom(st, (MergeOverwriteMode)3, null);

					Panel panel = null;

					if (MainPanelRoot1.Visible)
					{
						panel = MainPanelRoot1;
					}
					else if (MainPanelRoot2.Visible)
					{
						panel = MainPanelRoot2;
					}
					else if (MainPanelRoot3.Visible)
					{
						panel = MainPanelRoot3;
					}

					if (panel != null)
					{
						panel.Invalidate();

						foreach (Control cntrl in panel.Controls)
						{
							if (cntrl is Panel)
							{
								cntrl.Invalidate();
							}
						}
					}

					// Инициализируем события 
					if (this.OnEdited != null) 
					{
						this.OnEdited(this, new EventArgs());
					}

					FillMenu();
				}
			}
		}

		/// <summary>
		/// Finds the item in this control's menus that matches one clicked on another tooth. The
		/// menu is chosen by Name and by Tag compared with ==. For object operands that is
		/// reference equality, so a menu matches when both controls store the same Step object from
		/// STATE_OF_TOOTH. Returns null when no menu matches, when the item is absent or disabled,
		/// or when the menu is blocked for this tooth's state.
		/// </summary>
		public ToolStripMenuItem GetToolStripMenuItem(string itemName, object itemTag,
			string menuName, object owner)
		{
			ToolStripMenuItem result = null;

			ContextMenuStrip cms = null;
			bool flag = false;

			//пытаемся найти нужное контекстное меню
			if (GingivaMenuStrip.Name == menuName && GingivaMenuStrip.Tag == owner)
			{
				cms = GingivaMenuStrip;
			}

			// Strips that share a Name are told apart by their Tag. Each test also requires cms to
			// be still null, so the first match wins.
			if (cms == null && Root1MenuStrip.Name == menuName && Root1MenuStrip.Tag == owner)
			{
				cms = Root1MenuStrip;
			}

			// The second root menu applies only when the directory gives a nonzero root count, and
			// the third only for a count of 2. This mirrors which panels InitializeTooth shows.
			if (cms == null && Root2MenuStrip.Name == menuName && Root2MenuStrip.Tag == owner &&
				//для многокорневых зубов не-нулевое кол-во корней
				(!state.Tooth.DirectoryOfTeeth.NumberOfRoots.IsNull && state.Tooth.DirectoryOfTeeth.NumberOfRoots.Value != 0))
			{
				cms = Root2MenuStrip;
			}

			if (cms == null && Root3MenuStrip.Name == menuName && Root3MenuStrip.Tag == owner &&
				//для 3 корневых зубов 
				(!state.Tooth.DirectoryOfTeeth.NumberOfRoots.IsNull && state.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 2))
			{
				cms = Root3MenuStrip;
			}

			if (cms == null && Part1OfToothMenuStrip.Name == menuName && Part1OfToothMenuStrip.Tag == owner)
			{
				// flag blocks crown-part menus on teeth whose type is above Current or whose
				// general condition is set, since FillState clears those parts on such teeth.
				flag = (state.TypeTooth.Value > (int)ToothGeneralStatus.Current ||
						state.GeneralCondition.Value != 0);

				cms = Part1OfToothMenuStrip;
			}

			if (cms == null && Part2OfToothMenuStrip.Name == menuName && Part2OfToothMenuStrip.Tag == owner)
			{
				flag = (state.TypeTooth.Value > (int)ToothGeneralStatus.Current ||
						state.GeneralCondition.Value != 0);

				cms = Part2OfToothMenuStrip;
			}

			if (cms == null && Part3OfToothMenuStrip.Name == menuName && Part3OfToothMenuStrip.Tag == owner)
			{
				flag = (state.TypeTooth.Value > (int)ToothGeneralStatus.Current ||
						state.GeneralCondition.Value != 0);

				cms = Part3OfToothMenuStrip;
			}

			if (cms == null && Part4OfToothMenuStrip.Name == menuName && Part4OfToothMenuStrip.Tag == owner)
			{
				flag = (state.TypeTooth.Value > (int)ToothGeneralStatus.Current ||
						state.GeneralCondition.Value != 0);

				cms = Part4OfToothMenuStrip;
			}

			if (cms == null && Part5OfToothMenuStrip.Name == menuName && Part5OfToothMenuStrip.Tag == owner &&
				//только для зубов с пятой (средней) частью
				(!state.Tooth.DirectoryOfTeeth.NumberOfRoots.IsNull && state.Tooth.DirectoryOfTeeth.NumberTops.Value == 1))
			{
				flag = (state.TypeTooth.Value > (int)ToothGeneralStatus.Current ||
						state.GeneralCondition.Value != 0);

				cms = Part5OfToothMenuStrip;
			}

			// The tooth-state dictionaries are separate instances in each control, so here both
			// Tags only need to be dictionaries. This menu is blocked only when the type is above
			// Current.
			if (cms == null && ToothStateMenuStrip.Name == menuName &&  ToothStateMenuStrip.Tag is Dictionary<string, Step> && 
				owner is Dictionary<string, Step>)
			{
				flag = state.TypeTooth.Value > (int)ToothGeneralStatus.Current;
				cms = ToothStateMenuStrip;
			}

			if (cms != null && !flag)
			{
				foreach (ToolStripItem item in cms.Items)
				{
					//Раскладываем первый пункт в меню
					ToolStripMenuItem itm = item as ToolStripMenuItem;

					if (itm != null && itm.Enabled)
					{
						// object.Equals compares the boxed integer keys by value, unlike the
						// reference test used for menu Tags. Top-level items are checked first,
						// then one level of their submenus.
						if (item.Name == itemName && object.Equals(item.Tag, itemTag))
						{
							result = itm;
							break;
						}
						else 
						{
							//Раскладываем подменю у первого пункта
							foreach (ToolStripMenuItem subItm in itm.DropDownItems)
							{
								if (subItm.Name == itemName && object.Equals(subItm.Tag, itemTag))
								{
									result = subItm;
									break;
								}
							}

							if (result != null)
							{
								break;
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the ten menu strips, so disposing it disposes them.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing)
			{
				// Removes the entries of the shared hover map for panels inside this control.
				// ToList copies the keys first, because the dictionary cannot change while it is
				// being enumerated.
				foreach (Panel key in root.Keys.Where(k => this.Contains(k)).ToList())
				{
					root.Remove(key);
				}
			}
			base.Dispose( disposing );
		}

		#region RowCode generate by WinForms Designer
		/// <summary>
		/// Creates the components container that the constructor registers the menu strips with,
		/// and sets auto-scaling and the default 56×122 size.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ToothControl";
			this.Size = new System.Drawing.Size(56, 122);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
