/*
 * Backs a link box that looks up posts by code or by the worker's name. It limits matches to
 * resources under LocalConfiguration.LpuMain that are valid on a reference date. getFilter picks
 * that date from DateAttribute if set, else from a date field chosen by the type of DataObject,
 * else from the current date. The custom search handler turns numeric input into a code match,
 * also trying a zero-padded form of the code.
 */
using System;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using AKUZ.Entities;

namespace PriteTra.UI
{
    public class PostLinkBox : VCLibLinkBox
    {
        /// <summary>
        /// When set, the filter date is read from this attribute of DataObject, and the
        /// type-specific date fields are ignored.
        /// </summary>
        public Path DateAttribute;
        public PostLinkBox()
        {
            // Typed text is matched against the post code and against the FIO of the post's
            // worker.
            SetSearchPath(new Path[] { new Path(POST.siaCode), new Path(new ILexem[] { POST.sipWorker, WORKER.siaFIO }) });
            OnCustomSearch += new CustomSearchEventHandler(this_OnCustomSearch);

            UsePreferredFilterOnCustomSearch = false;
        }

        /// <summary>
        /// Builds the lookup filter: the base filter (if any), the main-organization restriction
        /// and the date-validity conditions, all added to one Criteria.
        /// </summary>
        protected override Lexem getFilter()
        {
            Criteria filter = new Criteria();
            Lexem baseFilter = base.getFilter();
            if (baseFilter != null)
            {
                filter.Add(baseFilter);
            }

            filter.Add(new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }),
                 new BaseObjectOperand(LocalConfiguration.LpuMain))
                );

            DateTimeField dataObjectDateField = null;
            // Only the listed entity types supply a date field; any other DataObject type leaves
            // the field null, so today's date is used.
            if (DateAttribute == null)
            {
                if (DataObject is VISIT)
                {
                    dataObjectDateField = ((VISIT)DataObject).VisitDate;
                }
                else if (DataObject is AMBULANCE_CARD_RECORD)
                {
                    dataObjectDateField = ((AMBULANCE_CARD_RECORD)DataObject).PostingDate;
                }
                else if (DataObject is MEDICAL_RECORD)
                {
                    dataObjectDateField = ((MEDICAL_RECORD)DataObject).RecordDate;
                }
                else if (DataObject is RECIPE)
                {
                    dataObjectDateField = ((AKUZ.Entities.RECIPE_BASE)(AKUZ.Entities.RECIPE)DataObject).RecipeDate;
                }
            }


            DateTime dat;
            if (DateAttribute != null)
            {
                // A missing or non-DateTime value falls back to the current moment; the time part
                // is dropped so the comparisons below work on whole days.
                dat = (DataObject.GetAttribute(DateAttribute) as DateTime?) ?? LocalConfiguration.GetDateTime();
                dat = dat.Date;
            }
            else if (dataObjectDateField != null && dataObjectDateField.WasReaded && !dataObjectDateField.IsNull)
            {
                dat = dataObjectDateField.Date;
            }
            else
            {
                dat = LocalConfiguration.GetDateTime().Date;
            }

            // Keeps a resource only if it has begun by dat and either has no end date or ends on
            // or after dat; for example, begin 1 March with no end passes for dat 5 March.
            filter.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(dat), CriterionOperator.LessOrEqual));
            Criteria conditionDateFilter = new Criteria(ConditionType.Or);
            conditionDateFilter.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand((ConstOperand)null)));
            conditionDateFilter.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(dat), CriterionOperator.GreaterOrEqual));
            filter.Add(conditionDateFilter);

            return filter;
        }

        private void this_OnCustomSearch(object sender, CustomSearchEventArgs e)
        {
            // Non-numeric or empty input leaves e.Condition unset.
            string text = e.SearchText.Trim();

            int i;

            if (text.Length > 0 && Int32.TryParse(text, out i))
            {
                string i2 = i.ToString();

                // Outside region 2, the number is left-padded with zeros to the Code attribute's
                // maximum length. For example, "7" with length 3 gives "007", which differs from
                // the text, so both "7" and "007" are matched with Or. Typed "007" parses to 7,
                // pads back to "007", equals the text, and gives a single criterion.
                if (LocalConfiguration.LpuSettings.Region != 2)
                {
                    int codeLength = ((IValueAttributeDescription)BaseObject.GetObjectDescription(POST._Entity).Attributes["Code"]).CharacterMaximumLength;
                    if (codeLength > 1 && i2.Length < codeLength)
                    {
                        i2 = i2.PadLeft(codeLength, '0');
                    }
                }

                if (i2 == text)
                {
                    e.Condition = new Criteria();
                    e.Condition.Add(new Criterion(POST.siaCode, new ConstOperand(text)));
                }
                else
                {
                    e.Condition = new Criteria(ConditionType.Or);
                    e.Condition.Add(new Criterion(POST.siaCode, new ConstOperand(text)));
                    e.Condition.Add(new Criterion(POST.siaCode, new ConstOperand(i2)));
                }
            }
        }
    }
}
