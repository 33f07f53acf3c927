/*
 * Provides the shared base for the builders that turn a source object into invoice records: a
 * derived builder names its entity and paths, creates each SCHET_SLUCH and fills it, while this
 * base fills the patient-data flags on the SCHET_ZAP. RequiredAttributes builds a new empty
 * collection on each read, so overrides can add to the result they get without touching other
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal abstract class SchetBuilder03: ISchetBuilder
    {
        public abstract string Entity
        {
            get;
        }

        public SchetReestrBuilder SchetBuilder
        {
            get;
            set;
        }

        public abstract Path EventPath
        {
            get;
        }

        public abstract Path PostPath
        {
            get;
        }

        public abstract Path DatePath
        {
            get;
        }

        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = new PathsCollection();
                return pc;
            }
        }

        /// <summary>
        /// Fills DOST only when a policy is given and its patient has SpecialCase above zero. Each
        /// raised flag adds ";" and its code, and the leading separator is then cut off, so
        /// FatherNameMissing plus BirthDayMissing gives ";1;4" and then "1;4".
        /// </summary>
        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            if (policy != null && policy.Patient.SpecialCase.Value > 0)
            {
                sz.DOST.Value = (policy.Patient.FatherNameMissing ? ";1" : string.Empty)
                                + (policy.Patient.LastNameMissing ? ";2" : string.Empty)
                                + (policy.Patient.FirstNameMissing ? ";3" : string.Empty)
                                + (policy.Patient.BirthDayMissing ? ";4" : string.Empty)
                                + (policy.Patient.OnlyBirthYearNotMissing ? ";5" : string.Empty)
                                + (policy.Patient.WrongBirthDay ? ";6" : string.Empty);
                if (!sz.DOST.IsEmpty)
                {
                    sz.DOST.Value = sz.DOST.Value.Remove(0, 1);
                }
            }
        }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
        }

        public virtual void DoCustomAction()
        {
        }

        /// <summary>
        /// Derived builders that support bill lexems must override this, because the base throws
        /// NotSupportedException.
        /// </summary>
        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new NotSupportedException();
        }
    }
}
