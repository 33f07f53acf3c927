/*
 * A link box for choosing MKB records by code or by name, with typed text normalized as the user
 * types. At runtime the constructor installs a hidden filter that keeps only records that are not
 * yet excluded and have no children. It also wires its own custom-search handler and key handlers.
 * A search from text builds a LIKE condition, merges the preferred and hidden filters into it, and
 * runs a two-row query: no match clears the selection, one match selects it, and several open a
 * modal list. A button click or F3 sets SearchfromButton for the length of one search, which sends
 * it to the dictionary form or the standard list instead.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Client;
using PriteTra.Client;
using System.ComponentModel;
using System.Data;
using VCLib.SDProcessing;
using PriteTra.Processes.UI;
using PriteTra.Client.UI;
using PriteTra.Common;
using PriteTra.Common.UI;

namespace PriteTra.UI
{
	public class ICDCodeLinkBox : LinkBox
	{
		public ILexem TooltipLexem = null;
		/// <summary>
		/// True only while a button click or F3 search runs; each of those resets it in a finally
		/// block. SearchObject and StandartSearchObject read it to choose the dictionary form or
		/// list over the text-based search.
		/// </summary>
		public bool SearchfromButton = false;
		/// <summary>
		/// Set to true in the constructor; when true, CustomSearchObject ANDs PreferredFilter into
		/// the condition built from the typed text.
		/// </summary>
		protected bool UsePreferredFilterOnCustomSearch;

	    /// <summary>
	    /// Subscribers may fill e.Condition; when it stays null, or the search came from the
	    /// button, SearchObject falls back to StandartSearchObject.
	    /// </summary>
	    public event CustomSearchEventHandler OnCustomSearch;

		public ICDCodeLinkBox()
		{
            UsePreferredFilterOnCustomSearch = true;
            // The wiring runs only at runtime, so the designer neither reads the current date nor
            // attaches handlers.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                HiddenFilter = SetBaseHiddenFilter();
                SetSearchPath(new Path(MKB.siaMCBCode), new Path(MKB.siaName));
                OnCustomSearch += this_OnCustomSearch;
                textBox.KeyUp += tbText_KeyUp;
                textBox.KeyDown += tbText_KeyDown;
            }
		}


        /// <summary>
        /// Plain text searches by code prefix: "A01" becomes MCBCode LIKE "A01%". Text starting
        /// with "*" searches by name words: "*head pain" becomes Name LIKE "head%pain%". Empty text
        /// and a lone "*" leave Condition null, which selects the standard search. The "*" test
        /// uses EnteredText while the pattern uses the trimmed SearchText.
        /// </summary>
        private void this_OnCustomSearch(object sender, CustomSearchEventArgs e)
        {
            string txt = e.SearchText.Trim();
            if (txt.Length > 0)
            {
                if (!EnteredText.StartsWith("*"))
                {
                    e.Condition = new Criteria();
                    e.Condition.Add(new Criterion(MKB.siaMCBCode, new ConstOperand(txt + "%"), CriterionOperator.Like));
                }
                else if (txt.Length > 1)
                {
                    string[] name = txt.Substring(1).Split(' ');
                    e.Condition = new Criteria();
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < name.Length; i++)
                    {
                        sb.Append(name[i] + "%");
                    }
                    e.Condition.Add(new Criterion(MKB.siaName, new ConstOperand(sb.ToString()), CriterionOperator.Like));
                }
            }
        }

        
        /// <summary>
        /// Typing "a010" gives "A010", which has length 4 and no trailing dot, so it becomes
        /// "A01.0". Text that is already "A01." stays as it is. Name searches starting with "*" are
        /// left untouched. Assigning Text moves the caret, so it is put back at the end. Exceptions
        /// go to ExceptionHandler.Catch instead of escaping the key event.
        /// </summary>
        private void tbText_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
                if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
                {
                    EnteredText = EnteredText.ToUpper().RusToLat(false);

                    if ((EnteredText.Length == 4) && (!EnteredText.EndsWith(".")))
                    {
                        EnteredText = EnteredText.Insert(3, ".");
                    }

                    textBox.SelectionStart = EnteredText.Length;
                }
			}
			catch (System.Exception ex)
			{
                ExceptionHandler.Catch(ex);
			}
		} 		

		
		/// <summary>
		/// Returns the AND of two conditions: the exclusion date is on or after now, or it is null;
		/// and no child exists under sicChildren. The date is read once, when the constructor calls
		/// this, so a long-lived control keeps that moment as "now".
		/// </summary>
		public Lexem SetBaseHiddenFilter()
		{
			Criteria cond = new Criteria();
			// Дата исключения должна быть пуста или превышать текущую дату
			Criteria cond2 = new Criteria(ConditionType.Or);
			cond2.Add(new Criterion(new Path(MKB.siaExcludeDate), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
			cond2.Add(new Criterion(new Path(MKB.siaExcludeDate), new ConstOperand((ConstOperand)null)));

			CriterionChildExists childexists = new CriterionChildExists();
			childexists.EntityName = MKB._Entity;
			childexists.Path = MKB.sicChildren;
			childexists.Not = true;

			cond.Add(cond2);
			cond.Add(childexists);

			return cond;			
		}

		#region EnteredText
		/// <summary>
		/// A direct wrapper over textBox.Text; setting it replaces the box contents immediately.
		/// </summary>
		[Browsable(false)]
		public string EnteredText
		{
			get
			{
				return textBox.Text;
			}
			set
			{
				textBox.Text = value;
			}
		}
		#endregion

		protected override void SearchObject()
		{
            // The same normalization as the KeyUp handler but without inserting the dot, so text
            // pasted or set in code is still uppercased before searching.
            if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
            {
                EnteredText = EnteredText.ToUpper().RusToLat(false);
            }

            // The alternative dictionary form is used only for button or F3 searches, and only
            // when DoctorClientModule is loaded and its UseAlternativeMKBFind flag is set; if the
            // form yields no Data, nothing is selected.
            if (SearchfromButton && DoctorClientModule.IsLoaded() && DoctorClientModule.UseAlternativeMKBFind)
            {
                MKBDictionaryForm mkbTableForm = new MKBDictionaryForm(true, GetListParams(PreferredFilter));
				OpenFormProcess.Run(mkbTableForm, true);
				if (mkbTableForm.Data != null)
				{
					SelectObject(mkbTableForm.Data, false);
				}
			}
			else 
			{
				// Если не удалось установить выходить
				if (!CanSelectObject())
				{
					return;
				}

                if (OnCustomSearch != null)
                {
                    // The event is raised even for button searches, but its condition is then
                    // ignored in favour of StandartSearchObject.
                    CustomSearchEventArgs e = new CustomSearchEventArgs(EnteredText);
                    OnCustomSearch(this, e);
                    if (SearchfromButton || e.Condition == null)     
                        StandartSearchObject();
                    else
                        CustomSearchObject(e);    
                }                     
                else
                    StandartSearchObject();
			
			}
		}

        /// <summary>
        /// Builds the final query condition and selects by result count. An AND PreferredFilter is
        /// cloned before the text condition is added, so the shared filter object is not changed.
        /// Any other filter is wrapped in a new Criteria together with the text condition. The
        /// combined hidden filter is written into ListParams for the duration of the search and
        /// restored in finally.
        /// </summary>
        private void CustomSearchObject(CustomSearchEventArgs e)
        {
            BaseObject o = null; 

            Lexem searchCond = e.Condition;
            Query query = new Query(this.Entity);

            // Учет PreferredFilter
            if ((PreferredFilter != null) && UsePreferredFilterOnCustomSearch)
            {
                Criteria criteria = PreferredFilter as Criteria;
                if ((criteria != null) && (criteria.Type == ConditionType.And))
                {
                    criteria = (Criteria)((Lexem)criteria).Clone();
                    criteria.Add(searchCond);
                }
                else
                {
                    criteria = new Criteria();
                    criteria.Add(searchCond);
                    criteria.Add(PreferredFilter);
                }
                searchCond = criteria;
            }
            
            if (searchCond != null)
            {
                query.Condition = searchCond.Clone();
            }

            var bak = ListParams.HiddenFilterLexem;
            try
            {
                // Установка скрытого фильтра ContextFilter в свойство HiddenFilter
                Lexem cf = this.HiddenFilter;
                if (cf != null)
                {
                    // With no existing hidden filter, the control's own filter is used alone;
                    // otherwise both are wrapped in one new Criteria.
                    if (bak == null)
                    {
                        ListParams.HiddenFilterLexem = cf;
                    }
                    else
                    {
                        Criteria resCond = new Criteria();
                        resCond.Add(cf);
                        resCond.Add(bak);
                        ListParams.HiddenFilterLexem = resCond;
                    }
                }

                if (ListParams.HiddenFilterLexem != null)
                {
                    // query.Condition is a clone, so adding the hidden filter to it in place
                    // leaves searchCond untouched; a non-AND or null condition is wrapped instead.
                    Criteria tmp = query.Condition as Criteria;

                    if (tmp != null && tmp.Type == ConditionType.And)
                    {
                        tmp.Add(ListParams.HiddenFilterLexem);
                    }
                    else
                    {
                        Criteria resCond = new Criteria();
                        resCond.Add(query.Condition);
                        resCond.Add(ListParams.HiddenFilterLexem);
                        query.Condition = resCond;
                    }
                }


                // The list parameters are built from searchCond, which does not contain the hidden
                // filter.
                StandardListFormParameters parameters = GetListParams(searchCond);
                query.ReturnAttributes = parameters.FetchAttributes;                
                // Two rows are enough to tell none, one and many apart without fetching the whole
                // match set.
                query.Top = 2;
                QueryResult qr = query.Run();

                switch (qr.Count)
                {
                    case 0:
                        break;
                    case 1:
                        o = qr[0];
                        break;
                    default:
                        o = OpenListProcess.OpenListModal(parameters);
                        break;
                }

                // When nothing is found or the list is cancelled, o is null and preserveText is
                // true, so the user's typed text stays in the box.
                SelectObject(o, o == null);
            }
            finally
            {
                ListParams.HiddenFilterLexem = bak;
            }
        }

        /// <summary>
        /// Saves both the hidden filter and the hidden tree filter and restores them in finally,
        /// whatever the list or the base search leaves behind. A button search selects the first
        /// row of a QueryResult or a returned BaseObject. Any other outcome leaves the current
        /// selection unchanged.
        /// </summary>
        private void StandartSearchObject()
        {
            var bak = ListParams.HiddenFilterLexem;
            Lexem bakTree = ListParams.HiddenTreeFilterLexem;
            try
            {
                // Если форма вызвана из кнопки справочника
                if (SearchfromButton)
                {
                    object o = OpenListProcess.Run(GetListParams(PreferredFilter), true);
                    if (o is QueryResult)
                    {
                        QueryResult qr = (QueryResult)o;
                        if (qr.Count > 0)
                        {
                            SelectObject(qr[0], false);
                            return;
                        }
                    }
                    else if (o is BaseObject)
                    {
                        SelectObject((BaseObject)o, false);
                        return;
                    }
                }
                else
                {
                    base.SearchObject();
                }
            }
            finally
            {
                ListParams.HiddenFilterLexem = bak;
                ListParams.HiddenTreeFilterLexem = bakTree;
            }
        }

		/// <summary>
		/// The flag is reset in finally, so later typed searches take the text path even if this
		/// search throws; exceptions are passed to ExceptionHandler.Catch.
		/// </summary>
		protected override void OnButtonClick(object sender, EventArgs e)
		{
			try
			{
				SearchfromButton = true;
				base.DoSearchObject();
			}
			catch (System.Exception ex)
			{
                ExceptionHandler.Catch(ex);
			}
			finally
			{
				SearchfromButton = false;
			}
		}

		/// <summary>
		/// F3 acts like the button unless ForceReadOnly is set. There is no catch here, so
		/// exceptions propagate, but the flag is still reset. Handled stops further processing of
		/// the key.
		/// </summary>
		private void tbText_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				if (!ForceReadOnly)
				{
					try
					{
						SearchfromButton = true;
						base.DoSearchObject();
					}
					finally
					{
						SearchfromButton = false;
					}
					e.Handled = true;
				}
			}
		}    

        /// <summary>
        /// Only TargetObjectContext gets code, name and any FetchAttributes; every other context
        /// gets an empty collection.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            if(context == TargetObjectContext)
            {
                paths.Add(MKB.siaMCBCode);
                paths.Add(MKB.siaName);
                if (FetchAttributes != null)
                {
                    paths.Add(FetchAttributes);
                }
            }
            return paths;
        }
	}
}
