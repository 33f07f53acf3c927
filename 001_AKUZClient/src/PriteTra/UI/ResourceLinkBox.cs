/*
 * Backs a link box over resources that are either posts, searched by code or worker FIO, or rooms,
 * searched by name. Its filter keeps resources under LocalConfiguration.LpuMain that are valid on
 * a date. It also drops any resource whose worker holiday covers that date. The date comes from
 * DateAttribute, fetched from DataObject on demand, or else from today.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;

namespace PriteTra.UI
{
    public class ResourceLinkBox : VCLibLinkBox
    {
        public Path DateAttribute;
        /// <summary>
        /// Each path begins with StepAs on POST or ROOM, so one search covers both kinds of
        /// resource.
        /// </summary>
        private Path[] searchPaths = new Path[] {
            new Path(new ILexem[]{new StepAs(POST._Entity),POST.siaCode}),
            new Path(new ILexem[]{new StepAs(POST._Entity),POST.sipWorker,WORKER.siaFIO}),
            new Path(new ILexem[]{new StepAs(ROOM._Entity),ROOM.siaName})
        };


        public ResourceLinkBox()
        {
            // Search paths are set only at run time, not in the designer.
            if (!base.DesignMode)
            {
                base.SetSearchPath(searchPaths);
            }


            UsePreferredFilterOnCustomSearch = false;
        }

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

            DateTime dat = LocalConfiguration.GetDateTime().Date;

            if (DateAttribute != null)
            {
                // Fetch is limited to DateAttribute by swapping in a one-item FetchAttributes
                // list, and the previous list is put back afterwards.
                PathsCollection buff = DataObject.FetchAttributes;
                DataObject.FetchAttributes = new PathsCollection();
                DataObject.FetchAttributes.Add(DateAttribute);
                DataObject.Fetch();
                DataObject.FetchAttributes = buff;

                DateTime? date = DataObject.GetAttribute(DateAttribute) as DateTime?;
                // A null or non-DateTime value keeps today's date.
                if (date != null) dat = ((DateTime)date).Date;
            }

            filter.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(dat), CriterionOperator.LessOrEqual));
            Criteria conditionDateFilter = new Criteria(ConditionType.Or);
            conditionDateFilter.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand((ConstOperand)null)));
            conditionDateFilter.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(dat), CriterionOperator.GreaterOrEqual));
            filter.Add(conditionDateFilter);

            // Exclude holiday workers
            CriterionChildExists notExistholiday = new CriterionChildExists();
            notExistholiday.EntityName = AKUZ.Entities.WORKER_HOLIDAY._Entity;
            notExistholiday.Path = new Path(RESOURCE.sicWorkerHolidays);
            // Not turns the child-exists test into not-exists: a resource is rejected if any
            // WORKER_HOLIDAY under sicWorkerHolidays has BeginDate ≤ dat ≤ EndDate. For example, a
            // 1–10 June holiday excludes dat 5 June but keeps dat 11 June.
            notExistholiday.Not = true;
            Criteria existHolidayContion = new Criteria();
            existHolidayContion.Add(new Criterion(new Path(AKUZ.Entities.WORKER_HOLIDAY.siaBeginDate), new ConstOperand(dat), CriterionOperator.LessOrEqual));
            existHolidayContion.Add(new Criterion(new Path(AKUZ.Entities.WORKER_HOLIDAY.siaEndDate), new ConstOperand(dat), CriterionOperator.GreaterOrEqual));
            notExistholiday.Condition = existHolidayContion;
            filter.Add(notExistholiday);

            return filter;
        }
    }
}
