/*
 * Base for register builders: subclasses name their entity, supply event, post and date paths and
 * create case records. The defaults here return an empty required-attribute list and leave the
 * zap, case and custom steps doing nothing.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Entities;

namespace AKUZ.Server
{
    internal abstract class SchetBuilder50 : ISchetBuilder
    {
        public abstract string Entity { get; }
        public abstract Path EventPath { get; }
        public abstract Path PostPath { get; }
        public abstract Path DatePath { get; }
        /// <summary>
        /// Register builder set from outside; derived builders call its FillUsl.
        /// </summary>
        public SchetReestrBuilder SchetBuilder { get; set; }
        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                return new PathsCollection();
            }
        }
        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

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
            // Builders that do not override this throw NotImplementedException.
            throw new NotImplementedException();
        }
    }
}
