/*
 * Holds a pattern's action menu as groups of buttons and sets which buttons are enabled for the
 * selected object. BaseItemEnable passes the object to every group. A group works out one default
 * state from its EnableLexem and applies it to each item unless the item's CheckEnable delegate
 * decides; for enabled items it then sets their included sub-buttons. Each ActionItem wraps a
 * WinUIButton whose Text, Name, Image and Enabled it exposes, and keeps its included items in step
 * with the button's IncludeButtons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Группа действий
    /// </summary>
    public class UpperMenuActions
    {
        public List<KeyValuePair<int, ActionGroup>> Groups = new List<KeyValuePair<int, ActionGroup>>();

        /// <summary>
        /// Collects the items whose Name is in names, across all groups; the same name in two
        /// groups makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, ActionItem> GetToolStripItemIDByName(List<string> names)
        {
            Dictionary<string, ActionItem> items = new Dictionary<string, ActionItem>();

            foreach (KeyValuePair<int, ActionGroup> group in Groups)
            {
                foreach (ActionItem actionItem in group.Value.Items)
                {
                    if (names.Contains(actionItem.Name))
                        items.Add(actionItem.Name, actionItem);
                }
            }

            return items;
        }

        public virtual void BaseItemEnable(object obj)
        {
            foreach (KeyValuePair<int, ActionGroup> kvp in Groups)
            {
                kvp.Value.SetEnablesFromLexem(obj);
            }
        }

        /// <summary>
        /// Класс описывает группу действий
        /// </summary>
        public class ActionGroup
        {
            /// <summary>
            /// Иконка
            /// </summary>
            public Image Icon;

            /// <summary>
            /// Наименование
            /// </summary>
            public string Name;

            /// <summary>
            /// Включенность
            /// </summary>
            public bool Enable
            {
                // The enabled state is held by the group's Panel.
                get { return Panel.Enabled;}
                set { Panel.Enabled = value; }
            }

            public Panel Panel = new Panel();

            public List<ActionItem> Items = new List<ActionItem>();

            public Lexem EnableLexem;

            /// <summary>
            /// Default state: false for a null object; true for a non-null object when there is no
            /// EnableLexem or the object is not a BaseObject; otherwise the lexem's result, and
            /// false unless it is a bool.
            /// </summary>
            public void SetEnablesFromLexem(object obj)
            {
                bool enable = false;
                if (obj != null)
                {
                    if (EnableLexem != null && obj != null)
                    {
                        if (obj is BaseObject baseObject)
                        {
                            // FetchAttributes is replaced with just the attributes the lexem needs
                            // before fetching, which changes the selected object's fetch list.
                            baseObject.FetchAttributes = new PathsCollection();
                            baseObject.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(EnableLexem, null));
                            baseObject.Fetch(false);

                            object result = EnableLexem.Evaluate(baseObject);

                            if (result is bool)
                            {
                                bool res = (bool)result;
                                enable = res;
                            }
                            else
                                enable = false;
                        }
                        else
                            enable = true;
                    }
                    else
                        enable = true;
                }
                else
                    enable = false;

                foreach (ActionItem item in Items)
                {
                    // A CheckEnable delegate overrides the group default for that item.
                    if (item.CheckEnable != null)
                        item.Enabled = item.CheckEnable(obj);
                    else
                        item.Enabled = enable;

                    // Included items are updated only when their parent is enabled; under a
                    // disabled parent they keep their previous state.
                    if (item.Enabled && item.IncludeItems != null)
                    {
                        foreach (ActionItem includeItem in item.IncludeItems)
                        {
                            // CheckEnable's answer, or true, becomes the fallback when the
                            // included item's lexem gives no bool.
                            if (includeItem.CheckEnable != null)
                                includeItem.SetEnablesFromLexem(obj, includeItem.CheckEnable(obj));
                            else
                                includeItem.SetEnablesFromLexem(obj, true);
                        }
                    }

                }
            }

            public ActionGroupARM.GroupTemplateStyle Style;
        }


        /// <summary>
        /// Класс описывает действие
        /// </summary>
        public class ActionItem
        {
            public Lexem EnableLexem;

            private List<ActionItem> _includeItems = new List<ActionItem>();

            /// <summary>
            /// Setting replaces both lists from value so included items and the button's
            /// IncludeButtons stay index-aligned; a null value throws.
            /// </summary>
            public List<ActionItem> IncludeItems
            {
                set
                {
                    _includeItems = new List<ActionItem>();
                    Item.IncludeButtons = new List<WinUIButton>();
                    foreach (ActionItem ai in value)
                    {
                        Item.IncludeButtons.Add(ai.Item);
                        _includeItems.Add(ai);
                    }
                }
                get => _includeItems; 
            }

            public string Context { get; set; }

            public Command Command;

            public BaseObject CommandBaseObject;

            /// <summary>
            /// Динамическое включение/выключение кнопки
            /// </summary>
            public ActionItemDelegate CheckEnable;

            public delegate bool ActionItemDelegate(object obj);

            // Добавляет динамически действия
            public void Add(ActionItem item)
            {
                _includeItems.Add(item);
                Item.IncludeButtons.Add(item.Item);
            }

            //Очищает динамические действия
            public void Clear()
            {
                _includeItems.Clear();
                Item.IncludeButtons.Clear();
            }

            // описывает какой пункт меню в ARM
            public Type Type { get; set;}

            // Наименование кнопки должно быть уникально в рамках секции группы
            public string Name
            {
                // Text wins unless it is empty; the setter writes both, so they differ only if the
                // button is changed directly.
                get =>
                    this.Item.Text != string.Empty ? this.Item.Text : this.Item.Name;
                set{ Item.Text = value; Item.Name = value; }
            }
                 
            //изображение actions
            public Image Icon
            {
                get =>
                     Item.Image;
                set { Item.Image = value; }
            }

            // состояние actions
            public bool Enabled
            {
                get => Item.Enabled;
                set { Item.Enabled = value; }
            }

            // Описывает кнопку в видимой панели
            public WinUIButton Item = new WinUIButton();

            /// <summary>
            /// Uses answer whenever there is no lexem, no object, a non-BaseObject or a non-bool
            /// result, and fetches like the group version. Example: a lexem yielding null with
            /// answer true enables the button.
            /// </summary>
            public void SetEnablesFromLexem(object obj, bool answer)
            {
                if (EnableLexem != null && obj != null)
                {
                    if (obj is BaseObject baseObject)
                    {
                        baseObject.FetchAttributes = new PathsCollection();
                        baseObject.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(EnableLexem, null));
                        baseObject.Fetch(false);

                        object result = EnableLexem.Evaluate(baseObject);

                        if (result is bool)
                        {
                            bool res = (bool)result;
                            Enabled = res;
                        }
                        else
                            Enabled = answer;
                    }
                    else
                        Enabled = answer;
                }
                else
                    Enabled = answer;
            }
        }
    }
}
