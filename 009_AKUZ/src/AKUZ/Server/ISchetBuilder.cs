/*
 * Defines the contract for a per-entity billing builder: which entity and paths it reads, how it
 * creates and fills zap and case records, a hook run after filling, and a bill filter.
 * SchetBuilder13 is an abstract base that gives no-op defaults for the optional parts.
 */
using System;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common.Errors;
using AKUZ.Entities;
using VCLib.Server;

namespace AKUZ.Server
{
    interface ISchetBuilder
    {
        String Entity { get; }

        Path EventPath { get; }

        Path PostPath { get; }

        Path DatePath { get; }

        SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        /// <summary>
        /// Owning registry builder. It is set from outside, and subclasses call its FillUsl to
        /// create service rows.
        /// </summary>
        SchetReestrBuilder SchetBuilder { get; set; }

        PathsCollection RequiredAttributes { get; }

        void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo);

        void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap);
        
        void DoCustomAction();

        ILexem GetBillLexem(BaseObject bObj);
    }

    abstract class SchetBuilder13 : ISchetBuilder
    {
        #region ISchetBuilder Members

        public abstract String Entity { get; }

        public abstract Path EventPath { get; }

        public abstract Path PostPath { get; }

        public abstract Path DatePath { get; }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);


        public SchetReestrBuilder SchetBuilder { get; set; }

        /// <summary>
        /// Returns a new collection on each read, so overrides can add to it without changing a
        /// shared instance.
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

        public virtual void DoCustomAction()
        {
        }

        /// <summary>
        /// Builders that support bill filtering must override this; the default throws
        /// NotSupportedException.
        /// </summary>
        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
