/*
 * Abstract base for registry builders. Subclasses must supply the entity name, the event, post and
 * date paths, and the case factory. The fill and custom-action hooks do nothing by default, and
 * RequiredAttributes returns a new empty collection on every read. SchetBuilderCustom92 adds a way
 * to get a record key from a source object.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataBase;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
    abstract class SchetBuilder92 : ISchetBuilder
    {    
        public SchetReestrBuilder SchetBuilder { get; set; }
        public abstract string Entity { get; }
        public abstract Path EventPath { get; }
        public abstract Path PostPath { get; }
        public abstract Path DatePath { get; }
        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);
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

        /// <summary>
        /// This throws unless a subclass overrides it.
        /// </summary>
        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new System.NotSupportedException();
        }


    }

    abstract class SchetBuilderCustom92: SchetBuilder92, ICustomSchetBuilder
    {
        public abstract object GetZapId(BaseObject bo);
    }
}
