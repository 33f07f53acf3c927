/*
 * Abstract base for building bill records: subclasses supply the entity, paths and case creation,
 * while the base sets DOST and DOST_P on a record from which of its name fields are empty.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Text;

namespace AKUZ.Server {

  internal abstract class SchetBuilder60 : ISchetBuilder
  {
    public abstract string Entity { get; }

    public abstract Path EventPath { get; }

    public abstract Path PostPath { get; }

    public abstract Path DatePath { get; }

    public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

    public SchetReestrBuilder SchetBuilder { get; set; }

    public virtual PathsCollection RequiredAttributes
    {
      get
      {
        // Each call returns a new empty collection, so by default no attributes are required.
        return new PathsCollection();
      }
    }

    public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
    {
      // DOST is "1;2;3" when FAM is empty, otherwise "1" when only OT is empty; it is left
      // unchanged when both are filled.
      if (sz.FAM.IsEmpty) {
        sz.DOST.Value = "1;2;3";
      }
      else if (sz.OT.IsEmpty) {
        sz.DOST.Value = "1";
      }
      if (sz.FAM_P.IsEmpty) {
        sz.DOST_P.Value = "1;2;3";
        // Returning here skips the OT_P check, since "1;2;3" already covers it.
        return;
      }
      if (sz.OT_P.IsEmpty) {
        sz.DOST_P.Value = "1";
      }
    }

    public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
    {
    }

    public virtual void DoCustomAction()
    {
    }

    public virtual ILexem GetBillLexem(BaseObject bObj)
    {
      throw new NotSupportedException();
    }
  }

}
