/*
 * A lookup text box that binds one string attribute of an owner object to an entry of the
 * EHR.EHR_RUS_LBGV6F9S92 reference book, limited to the version held in the static LastVersionID.
 * Typed text feeds either a code-prefix search or a name-word search, both also restricted by the
 * version filter from getFilter. InternalRefreshData reads the stored code from the owner at path
 * and queries the matching entry. SelectObject writes the chosen entry's ICF back to the owner and
 * refreshes. The owner object (bo) and the shown entry (dc.DataObject) are kept apart, and dc's
 * context is only swapped temporarily.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.SDProcessing;
using EHR.Entities;
using PriteTra.UI.Common;
using EHR.Processes;

namespace PriteTra.UI
{
    public class MKFCodeLinkBox : VCLibLinkBox, IDataControl, IRequiredAttributes, IDataControlProperties
    {
        /// <summary>
        /// Owner object whose attribute at path holds the stored code; set through
        /// IDataControl.DataObject and cleared by SetNullDataObject.
        /// </summary>
        private BaseObject bo = null;
        private Path path;  // Атрибут, из которого берется и в который сохраняется ссылка
                            // Этот атрибут передается объекту "к себе"

        public ILexem TooltipLexem;
        /// <summary>
        /// Shared by every instance: the first constructor to run fills it, and all later lookups
        /// and filters reuse that value.
        /// </summary>
        public static string LastVersionID;

        public MKFCodeLinkBox()
        {
            // Search and filter wiring is skipped at design time; LastVersionID below is still
            // fetched in both modes.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // Hides every reference-book entry for which a child exists along sicChildren (Not
                // = true inverts the existence test).
                CriterionChildExists crHideCorrectedItems = new CriterionChildExists() { Path = EHR_RUS_LBGV6F9S92.sicChildren, Not = true, EntityName = "EHR.EHR_RUS_LBGV6F9S92" };
                Criteria cr = new Criteria();
                cr.Add(crHideCorrectedItems);
                this.HiddenFilter = cr;

                // Search runs over the code and the name attributes of the entries.
                SetSearchPath(
                        new Path(EHR.Entities.EHR_RUS_LBGV6F9S92.siaICF),
                        new Path(EHR.Entities.EHR_RUS_LBGV6F9S92.siaNameEHR)
                    );
                this.OnCustomSearch += new VCLib.SDProcessing.CustomSearchEventHandler(this_OnCustomSearch);
                this.textBox.KeyUp += tbText_KeyUp;
            }

            //
            // Не заменяем LastVersionID, если он уже был инициализирован в подчиненном компоненте
            //
            if (LastVersionID == null)
            {
                LastVersionID = GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_LBGV6F9S92");
            }
        }

        private void tbText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Text starting with "*" is a name search and is left as typed; any other
                // non-empty text is upper-cased and passed through U.RusToLat on every key
                // release.
                if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
                {
                    EnteredText = U.RusToLat(EnteredText.ToUpper(), false, false);
                    // Replacing EnteredText would move the caret, so it is put back at the end so
                    // typing can continue.
                    textBox.SelectionStart = EnteredText.Length;
                }
            }
            catch (Exception exception)
            {
                // Errors go to the client handler instead of escaping the key event.
                PriteTra.Client.ExceptionHandler.Catch(exception);
            }
        }

        protected override void SearchObject()
        {
            // Преобразуем русский текст с латинский
            if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
            {
                // Same conversion as on key release, repeated so text set without a key event is
                // also normalised before base.SearchObject runs.
                EnteredText = U.RusToLat(EnteredText.ToUpper(), false, false);
            }

            base.SearchObject();
        }

        private void this_OnCustomSearch(object sender, CustomSearchEventArgs e)
        {
            string searchText = e.SearchText.Trim();
            if (searchText.Length > 0)
            {
                // Code search: the trimmed text becomes a prefix match on ICF, e.g. "A01" gives
                // LIKE "A01%".
                if (!EnteredText.StartsWith("*"))
                {
                    e.Condition = new Criteria();
                    e.Condition.Add(
                        new Criterion(
                            EHR.Entities.EHR_RUS_LBGV6F9S92.siaICF,
                            new ConstOperand(searchText + "%"),
                            CriterionOperator.Like
                        )
                    );
                }
                else
                {
                    // A lone "*" adds no condition, so e.Condition is left as it was.
                    if (searchText.Length > 1)
                    {
                        // The leading "*" is dropped and each space-separated word gets a trailing
                        // "%", e.g. "*acute fever" becomes LIKE "acute%fever%" on siaNameEHR,
                        // matching the words in that order.
                        string[] SearchWords = searchText.Remove(0, 1).Split(' ');
                        e.Condition = new Criteria();

                        StringBuilder searchString = new StringBuilder();                        
                        for (int i = 0; i < SearchWords.Length; i++)
                        {
                            searchString.Append(SearchWords[i] + "%");
                        }
                        e.Condition.Add(
                        new Criterion(
                            EHR.Entities.EHR_RUS_LBGV6F9S92.siaNameEHR,
                            new ConstOperand(searchString.ToString()),
                            CriterionOperator.Like));
                    }
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        PriteTra.Common.BaseObject
          IDataControl.DataObject
        {
            // Get and set are asymmetric: reading returns the entry shown in dc, while writing
            // stores the owner object in bo.
            get
            { return dc.DataObject; }
            set
            { bo = value; }
        }

        public void SetNullDataObject()
        {
            dc.DataObject = null;
            bo = null;
        }

        // Для PriteTraDataControl(не для положения уже "внутри него")
        public void SetDataPath(Path path)
        {
            Entity = "EHR.EHR_RUS_LBGV6F9S92";
            this.path = path;
        }

        // Для PriteTraDataControl (не для положения уже "внутри него") 
        public void SetDataPath(Step step)
        {
            Entity = "EHR.EHR_RUS_LBGV6F9S92";
            this.path = new Path(step);
        }

        protected override void GetControlAccess(bool effectiveReadOnly,
          out bool buttonEnabled,
          out bool textBoxReadOnly)
        {
            // Кнопка и текстовое поле выключаются, если выключен контрол целиком --
            //   либо в во время конфигурирования либо если контрол controlReadOnly во время выполнения
            // Текстовое поле выключается, если еще и контрол не редактируемый
            if (effectiveReadOnly)
            {
                buttonEnabled = false;
                textBoxReadOnly = true;
            }
            else
            {
                buttonEnabled = true;
                // Here buttonEnabled is true, so the text box is read-only exactly when
                // CanEnterText is false.
                textBoxReadOnly = !buttonEnabled || !CanEnterText;
            }
        }

        protected override bool CanSearchObject
        {
            get
            {
                return true;
            }
        }

        public override void InitControls(IObjectDescription od)
        {
            // The passed description is ignored; controls are always built from the reference-book
            // description.
            base.InitControls(PriteTra.Common.BaseObject.GetObjectDescription("EHR.EHR_RUS_LBGV6F9S92"));
        }

        /// <summary>
        /// Запрос атрибутов для данного объекта
        /// </summary>
        /// <param name="context">Контекст, в котором будут доступны атрибуты и объекты</param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection la = new PathsCollection();
            // In the target context the entry's own attributes are requested, together with any
            // FetchAttributes and whatever each connected control asks for, queried with a null
            // context. Any other context needs only the owner attribute at path.
            if (context == TargetObjectContext)  // Объект "к себе"
            {
                la.Add(EHR_RUS_LBGV6F9S92.siaICF);
                la.Add(EHR_RUS_LBGV6F9S92.siaNameEHR);
                la.Add(EHR_RUS_LBGV6F9S92.siaCategoryDescription);
                la.Add(EHR_RUS_LBGV6F9S92.siaInclusions);
                la.Add(EHR_RUS_LBGV6F9S92.siaExclusions);

                // Атрибуты, указанные вручную 
                if (FetchAttributes != null)
                {
                    la.Add(FetchAttributes);
                }

                foreach (IDataControl idc in dc.ConnectedControls)
                {
                        la.Add((((IRequiredAttributes)idc).GetRequiredAttributes(null)));
                }                
            }
            else  // Нам для отображения нужен атрибут из объекта-владельца
            {
                la.Add(path);
            }

            return la;
        }

        protected override void InternalRefreshData()
        {
            // Во избежание смены всех путей и итп надо показывать объект в контексте НАШИХ данных
            // Подмену контекста данных выполняет только owner
            Path topPath = dc.DataPath;
            BaseObject topObject = dc.DataObject;

            try
            {
                dc.DataPath = path;
                dc.DataObject = bo;

                // выдать ошибки, если есть
                dc.GetOwner().ShowErrorOnControl(this);
            }
            finally
            {   // Вернем то что было, т.к. есть еще другие связанные контролы, которым нужен контекст данных
                dc.DataPath = topPath;
                dc.DataObject = topObject;
            }

            // The tooltip is cleared first so it never shows an entry that has just been
            // deselected.
            toolTip.SetToolTip(this.textBox, string.Empty);
            if (bo != null)
            {
                string key = bo.GetAttributeAsString(path);
                if (!string.IsNullOrEmpty(key))
                {
                    // The query runs only when nothing is selected or the selected entry's ICF
                    // differs from the stored code; after SelectObject the two match, so its
                    // RefreshData call issues no new query.
                    if (SelectedObject == null || ((EHR.Entities.EHR_RUS_LBGV6F9S92)SelectedObject).ICF.Value != key)
                    {
                        Criteria crKey = new Criteria();
                        crKey.Add(new Criterion(EHR.Entities.EHR_RUS_LBGV6F9S92.siaICF, new ConstOperand(key)));
                        // The match is further restricted to entries with siaIndependence true
                        // that belong to the reference book whose ID equals LastVersionID.
                        crKey.Add(new Criterion(EHR.Entities.EHR_RUS_LBGV6F9S92.siaIndependence, new ConstOperand(true)));
                        crKey.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_LBGV6F9S92.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaEhrRusRefBooksID), new ConstOperand(LastVersionID)));

                        // Same attribute set as GetRequiredAttributes returns for the target
                        // context, so connected controls get their data from this single query.
                        PathsCollection attr = new PathsCollection();
                        attr.Add(EHR_RUS_LBGV6F9S92.siaICF);
                        attr.Add(EHR_RUS_LBGV6F9S92.siaNameEHR);
                        attr.Add(EHR_RUS_LBGV6F9S92.siaCategoryDescription);
                        attr.Add(EHR_RUS_LBGV6F9S92.siaInclusions);
                        attr.Add(EHR_RUS_LBGV6F9S92.siaExclusions);

                        // Атрибуты, указанные вручную 
                        if (FetchAttributes != null)
                        {
                            attr.Add(FetchAttributes);
                        }

                        foreach (IDataControl idc in dc.ConnectedControls)
                        {
                                attr.Add((((IRequiredAttributes)idc).GetRequiredAttributes(null)));
                        }

                        Query q = new Query("EHR.EHR_RUS_LBGV6F9S92");
                        q.Condition = crKey;
                        q.ReturnAttributes = attr;
                        QueryResult qr = q.Run();
                        // With no match the previous selection and dc.DataObject stay as they
                        // were; otherwise the first row is taken.
                        if (qr.Count > 0)
                        {
                            base.InternalSelectObject(qr[0], false);
                            dc.DataObject = qr[0];
                        }
                    }
                }
                else
                {
                    base.InternalSelectObject(null, false);
                    dc.DataObject = null;
                }
                if (dc.DataObject != null)
                    this.toolTip.SetToolTip(this.textBox, Str.Evaluate(dc.DataObject, null, TooltipLexem ?? EHR.Entities.EHR_RUS_LBGV6F9S92.siaICF, null, null));

            }
            else
            {
                base.InternalSelectObject(null, false);
                dc.DataObject = null;
            }

            // Runs on every path, so access is recomputed whether or not an entry was found.
            ResetControlAccess();
        }

        /// <summary>
        /// Фильтр для составления запроса NC, использующегося при поиске объекта сервер и заполнении списка объектов, выбираемых при поиске
        /// </summary>
        /// <returns></returns>
        protected override Lexem getFilter()
        {
            // The base filter, if any, is wrapped in a new Criteria and the version condition is
            // appended, so every list or server search sees only entries of LastVersionID.
            Lexem filter = base.getFilter();

            Criteria filterCr = null;
            if (filter != null)
            {
                filterCr = new Criteria();
                filterCr.Add(filter);
            }
            else
            {
                filterCr = new Criteria();
            }
            filterCr.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_LBGV6F9S92.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaEhrRusRefBooksID), new PriteTra.Expression.ConstOperand(LastVersionID)));

            return filterCr;
        }
        protected override void SelectObject(BaseObject newObj, bool preserveText)
        {
            EHR.Entities.EHR_RUS_LBGV6F9S92 selected = (EHR.Entities.EHR_RUS_LBGV6F9S92)newObj;
            base.InternalSelectObject(selected, preserveText);
            dc.DataObject = selected;

            if (bo != null)
            {
                // A null selection stores null in the owner attribute, clearing the link.
                string value = selected != null ? selected.ICF.Value : null;
                bo.SetAttribute(path, value);

                // Order matters: the owner is marked dirty and this control refreshed from the new
                // code before dependent controls refresh.
                dc.SetDirty();
                this.RefreshData();
                dc.RefreshDepended();
            }
        }


    }
}
