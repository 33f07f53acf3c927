/*
 * Abstract base for an ISchetBuilder where subclasses must supply the entity, three paths and
 * new-sluch creation; the fill hooks and custom action do nothing unless overridden.
 */
using System.Text;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Server
{
    abstract class SchetBuilder83 : ISchetBuilder
    {
        public abstract string Entity { get; }
        public SchetReestrBuilder SchetBuilder { get; set; }
        public abstract Path EventPath { get; }
        public abstract Path PostPath { get; }
        public abstract Path DatePath { get; }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);
        /// <summary>
        /// Returns a new empty collection on every read unless overridden.
        /// </summary>
        public virtual PathsCollection RequiredAttributes => new PathsCollection();

        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
        }
        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
        }

        public virtual void DoCustomAction()
        {
        }

        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            // Subclasses that support bill lexems must override this, since the base always
            // throws.
            throw new System.NotSupportedException();
        }
    }
}
