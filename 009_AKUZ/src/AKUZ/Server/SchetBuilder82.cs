/*
 * Abstract ISchetBuilder base whose fill steps and DoCustomAction do nothing and whose
 * RequiredAttributes returns a new empty collection each time. Subclasses supply the entity, the
 * paths, sluch creation and the bill lexem, and the SchetBuilder property is set from outside.
 */
using Expr = PriteTra.Expression;

using EHR.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common;
using System.Text;
using AKUZ.Entities;

namespace AKUZ.Server
{
	abstract class SchetBuilder82 : ISchetBuilder
	{
		public abstract string Entity { get;}
		public abstract Expr::Path EventPath { get;}
		public abstract Expr::Path PostPath { get;}
		public abstract Expr::Path DatePath { get;}

		public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

		#region ISchetBuilder Members

		public SchetReestrBuilder SchetBuilder
		{
			get;
			set;
		}

		public virtual Expr::PathsCollection RequiredAttributes
		{
			get { return new Expr::PathsCollection(); }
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

		public abstract Expr::ILexem GetBillLexem(BaseObject bObj);
		#endregion
	}
}
