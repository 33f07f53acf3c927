using System;
using System.Text;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using SchetReestrBuilder = AKUZ.Server.SchetReestrBuilder;

namespace AKUZ.Server {
	/// <summary>
	/// Base for register builders; only CreateNewSluch and the four source members must be
	/// overridden, the fill and custom steps default to doing nothing.
	/// </summary>
	internal abstract class SchetBuilder173 : ISchetBuilder {

		#region Properties

		public SchetReestrBuilder SchetBuilder {
			get; set;
		}
		public abstract String Entity {
			get;
		}
		public abstract Path EventPath {
			get;
		}
		public abstract Path PostPath {
			get;
		}
		public abstract Path DatePath {
			get;
		}
		/// <summary>
		/// Builds a new empty collection on each call, so an override adds attributes without
		/// sharing state between callers.
		/// </summary>
		public virtual PathsCollection RequiredAttributes {
			get {
				return new PathsCollection();
			}
		}

		#endregion

		#region ISchetBuilder members

		public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

		public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo) { }
		public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap) { }
		public virtual void DoCustomAction() { }
		public virtual ILexem GetBillLexem(BaseObject bObj) { throw new NotSupportedException(); }

		#endregion

	}
}
