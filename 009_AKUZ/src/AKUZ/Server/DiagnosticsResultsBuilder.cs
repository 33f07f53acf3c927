/*
 * Fills one invoice case from a diagnostics result record. FillSluch casts the case and source
 * object to their concrete types, maps the post's division type to USL_OK, copies the card number,
 * posting date and diagnosis code, and sets fixed codes in the other fields. Derived classes
 * supply the case object through CreateNewSluch. FillZap and DoCustomAction do nothing, and
 * GetBillLexem is not supported.
 */
using System;
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

namespace AKUZ.Server
{
  abstract class DiagnosticsResultsBuilder : ISchetBuilder
  {
    /// <summary>
    /// FillSluch casts the returned case to PD_SCHET_SLUCH, so derived classes must create that
    /// type or the cast throws.
    /// </summary>
    public abstract AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz);

    #region Implementing of ISchetBuilder: public properties

    public SchetReestrBuilder SchetBuilder
    {
      get;
      set;
    }

    public string Entity
    {
      get
      {
        return "AKUZ.DIAGNOSTICS_RESULTS";
      }
    }

    public Path EventPath
    {
      get
      {
        return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
      }
    }

    public Path PostPath
    {
      get
      {
        return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost);
      }
    }

    public Path DatePath
    {
      get
      {
        return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
      }
    }

    /// <summary>
    /// Mirrors the attribute paths FillSluch reads: the posting date, the card number through the
    /// event, the division type through the post, and the diagnosis code.
    /// </summary>
    public virtual PathsCollection RequiredAttributes
    {
      get
      {
        PathsCollection colPaths = new PathsCollection();
        colPaths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
        colPaths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
        colPaths.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType));
        colPaths.Add(new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb));

        return colPaths;
      }
    }

    public virtual void FillZap(StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, BaseObject bo)
    {

    }

    public virtual void FillSluch(StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
    {
      AKUZ.Entities.PD_SCHET_SLUCH ss = (AKUZ.Entities.PD_SCHET_SLUCH)sluch;
      AKUZ.Entities.DIAGNOSTICS_RESULTS results = (AKUZ.Entities.DIAGNOSTICS_RESULTS)bo;
      AKUZ.Entities.AMBULANCE_EVENT ev = results.AmbulanceEvent;

      // SchetBuilder must be set before FillSluch runs, since the enum holder comes from it. The
      // first matching division-type entry picks USL_OK, and with no match USL_OK falls back to 3.
      AKUZ.Entities.EnumHolder enH = SchetBuilder.CurrentEnumHolder;
      if (BaseObject.Equals(((AKUZ.Entities.MEDICAL_RECORD)results).Post.Division.DivisionType, enH["DivisionType", 2, null]))
      {
        ss.USL_OK.Value = 1;
      }
      else if (BaseObject.Equals(((AKUZ.Entities.MEDICAL_RECORD)results).Post.Division.DivisionType, enH["DivisionType", 8, null]))
      {
        ss.USL_OK.Value = 22;
      }
      else if (BaseObject.Equals(((AKUZ.Entities.MEDICAL_RECORD)results).Post.Division.DivisionType, enH["DivisionType", 9, null]))
      {
        ss.USL_OK.Value = 23;
      }
      else if (BaseObject.Equals(((AKUZ.Entities.MEDICAL_RECORD)results).Post.Division.DivisionType, enH["DivisionType", 10, null]))
      {
        ss.USL_OK.Value = 21;
      }
      else
      {
        ss.USL_OK.Value = 3;
      }


      ss.VIDPOM.Value = 1;
      ss.FOR_POM.Value = 3;

      ss.NHISTORY.Value = ev.AmbulanceCard.Number.Value;
      // Both case dates take the single posting date.
      ss.DATE_1.Value = results.PostingDate.Value;
      ss.DATE_2.Value = results.PostingDate.Value;

      // DR is read through the case's own SchetZap link, not the zap argument. A patient whose
      // 18th birthday falls after DATE_1 gets DET 1, otherwise DET 0.
      if (ss.SchetZap.DR.Value.AddYears(18) > ss.DATE_1.Value)
      {
        ss.DET.Value = 1;
      }
      else
      {
        ss.DET.Value = 0;
      }

      ss.DS1.Value = results.Mkb.Value;
      ss.IDSP.Value = 4;
      ss.RSLT.Value = 304;
      ss.ISHOD.Value = 304;
      ss.ED_COL.Value = 1;

      // Links the case back to its source medical record and data index.
      ss.Event.Value = results.MedicalRecordID.Value;
      ss.EntityIndex.Value = results.DataIndex;
    }

    public virtual void DoCustomAction()
    {
    }

    public virtual ILexem GetBillLexem(BaseObject bObj)
    {
      throw new NotSupportedException();
    }
    #endregion
  }
}
