/*
 * Looks up an emergency event or a movement record from a 13-character barcode. It also swaps a
 * form's ScallableListView for an iGrid whose column widths, order, scale and sorting are saved to
 * and restored from the form's PatternSettings. The grid handlers wired by SetNetGridEvents find
 * the owning MainPattern by walking up the parent chain, then call SaveSettingsNetGrid on every
 * width, scale, sort or column-order change. RestoreSettings reads the same settings entry through
 * GetViewSettings and reapplies it. While it moves columns it sets the static internalRefresh
 * flag, so the column-order handler does not save in the middle of a restore. The
 * RemoveEventHandlers overloads strip handlers from a control through reflection, and
 * FieldAccesor, TryReadField and SearchForField locate the non-public event-key fields they need.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using static PriteTra.UI.UserARMSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using AKUZ.Entities;
using System.Data;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс содержит расширения для поиска карточки по коду баркода.
    /// Так же расширения для установки ListView в NetGrid по умолчанию
    /// </summary>
    public partial class ArmExtension
    {
        /// <summary>
        /// Перемення-флаг установленна ли обнова
        /// </summary>
        static bool internalRefresh = false;

        /// <summary>
        /// Метод поиска карты вызова или движения по штрих-коду
        /// </summary>
        /// <param name="barCode">Штрих код карты вызова</param>
        /// <returns>Карта выхова из бд</returns>
        public static BaseObject BarCode_FindEvent(string barCode)
        {
            // Null, empty or any other length returns null. Layout by position: 0-3 is the code
            // matched against LPU_MAIN.siaCode of the card, 4 is one year digit, 5-10 is the
            // six-character number, and 11-12 is a two-character subtype that picks which table is
            // queried.
            if (!string.IsNullOrEmpty(barCode) && barCode.Length == 13)
            {
                string ecCode = barCode.Substring(0, 4);
                // The year is rebuilt from the first three digits of the current year from
                // LocalConfiguration plus the barcode's fifth character, so only a year in the
                // current decade can match. A non-digit there makes the Convert.ToInt32 calls
                // below throw FormatException.
                string ecCardYear = AKUZ.Entities.LocalConfiguration.GetDateTime().Year.ToString().Substring(0, 3) + barCode.Substring(4, 1);
                string ecNumber = barCode.Substring(5, 6);
                string ecSub = barCode.Substring(11, 2);
                // Subtypes "55" and "56" query EMERGENCY_EVENT and "11" queries MOVEMENT. Any
                // other subtype falls through to the final return null.
                if (ecSub == "55" || ecSub == "56")
                {
                    if (ecSub == "56")
                    {
                        // For "56" the six characters are read as hexadecimal and replaced by
                        // their decimal text, e.g. "00001F" becomes "31", and non-hex characters
                        // throw FormatException. For "55" the six characters are compared as they
                        // are, leading zeros included.
                        ecNumber = Convert.ToInt32(barCode.Substring(5, 6), 16).ToString();
                    }
                    Query q = new Query("AKUZ.EMERGENCY_EVENT");
                    QueryResult res;
                    Criteria Criteria = new Criteria();
                    // Number, LPU code reached through the ambulance card, and the year window all
                    // go into one Criteria object.
                    Criteria.Add(new Criterion(new Path(EVENT_BASE.siaNumber), new ConstOperand(ecNumber)));
                    Criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(ecCode)));
                    // The event date must fall within the decoded year: from midnight of 1 January
                    // up to, but not including, midnight of 1 January of the next year.
                    Criteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(Convert.ToInt32(ecCardYear), 1, 1)), CriterionOperator.GreaterOrEqual));
                    Criteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(Convert.ToInt32(ecCardYear) + 1, 1, 1)), CriterionOperator.Less));
                    q.Condition = Criteria;
                    // Top = 1 keeps only the first matching row, and the full barcode is requested
                    // as the returned attribute.
                    q.Top = 1;
                    q.ReturnAttributes = new PathsCollection();
                    q.ReturnAttributes.Add(new Path(EMERGENCY_EVENT.siaFullBarcode));
                    res = q.Run();
                    // With no match, the method leaves through the final return null.
                    if (res.Count != 0)
                    {
                        return res[0];
                    }
                }
                else if (ecSub == "11")
                {
                    // Movements are matched on their own barcode field using the raw six
                    // characters, which are never hex-converted. The LPU code and year are checked
                    // on the emergency event the movement points to.
                    Query query = new Query("AKUZ.MOVEMENT");
                    QueryResult result;
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(MOVEMENT.siaBarcode), new ConstOperand(ecNumber)));
                    criteria.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(ecCode)));
                    criteria.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(Convert.ToInt32(ecCardYear), 1, 1)), CriterionOperator.GreaterOrEqual));
                    criteria.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(Convert.ToInt32(ecCardYear) + 1, 1, 1)), CriterionOperator.Less));
                    query.Condition = criteria;
                    query.Top = 1;
                    query.ReturnAttributes = new PathsCollection();
                    query.ReturnAttributes.Add(new Path(MOVEMENT.siaFullBarcode));
                    result = query.Run();
                    if (result.Count != 0)
                    {
                        return result[0];
                    }
                }
            }
            // Reached for invalid input, an unknown subtype or a query that found no row.
            return null;
        }

        /// <summary>
        /// Метод устанавливает события на NetGrid
        /// </summary>
        /// <param name="mainPattern">Заполняемая форма</param>
        public static void SetNetGridEvents(MainPattern mainPattern)
        {
            // Subscribes the shared static handlers. Each call adds another subscription, so
            // calling this twice for one form makes every event save the settings twice.
            mainPattern.NetGrid.ColWidthEndChange += new iGColWidthEventHandler(NetGrid_ColWidthEndChange);
            mainPattern.NetGrid.AfterScale += new iGrid.AfterScaleEvent(NetGrid_AfterScale);
            mainPattern.NetGrid.AfterContentsSorted += new EventHandler(NetGrid_AfterContentsSorted);
            mainPattern.NetGrid.ColOrderChanged += new iGColOrderChangedEventHandler(NetGrid_ColOrderChanged);
        }

        /// <summary>
        /// Same subscriptions for a grid other than the form's main NetGrid. The handlers still
        /// find the form through the grid's parent chain, so saves happen only once the grid sits
        /// inside a MainPattern.
        /// </summary>
        public static void SetNetGridEvents(iGrid netGrid)
        {
            netGrid.ColWidthEndChange += new iGColWidthEventHandler(NetGrid_ColWidthEndChange);
            netGrid.AfterScale += new iGrid.AfterScaleEvent(NetGrid_AfterScale);
            netGrid.AfterContentsSorted += new EventHandler(NetGrid_AfterContentsSorted);
            netGrid.ColOrderChanged += new iGColOrderChangedEventHandler(NetGrid_ColOrderChanged);
        }



        /// <summary>
        /// Метод получения объекта родителя MainPattern из ребенка
        /// Использован рекурсивный вызов 
        /// </summary>
        /// <param name="control">Объект ребенка, для которого нужно найти родителя</param>
        /// <returns></returns>
        private static Control GetPattern(Control control)
        {
            // Checks parents only, never the control itself, and climbs one level per recursive
            // call. Returns the nearest MainPattern ancestor, or null once the top of the chain is
            // reached without one.
            if (control.Parent != null)
            {
                if (control.Parent is MainPattern)
                {
                    return (MainPattern)control.Parent;
                }
                else
                {
                    return GetPattern(control.Parent);
                }
            }
            return null;
        }

        /// <summary>
        /// Событие после сортировки таблицы NetGrid
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы</param>
        public static void NetGrid_AfterContentsSorted(object sender, EventArgs e)
        {
            // A sender that is not an iGrid, or a grid outside any MainPattern, is ignored.
            iGrid netGrid = sender as iGrid;
            if (netGrid != null)
            {
                MainPattern mainPatten = GetPattern(netGrid) as MainPattern;
                if (mainPatten != null)
                {
                    SaveSettingsNetGrid(mainPatten, netGrid);
                }
            }
        }

        /// <summary>
        /// Событие после увеличения\уменьшения таблицы NetGrid
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="scaleValue">Значение масштаба</param>
        public static void NetGrid_AfterScale(Control sender, int scaleValue)
        {
            // Triggered when the scale changes; SaveSettingsNetGrid records the grid's ScaleValue
            // as FontSize.
            iGrid netGrid = sender as iGrid;
            if (netGrid != null)
            {
                MainPattern mainPatten = GetPattern(netGrid) as MainPattern;
                if (mainPatten != null)
                {
                    SaveSettingsNetGrid(mainPatten, netGrid);
                }
            }
        }

        /// <summary>
        /// Событие после перемещения столбцов таблицы NetGrid
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы</param>
        private static void NetGrid_ColOrderChanged(object sender, iGColOrderChangedEventArgs e)
        {
            // Skipped while RestoreSettings moves columns. A save here would rebuild the
            // viewSettings.Columns list that RestoreSettings is still enumerating, and would
            // overwrite the saved order with a half-restored one.
            if (!internalRefresh)
            {
                iGrid netGrid = sender as iGrid;
                if (netGrid != null)
                {
                    MainPattern mainPatten = GetPattern(netGrid) as MainPattern;
                    if (mainPatten != null)
                    {
                        SaveSettingsNetGrid(mainPatten, netGrid);
                    }
                }
            }
        }

        /// <summary>
        /// Событие после изменения ширинны в столбцах таблицы NetGrid
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы</param>
        public static void NetGrid_ColWidthEndChange(object sender, iGColWidthEventArgs e)
        {
            // Saves after a column-width drag ends, so the stored width matches the grid.
            iGrid netGrid = sender as iGrid;
            if (netGrid != null)
            {
                MainPattern mainPatten = GetPattern(netGrid) as MainPattern;
                if (mainPatten != null)
                {
                    SaveSettingsNetGrid(mainPatten, netGrid);
                }
            }
        }

        /// <summary>
        /// Метод установки ListView вместо NetGrid, а так же установка свойств сетки, схожими с ListView(под ListView)
        /// </summary>
        /// 
        public static void SetPreferenceNetGrid(MainPattern mainPattern, ScallableListView listView)
        {
            // BeginUpdate is paired with EndUpdate at the end, which runs on both paths, including
            // when listView is null or has no parent and only the data rows are cleared.
            mainPattern.NetGrid.BeginUpdate();
            if (listView != null && listView.Parent != null)
            {
                mainPattern.NetGrid.Rows.Clear();
                mainPattern.NetGrid.Cols.Clear();
                // The grid keeps a reference to the list view through ScallableListView, set
                // before the list view is disposed below.
                mainPattern.NetGrid.ScallableListView = listView;
                // The parent is held in a local because removing the list view from it below
                // clears listView.Parent.
                Control parent = listView.Parent;
                // Size, location and anchoring on all four sides are copied so the grid takes the
                // list view's place and resizes with the parent.
                mainPattern.NetGrid.Size = listView.Size;
                mainPattern.NetGrid.Location = listView.Location;
                mainPattern.NetGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                mainPattern.NetGrid.RowMode = true;
                mainPattern.NetGrid.BackColor = System.Drawing.SystemColors.Window;
                mainPattern.NetGrid.ForeColor = System.Drawing.SystemColors.WindowText;
                parent.Controls.Add(mainPattern.NetGrid);
                parent.Controls.Remove(listView);
                // Typing filters rows to those containing the typed text. The filter is not
                // cancelled automatically, the current row is kept, and no hint or search text is
                // shown.
                mainPattern.NetGrid.SearchAsType.Mode = iGSearchAsTypeMode.Filter;
                mainPattern.NetGrid.SearchAsType.MatchRule = iGMatchRule.Contains;
                mainPattern.NetGrid.SearchAsType.AutoCancel = false;
                mainPattern.NetGrid.SearchAsType.FilterKeepCurRow = true;
                mainPattern.NetGrid.SearchAsType.DisplayKeyboardHint = false;
                mainPattern.NetGrid.SearchAsType.DisplaySearchText = false;
                mainPattern.NetGrid.HScrollBar.Visibility = iGScrollBarVisibility.Always;
                mainPattern.NetGrid.HScrollBar.Enabled = true;
                mainPattern.NetGrid.ReadOnly = true;
                mainPattern.NetGrid.RowResizeMode = iGRowResizeMode.None;
                mainPattern.NetGrid.AutoResizeCols = false;
                // A new data table replaces any previous one. Its name includes the list view's
                // window handle, and reading Handle creates that handle if it does not exist yet.
                mainPattern.NetGrid.Datatable = new iGrid.GridDataTable();
                mainPattern.NetGrid.Datatable.TableName = "DataTable_" + listView.Handle.ToString();
                mainPattern.NetGrid.Footer.Visible = true;
                mainPattern.NetGrid.Footer.Rows.Count = 2;
                mainPattern.NetGrid.Footer.BackColor = System.Drawing.SystemColors.ControlLightLight;
                mainPattern.NetGrid.Footer.ForeColor = System.Drawing.SystemColors.WindowText;
                // The first two columns stay frozen while scrolling horizontally.
                mainPattern.NetGrid.FrozenArea.ColCount = 2;
                // Adds one data column and one grid column per list view column, in the same
                // order, so the data table and grid columns line up by position. Header text
                // becomes both name and caption, which GetColumnByName and the saved settings
                // later match on.
                for (int i = 0; i < listView.Columns.Count; i++)
                {
                    ColumnHeader col = listView.Columns[i];
                    GridDataColumn colDef = new GridDataColumn();
                    // The column at IndicatorColumnIndex holds byte arrays; every other column
                    // holds strings. All columns accept DBNull.
                    if (i == mainPattern.NetGrid.IndicatorColumnIndex)
                    {
                        colDef.DataType = System.Type.GetType("System.Byte[]");
                    }
                    else
                    {
                        colDef.DataType = System.Type.GetType("System.String");
                    }
                    colDef.ColumnName = col.Text;
                    colDef.AllowDBNull = true;
                    colDef.Caption = col.Text;
                    mainPattern.NetGrid.Datatable.Columns.Add(colDef);
                    mainPattern.NetGrid.Cols.Add(colDef.ColumnName);
                }
                // Handlers are stripped before Dispose, after the list view has already been
                // removed from its parent.
                RemoveEventHandlers(listView);
                listView.Dispose();
            }
            // Runs on both paths and clears the rows of whatever Datatable the grid holds,
            // including one built on an earlier call.
            mainPattern.NetGrid.Datatable.Rows.Clear();
            // Only this overload turns the auto filter on.
            mainPattern.NetGrid.AutoFilterEnable = true;
            mainPattern.NetGrid.EndUpdate();
        }

        /// <summary>
        /// Метод установки ListView вместо NetGrid, а так же установка свойств сетки, схожими с ListView(под ListView)
        /// </summary>
        /// <param name="mainPattern"></param>
        /// <param name="listView"></param>
        /// <param name="grid"></param>
        public static void SetPreferenceNetGrid(MainPattern mainPattern, ScallableListView listView, iGrid grid)
        {
            // Same replacement as the overload above, but on the given grid instead of
            // mainPattern.NetGrid, and AutoFilterEnable is left as it is.
            grid.BeginUpdate();
            if (listView != null && listView.Parent != null)
            {
                grid.Rows.Clear();
                grid.Cols.Clear();
                grid.ScallableListView = listView;
                Control parent = listView.Parent;
                grid.Size = listView.Size;
                grid.Location = listView.Location;
                grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                grid.RowMode = true;
                grid.BackColor = System.Drawing.SystemColors.Window;
                grid.ForeColor = System.Drawing.SystemColors.WindowText;
                parent.Controls.Add(grid);
                parent.Controls.Remove(listView);
                grid.SearchAsType.Mode = iGSearchAsTypeMode.Filter;
                grid.SearchAsType.MatchRule = iGMatchRule.Contains;
                grid.SearchAsType.AutoCancel = false;
                grid.SearchAsType.FilterKeepCurRow = true;
                grid.SearchAsType.DisplayKeyboardHint = false;
                grid.SearchAsType.DisplaySearchText = false;
                grid.HScrollBar.Visibility = iGScrollBarVisibility.Always;
                grid.HScrollBar.Enabled = true;
                grid.ReadOnly = true;
                grid.RowResizeMode = iGRowResizeMode.None;
                grid.AutoResizeCols = false;
                grid.Datatable = new iGrid.GridDataTable();
                grid.Datatable.TableName = "DataTable_" + listView.Handle.ToString();
                grid.Footer.Visible = true;
                grid.Footer.Rows.Count = 2;
                grid.Footer.BackColor = System.Drawing.SystemColors.ControlLightLight;
                grid.Footer.ForeColor = System.Drawing.SystemColors.WindowText;
                grid.FrozenArea.ColCount = 2;
                for (int i = 0; i < listView.Columns.Count; i++)
                {
                    ColumnHeader col = listView.Columns[i];
                    GridDataColumn colDef = new GridDataColumn();
                    // IndicatorColumnIndex is read from this grid, not from the form's main grid.
                    if (i == grid.IndicatorColumnIndex)
                    {
                        colDef.DataType = System.Type.GetType("System.Byte[]");
                    }
                    else
                    {
                        colDef.DataType = System.Type.GetType("System.String");
                    }
                    colDef.ColumnName = col.Text;
                    colDef.AllowDBNull = true;
                    colDef.Caption = col.Text;
                    grid.Datatable.Columns.Add(colDef);
                    grid.Cols.Add(colDef.ColumnName);
                }
                RemoveEventHandlers(listView);
                listView.Dispose();
            }
            grid.Datatable.Rows.Clear();
            grid.EndUpdate();
        }

        /// <summary>
        /// Метод убирает события приякзанные к свойствам (например(Click) в Button)
        /// </summary>
        /// <param name="control">Объект контрола</param>
        public static void RemoveEventHandlers(Control control)
        {
            // Reads Control's non-public Events property, the EventHandlerList holding the
            // control's keyed handlers, and calls its Dispose through reflection. This clears the
            // whole list at once, whereas the overload below removes only named entries.
            EventHandlerList eventHandlerList = (EventHandlerList)typeof(Control).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control, null);
            typeof(EventHandlerList).GetMethod("Dispose").Invoke(eventHandlerList, null);
        }

        /// <summary>
        /// Метод убирает события приякзанные к свойствам (например(Click) в Button)
        /// </summary>
        /// <param name="control">Объект контрола</param>
        /// <param name="handlerNamesList">Перечисление имен к которым привязан ивент</param>
        public static void RemoveEventHandlers(Control control, List<string> handlerNamesList)
        {
            var controlType = control.GetType();
            System.ComponentModel.EventHandlerList eventHandlerList = null;
            
            
                // Looks up Events on the runtime type, where the inherited Control property is
                // found. If nothing is found, eventHandlerList stays null.
                PropertyInfo prop = control.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                if (prop != null)
                {
                    eventHandlerList = prop.GetValue(control, new object[] { }) as System.ComponentModel.EventHandlerList;
                }
            

            // A null name list means every public event of the control's type, e.g. Click or
            // TextChanged.
            if (handlerNamesList == null)
            {
                handlerNamesList = new List<string>();
                System.Reflection.EventInfo[] events = controlType.GetEvents();
                foreach (var e in events)
                {
                    handlerNamesList.Add(e.Name);
                }
            }

            foreach (var ev in handlerNamesList)
            {
                
                var b = ev;
                
                // The key field is searched under three names in order: "Event" plus the name
                // (Click gives EventClick); for names ending in Changed, "Event" plus the part
                // before Changed (TextChanged gives EventText); finally "EVENT_" plus the original
                // name. The first field found wins.
                var evKey = FieldAccesor(controlType, "Event" + ev);
                if (evKey == null && b.EndsWith("Changed"))
                {
                    var evModiffed = b.Substring(0, b.IndexOf("Changed"));
                    b = "Event" + evModiffed;
                    evKey = FieldAccesor(controlType, b);
                }
                if (evKey == null)
                {
                    evKey = FieldAccesor(controlType, "EVENT_" + ev);
                }
                

                if (evKey != null)
                {
                    
                    // The field's value is the key under which the handler is stored in the list,
                    // and the handler registered under that key is removed. Names with no key
                    // field, or a key field holding null, are skipped.
                    var evKeyValue = evKey.GetValue(control);
                    if (evKeyValue != null)
                    {
                        
                        eventHandlerList.RemoveHandler(evKeyValue, eventHandlerList[evKeyValue]);
                    }
                }
            }
        }

        /// <summary>
        /// Метод поиска параметра по всем окружениям класса, для чтения закрытых полей
        /// </summary>
        /// <param name="targetType">тип класса для поиска параметра</param>
        /// <param name="fieldName">Имя параметра</param>
        /// <returns></returns>
        private static FieldInfo FieldAccesor(Type targetType, string fieldName)
        {
            FieldInfo fieldInfo = null;

            // Starts at targetType and moves toward its base types, trying every binding
            // combination at each level until a field is found.
            Type tmpType = targetType;
            do
            {
                // TryReadField returns an already-found field unchanged, so the first combination
                // that succeeds decides the result and every later call on this level does
                // nothing.
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Default);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Static | BindingFlags.FlattenHierarchy);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.NonPublic | BindingFlags.Instance);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | BindingFlags.GetField);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.PutDispProperty | BindingFlags.PutRefDispProperty | BindingFlags.IgnoreReturn);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Static | BindingFlags.NonPublic);
                
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | BindingFlags.GetField);
                fieldInfo = TryReadField(tmpType, fieldInfo, fieldName, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);


                // The search moves to the base type only when nothing matched at this level. It
                // ends with null when the next base type is object, so object itself is never
                // searched.
                if (fieldInfo == null)
                {
                    tmpType = tmpType.BaseType;
                    if (tmpType == typeof(object))
                    {
                        break;
                    }
                }
            } while (fieldInfo == null);

            return fieldInfo;
        }

        /// <summary>
        /// Метод ищет параметр по заданным критериям, по всем полям.
        /// Вызывается только если параметр fieldInfo стоит в null
        /// </summary>
        /// <param name="targetType">Тип класса</param>
        /// <param name="fieldInfo">Отображение определеннного поля, изначально стоит в null</param>
        /// <param name="fieldName">Искомый параметр</param>
        /// <param name="bindingFlags">Заданные критерии</param>
        /// <returns></returns>
        private static FieldInfo SearchForField(Type targetType, FieldInfo fieldInfo, string fieldName, BindingFlags bindingFlags)
        {
            // Fallback for TryReadField: scans every field returned for the same flags, comparing
            // names exactly and case-sensitively, and returns the first match or null.
            if (fieldInfo != null) return fieldInfo;
            FieldInfo[] fields = targetType.GetFields(bindingFlags);
            foreach (FieldInfo fieldInfo1 in fields)
            {
                if (fieldInfo1.Name == fieldName)
                {
                    return fieldInfo1;
                }
            }
            return null;
        }

        /// <summary>
        /// Запрос для чтения параметра
        /// </summary>
        /// <param name="targetType"></param>
        /// <param name="fieldInfo"></param>
        /// <param name="fieldName"></param>
        /// <param name="bindingFlags"></param>
        /// <returns></returns>
        private static FieldInfo TryReadField(Type targetType, FieldInfo fieldInfo, string fieldName, BindingFlags bindingFlags)
        {
            // Short-circuits when an earlier call already found the field, which lets FieldAccesor
            // chain calls. Otherwise tries GetField by name, then the scan in SearchForField with
            // the same flags.
            if (fieldInfo != null) return fieldInfo;
            fieldInfo = targetType.GetField(fieldName, bindingFlags);
            if (fieldInfo == null)
            {
                fieldInfo = SearchForField(targetType, fieldInfo, fieldName, bindingFlags);
            }
            return fieldInfo;
        }

        /// <summary>
        /// Метод восстановления настроек таблицы под заданного пользователя
        /// </summary>
        /// <param name="mainPattern">Заполняемая форма</param>
        /// <param name="grid">Таблица NetGrid</param>
        public static void RestoreSettings(MainPattern mainPattern, iGrid grid = null)
        {
            // Without a grid argument the form's main NetGrid is used.
            if (grid == null)
            {
                grid = mainPattern.NetGrid;
            }
            // GetViewSettings returns the stored entry itself, creating and registering an empty
            // one when this grid name has none.
            PatternSettings.ListViewSettings viewSettings = GetViewSettings(mainPattern, grid.Name);
            if (viewSettings.Columns.Count == 0)
            {
                // With no saved columns, the current layout is saved first. SaveSettingsNetGrid
                // fills this same viewSettings object, so the loop below reapplies the grid's
                // present state and those defaults are now recorded.
                SaveSettingsNetGrid(mainPattern, grid);
            }
            // FontSize serves as both the Segoe UI point size and the grid's ScaleValue.
            grid.Font = new System.Drawing.Font("Segoe UI", viewSettings.FontSize);
            grid.ScaleValue = viewSettings.FontSize;

            foreach (PatternSettings.ListViewColumn col in viewSettings.Columns)
            {
                // Saved columns are matched to grid columns by header text, ignoring case; saved
                // columns with no match are skipped.
                iGCol curCol = GetColumnByName(mainPattern, col.ColumnName, grid);
                if (curCol != null)
                {
                    curCol.Width = col.ColumnWigth;
                    // The column titled "Индикаторы" is pinned at order 0 and locked against
                    // moving before its saved order is considered.
                    if (curCol.Text.ToString() == "Индикаторы")
                    {
                        internalRefresh = true;
                        curCol.Order = 0;
                        curCol.AllowMoving = false;
                        internalRefresh = false;
                    }
                    // ColumnIndex is stored as text and must parse as an integer. The column moves
                    // only when its order differs and CanPlaceTo allows the target, and
                    // internalRefresh keeps NetGrid_ColOrderChanged from saving while each order
                    // is set.
                    if (curCol.Order != Int32.Parse(col.ColumnIndex) && curCol.CanPlaceTo(Int32.Parse(col.ColumnIndex)))
                    {
                        internalRefresh = true;
                        curCol.Order = Int32.Parse(col.ColumnIndex);
                        internalRefresh = false;
                    }
                }
            }
            // Row heights are recomputed after the font change.
            grid.Rows.AutoHeight();
            // Sort items are rebuilt from the saved list in the same sequence, with OrderBy true
            // giving ascending and false descending. ColumnIndex here is the grid column index
            // saved from iGSortItem.ColIndex, not the display order. A null list leaves the
            // current sort untouched.
            if (viewSettings.SortingColumnIndexss != null)
            {
                grid.SortObject.Clear();
                foreach (PatternSettings.SortingColumnSetting col in viewSettings.SortingColumnIndexss)
                {
                    iGSortItem s = grid.SortObject.Add(col.ColumnIndex);
                    if (col.OrderBy)
                    {
                        s.SortOrder = iGSortOrder.Ascending;
                    }
                    else
                    {
                        s.SortOrder = iGSortOrder.Descending;
                    }
                }
                grid.Sort();
            }
        }

        /// <summary>
        /// Метод получения колонки грида по имени
        /// </summary>
        /// <param name="mainPattern">Заполняемая форма</param>
        /// <param name="columnName">Заголовок колонки</param>
        /// <param name="netGrid">Объект NetGrid</param>
        /// <returns></returns>
        private static iGCol GetColumnByName(MainPattern mainPattern, string columnName, iGrid netGrid = null)
        {
            if (netGrid == null)
            {
                netGrid = mainPattern.NetGrid;
            }
            foreach (iGCol col in netGrid.Cols)
            {
                // Both sides are lowercased with the invariant culture. The first matching column
                // is returned, or null when none matches.
                if (col.Text.ToString().ToLowerInvariant() == columnName.ToLowerInvariant())
                {
                    return col;
                }
            }
            return null;
        }

        /// <summary>
        /// Получение модели сохраненных настроек таблице
        /// </summary>
        /// <param name="mainPattern">Заполняемая форма</param>
        /// <param name="name">Имя таблицы</param>
        /// <returns></returns>
        private static PatternSettings.ListViewSettings GetViewSettings(MainPattern mainPattern, string name)
        {
            // The form's main grid uses the single ViewSettings entry, and other grids are looked
            // up in ViewSettingsList by NetGridName. While ViewSettings is null, even the main
            // grid's name falls through to the list search.
            if (mainPattern.PatternSettings.ViewSettings != null && string.Equals(name, mainPattern.NetGrid.Name))
            {
                return mainPattern.PatternSettings.ViewSettings;
            }
            if (mainPattern.PatternSettings.ViewSettingsList.Count > 0)
            {
                foreach (PatternSettings.ListViewSettings setting in mainPattern.PatternSettings.ViewSettingsList)
                {
                    if (string.Equals(name, setting.NetGridName))
                    {
                        return setting;
                    }
                }
            }
            // When no entry is found, a new one named after the grid is created and attached to
            // PatternSettings. Later changes to the returned object are therefore kept there, and
            // a second call for the same name returns this entry.
            PatternSettings.ListViewSettings newSetting = new PatternSettings.ListViewSettings();
            newSetting.NetGridName = name;
            if (string.Equals(name, mainPattern.NetGrid.Name))
            {
                mainPattern.PatternSettings.ViewSettings = newSetting;
            }
            else
            {
                mainPattern.PatternSettings.ViewSettingsList.Add(newSetting);
            }
            return newSetting;
        }

        /// <summary>
        /// Метод сохранения настроек грида в моду пользователя
        /// </summary>
        /// <param name="mainPattern">Заполняемая форма</param>
        /// <param name="netGrid">Объект NetGrid</param>
        public static void SaveSettingsNetGrid(MainPattern mainPattern, iGrid netGrid = null)
        {
            PatternSettings patSetting = mainPattern.PatternSettings;
            PatternSettings.ListViewSettings viewSetting = null;
            if (netGrid == null)
            {
                netGrid = mainPattern.NetGrid;
            }
            viewSetting = GetViewSettings(mainPattern, netGrid.Name);
            // The Columns list is rebuilt from the grid on every call, so columns no longer in the
            // grid drop out of the settings.
            viewSetting.FontSize = netGrid.ScaleValue;
            viewSetting.Columns.Clear();
            for (int i = 0; i < netGrid.Cols.Count; i++)
            {
                iGCol col = netGrid.Cols[i];
                PatternSettings.ListViewColumn column = new PatternSettings.ListViewColumn();
                // Each column stores its header text, its display Order as a string and its width.
                column.ColumnName = col.Text.ToString();
                column.ColumnIndex = col.Order.ToString();
                column.ColumnWigth = col.Width;
                viewSetting.Columns.Add(column);
            }
            // Sorts numerically by Order, with nulls first: orders "10" and "9" come out as 9, 10,
            // whereas comparing the strings would put "10" first.
            viewSetting.Columns.Sort(delegate(PatternSettings.ListViewColumn x, PatternSettings.ListViewColumn y)
            {
                if (x.ColumnIndex == null && y.ColumnIndex == null) return 0;
                if (x.ColumnIndex == null) return -1;
                if (y.ColumnIndex == null) return 1;
                return Int32.Parse(x.ColumnIndex).CompareTo(Int32.Parse(y.ColumnIndex));
            });

            if (netGrid.SortObject != null)
            {
                // The sort settings are replaced by the grid's current sort items, skipping any
                // whose SortOrder is None. ColIndex records the column's index in the grid.
                viewSetting.SortingColumnIndexss = new List<PatternSettings.SortingColumnSetting>();
                for (int i = 0; i < netGrid.SortObject.Count; i++)
                {
                    iGSortItem iItem = netGrid.SortObject[i];
                    if (iItem.SortOrder != iGSortOrder.None)
                    {
                        PatternSettings.SortingColumnSetting item = new PatternSettings.SortingColumnSetting();
                        item.ColumnIndex = iItem.ColIndex;
                        item.OrderBy = iItem.SortOrder == iGSortOrder.Ascending;
                        viewSetting.SortingColumnIndexss.Add(item);
                    }
                }
            }
            // Assigns the same PatternSettings object back through the property. The collected
            // values already live in that object, because GetViewSettings returns entries it
            // holds.
            mainPattern.PatternSettings = patSetting;
        }
    }
}
