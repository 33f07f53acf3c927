/*
 * Abstract base for builders of the 69 case layout. A derived type must supply the entity name,
 * the event, post and date paths, and the bill criterion. Filling hooks and DoCustomAction do
 * nothing by default.
 */
using System.Text;

using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    abstract class SchetBuilder69 : ISchetBuilder
    {
        public SchetReestrBuilder SchetBuilder { get; set; }

        public abstract string Entity { get; }

        public abstract Path EventPath { get; }
        public abstract Path PostPath { get; }
        public abstract Path DatePath { get; }

        /// <summary>
        /// Returns a new empty collection on each get, so overrides can append without touching a
        /// shared one.
        /// </summary>
        public virtual PathsCollection RequiredAttributes
        {
            get { return new PathsCollection(); }
        }

        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
        }

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
        }

        /// <summary>
        /// Creates a SCHET_SLUCH_69 through the record's Apartment and adds it to the record's case
        /// list before returning it.
        /// </summary>
        public virtual SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var sluch = (SCHET_SLUCH)sz.Apartment.GetInstance("AKUZ." + nameof (SCHET_SLUCH_69), true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public virtual void DoCustomAction() { }

        public abstract ILexem GetBillLexem(BaseObject bObj);
    }
}
