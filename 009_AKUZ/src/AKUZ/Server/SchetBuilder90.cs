/*
 * An abstract base for ISchetBuilder implementations. Subclasses must supply the entity name, the
 * event, post and date paths, and case creation, while the fill steps and DoCustomAction default
 * to doing nothing. RequiredAttributes returns a new empty collection on every read, so an
 * override can add to the result without affecting other callers. GetBillLexem throws unless a
 * subclass overrides it.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Text;

namespace AKUZ.Server
{
    internal abstract class SchetBuilder90 : ISchetBuilder
    {
        #region ISchetBuilder Members

        public abstract string Entity { get; }

        public abstract PriteTra.Expression.Path EventPath { get; }

        public abstract PriteTra.Expression.Path PostPath { get; }

        public abstract PriteTra.Expression.Path DatePath { get; }

        public abstract AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz);

        /// <summary>
        /// Settable reference to the registry builder; no member of this class reads it.
        /// </summary>
        public SchetReestrBuilder SchetBuilder { get; set; }

        public virtual PriteTra.Expression.PathsCollection RequiredAttributes
        {
            get
            {
                return new PathsCollection();
            }
        }

        public virtual void FillZap(System.Text.StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, PriteTra.Common.BaseObject bo)
        {
        }

        public virtual void FillSluch(System.Text.StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
        {
        }

        public virtual void DoCustomAction()
        {
        }

        #endregion

        #region ISchetBuilder Members


        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
