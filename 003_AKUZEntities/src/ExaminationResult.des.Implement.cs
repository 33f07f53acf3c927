/*
 * Computes the derived attributes and child lists of ADDDATA_PERIODICAL_EXAMINATION on demand. The
 * framework hands CalculateAttribute a field, and the method picks a branch by the field's
 * description name, using the name constants declared in the other part of this partial class.
 * Every branch walks the same two-level structure:
 * ExamRequestResult.ExaminationRequest.GroupValuations, then each group's IndividualValuations. It
 * filters individual valuations by their IndividualExamResult.IsFinished code, their Sex code or
 * the Resolution codes of their result linkers. Counter branches write an int into the field, the
 * two percent branches divide a counter by a stored head count, list branches append matching
 * valuations to the ChildList already held in the field, and any other name goes to the base
 * class.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    public partial class ADDDATA_PERIODICAL_EXAMINATION : AKUZDataObject
    {
        /// <summary>
        /// Builds a fresh instance through the protected string constructor, so the new object
        /// carries this object's DataName instead of the fixed entity name that the public
        /// constructor passes to the base.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new ADDDATA_PERIODICAL_EXAMINATION(DataName);
        }

        /// <summary>
        /// The step argument is not used by any branch here and is only passed on in the default
        /// case. Every handled branch dereferences ExamRequestResult and its ExaminationRequest
        /// without a null check, so both must be set before any of these attributes is calculated,
        /// or a NullReferenceException results.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, PriteTra.Expression.StepString step)
        {
            string AttributeName = of.Description.Name;
            // The match is on the plain string name, so each case must use exactly the constant
            // declared for that attribute; a name with no case falls to default.
            switch (AttributeName)
            {
                // Counts valuations across all groups whose result exists and whose IsFinished is
                // non-null and equal to 1. Valuations with no result or an unset IsFinished are
                // skipped rather than failing. For example, two groups holding 3 and 4 valuations,
                // of which 2 and 1 pass the test, give 3.
                case aCalcCardWithResultCounter:
                    {
                        int val = 0;
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                // The checks rely on && short-circuiting in this order: the result
                                // is tested for null before IsFinished is touched, and IsNull
                                // before Value is read.
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1)
                                    val++;
                            }
                        }
                        of.Value = val;
                        break;
                    }
                // Uses the same test as the counter above, plus a Sex code equal to 2. Sex and its
                // Code are read before the result checks, so every valuation needs Sex set, even
                // one with no result.
                case aCardFemaleWithResultCounter:
                    {
                        int val = 0;
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.Sex.Code.Value == 2 && valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1)
                                    val++;
                            }
                        }
                        of.Value = val;
                        break;
                    }
                // Counts every individual valuation in every group, whatever its result; empty
                // groups add nothing, and an empty group list gives 0.
                case aCalcCardCount:
                    {
                        int val = 0;
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                val++;
                            }
                        }
                        of.Value = val;
                        break;
                    }
                // Counts valuations whose Sex code equals 2, with no condition on the result,
                // giving the unfiltered total behind the Sex-code-2 result counter.
                case aCalcFemaleCardCount:
                    {
                        int val = 0;
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.Sex.Code.Value == 2)
                                    val++;
                            }
                        }
                        of.Value = val;
                        break;
                    }
                // Expresses the finished-result counter as a percentage of
                // AllWorkerCountWithHazard. The guard leaves 0 when the head count is null or not
                // positive, which keeps the division from running with a zero divisor. For
                // example, 5 counted valuations over a head count of 20 give 5 * 100 / 20 = 25.
                case aCardWithResultinPercent:
                    {
                        decimal val = 0;
                        if (!AllWorkerCountWithHazard.IsNull && AllWorkerCountWithHazard.Value > 0)
                        {
                            // Reads the counter attribute by name instead of recounting the
                            // valuations; the int cast needs that attribute to hold a boxed int,
                            // which is what the counter branch of this method stores.
                            int temp_res = (int)this.GetAttribute(siaCalcCardWithResultCounter);
                            if (temp_res == 0)
                                val = 0;
                            else
                                val = temp_res * 100 / AllWorkerCountWithHazard.Value;
                        }
                        of.Value = val;
                        break;
                    }
                // Builds the same kind of percentage from the Sex-code-2 result counter and
                // AllWorkerFemaleCountWithHazard, with the same guard against a null or
                // non-positive divisor.
                case aCardFemaleWithResultinPercent:
                    {
                        decimal val = 0;
                        if (!AllWorkerFemaleCountWithHazard.IsNull && AllWorkerFemaleCountWithHazard.Value > 0)
                        {
                            int temp_res = (int)this.GetAttribute(siaCardFemaleWithResultCounter);
                            if (temp_res == 0)
                                val = 0;
                            else
                                val = temp_res * 100 / AllWorkerFemaleCountWithHazard.Value;
                        }
                        of.Value = val;
                        break;
                    }
                // List branches never create a list: they cast the field's current value to
                // ChildList and append to it, so the field must already hold a ChildList. This
                // branch collects valuations whose IsFinished equals 1, the same test the first
                // counter uses, so starting from an empty list its count equals that counter.
                case cWorkerListFinishExam:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1)
                                {
                                    list.Add(valuation);
                                }
                            }
                        }
                    }
                    break;
                // Collects valuations whose IsFinished equals 2. Valuations with no result or an
                // unset IsFinished are left out of this list and every other list.
                case cWorkerListNoFinishExam:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 2)
                                {
                                    list.Add(valuation);
                                }
                            }
                        }
                    }
                    break;
                // Collects valuations whose IsFinished equals 3. Since each valuation has a single
                // IsFinished value, the three IsFinished lists never share a valuation.
                case cWorkerListNoExam:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 3)
                                {
                                    list.Add(valuation);
                                }
                            }
                        }
                    }
                    break;
                // Each resolution list first requires IsFinished equal to 1 and at least one
                // result linker, then scans the linkers for a Resolution equal to the branch's
                // code, here 1. A valuation whose linkers carry different resolutions can
                // therefore appear in several of these lists.
                case cWorkerListTemporaryContra:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 1)
                                        {
                                            list.Add(valuation);
                                            // Stops at the first matching linker, so a valuation
                                            // with two linkers both at Resolution 1 is added once,
                                            // not twice.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same linker scan as above, selecting valuations that have a linker with
                // Resolution 2.
                case cWorkerListConstantContra:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 2)
                                        {
                                            list.Add(valuation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same linker scan, selecting on Resolution 3, with the same
                // one-entry-per-valuation break.
                case cWorkerListAdditionalExam:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 3)
                                        {
                                            list.Add(valuation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same linker scan, selecting on Resolution 4.
                case cWorkerListAmbulanceTherapy:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 4)
                                        {
                                            list.Add(valuation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same linker scan, selecting on Resolution 5.
                case cWorkerListStacionarTherapy:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 5)
                                        {
                                            list.Add(valuation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same linker scan, selecting on Resolution 6.
                case cWorkerListCPTherapy:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 6)
                                        {
                                            list.Add(valuation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same linker scan, selecting on Resolution 7.
                case cWorkerListSanatoryTherapy:
                    {
                        ChildList list = (ChildList)(of.Value);
                        foreach (GROUP_VALUATION mGroupVal in ExamRequestResult.ExaminationRequest.GroupValuations)
                        {
                            foreach (INDIVIDUAL_VALUATION valuation in mGroupVal.IndividualValuations)
                            {
                                if (valuation.IndividualExamResult != null && !valuation.IndividualExamResult.IsFinished.IsNull && valuation.IndividualExamResult.IsFinished.Value == 1 && valuation.IndividualExamResult.IndExamResultLinkers.Count != 0)
                                {
                                    foreach (IND_EXAM_RESULT_LINKER item in valuation.IndividualExamResult.IndExamResultLinkers)
                                    {
                                        if (item.Resolution.Value == 7)
                                        {
                                            list.Add(valuation);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Any attribute name not handled above is passed, with the same field and step, to
                // the base class's calculation.
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }
    }
}
