/*
 * Abstract base for ISchetBuilder implementations that leaves Entity, the event, post and date
 * paths and CreateNewSluch abstract. Required attributes default to an empty collection, and the
 * fill methods and DoCustomAction do nothing.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
    internal abstract class SchetBuilder95 : ISchetBuilder
    {
        public abstract string Entity { get; }

        public abstract Path EventPath { get; }

        public abstract Path PostPath { get; }

        public abstract Path DatePath { get; }

        /// <summary>
        /// Settable reference to the register builder, assigned from outside this class.
        /// </summary>
        public SchetReestrBuilder SchetBuilder { get; set; }

        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                return new PathsCollection();
            }
        }
        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {

        }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {

        }

        public virtual void DoCustomAction()
        {
        }

        /// <summary>
        /// Unless overridden, any call throws NotSupportedException.
        /// </summary>
        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new System.NotSupportedException();
        }
    }
}
