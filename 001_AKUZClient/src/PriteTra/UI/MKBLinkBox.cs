/*
 * Provides a lookup box for MKB entries. At runtime the constructor fixes a hidden filter, the
 * code and name paths, a custom search handler and a key-up handler. Typed text that does not
 * start with "*" is upper-cased, passed through U.RusToLat and matched as a code prefix. Text
 * starting with "*" is matched against the name word by word. SearchObject may open
 * MKBDictionaryForm in place of the base search.
 */
using System;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace PriteTra.UI
{
    /// <summary>
    /// Преставляет LinkControl для объектов класса MKB.
    /// </summary>
    public partial class MKBLinkBox : VCLibLinkBox
    {
        /// <summary>
        /// Создает объект класса MKBLinkBox.
        /// </summary>
        public MKBLinkBox()
        {
            // The design-time check keeps the form designer from building filters or attaching
            // handlers.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
            {
                // The date inside this filter is read once, when the box is constructed.
                HiddenFilter = SetBaseHiddenFilter();
                // the box shows the code (the first path), which is what is typed into it
                SetSearchAndDisplayPath(new Path[] { new Path(MKB.siaMCBCode), new Path(MKB.siaName) });
                OnCustomSearch += new CustomSearchEventHandler(this_OnCustomSearch);


                textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(tbText_KeyUp);

            }
        }
        //-------------------------------------------------
        private void tbText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                int len;
                // A leading "*" marks a name search, so that text is left as typed.
                if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
                {
                    string code = U.RusToLat(EnteredText.ToUpper());
                    len = code.Length;
                    // This runs only at exactly four characters. Typing "A015" becomes "A01.5",
                    // while "A01." stays unchanged.
                    if ((len == 4) && (!code.EndsWith(".")))
                        code = code.Insert(3, ".");
                    // Rewriting EnteredText moves the caret, so it is put back at the end to keep
                    // typing in place; a key that changes nothing (Ctrl+A, arrows) keeps the selection.
                    if (code != EnteredText)
                    {
                        EnteredText = code;
                        textBox.SelectionStart = EnteredText.Length;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to the shared handler instead of leaving the key event.
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }
        //-------------------------------------------------
        protected override void SearchObject()
        {
            if (EnteredText.Length > 0 && !EnteredText.StartsWith("*"))
            {
                //Перед поиском с клавиатуры на всякий случай пытаемся новёрнутый текст перенабрать по русски в верного латинца
                EnteredText = U.RusToLat(EnteredText.ToUpper(), false, false);
            }
            // The alternative dictionary form is used only for a search started from the button.
            // Keyboard searches always go to the base search.
            if (SearchfromButton && DoctorClientModule.IsLoaded() && DoctorClientModule.UseAlternativeMKBFind)
            {
                MKBDictionaryForm mkbf = new MKBDictionaryForm(true, GetListParams(PreferredFilter));
                OpenFormProcess.Run(mkbf, true);
                // A null Data leaves the current selection unchanged.
                if (mkbf.Data != null)
                    SelectObject(mkbf.Data, false);
            }
            else
            {
                base.SearchObject();
            }
        }
        //-------------------------------------------------
        private void this_OnCustomSearch(object sender, CustomSearchEventArgs e)
        {
            string s = e.SearchText.Trim();
            if (s.Length > 0)
            {
                // The check uses EnteredText, not the trimmed s. A code search for "A01" becomes
                // LIKE "A01%".
                if (!EnteredText.StartsWith("*"))
                {
                    e.Condition = new Criteria();
                    e.Condition.Add(new Criterion(MKB.siaMCBCode, new ConstOperand(s + "%"), CriterionOperator.Like));
                }
                else
                    if (s.Length > 1)
                    {
                        // For "*acute bronch" the pattern is "acute%bronch%", so the words must
                        // appear in that order. A lone "*" sets no condition.
                        string[] words = s.Substring(1).Split(' ');
                        e.Condition = new Criteria();
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        for (int i = 0; i < words.Length; i++)
                        {
                            sb.Append(words[i] + "%");
                        }
                        e.Condition.Add(new Criterion(MKB.siaName, new ConstOperand(sb.ToString()), CriterionOperator.Like));
                    }
            }
        }
        //-------------------------------------------------
        public Lexem SetBaseHiddenFilter()
        {
            Criteria _defaultFilter = new Criteria();
            // An entry passes if its exclude date is today or later, or if it has none.
            Criteria critDates = new Criteria(ConditionType.Or);
            critDates.Add(new Criterion(new Path(MKB.siaExcludeDate), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
            critDates.Add(new Criterion(new Path(MKB.siaExcludeDate), new ConstOperand(null)));
            // With Not set, only entries that have no child MKB entries are offered.
            CriterionChildExists criChildren = new CriterionChildExists();
            criChildren.EntityName = "AKUZ.MKB";
            criChildren.Path = MKB.sicChildren;
            criChildren.Not = true;
            _defaultFilter.Add(critDates);
            _defaultFilter.Add(criChildren);
            return _defaultFilter;
        }
    }
}
