/*
 * Turns a diagnostics result record into one billing case record and its service lines.
 * CreateNewSluch creates the case as the AKUZ.SCHET_SLUCH_50 type and adds it to the record's case
 * list. FillSluch copies quantity, diagnosis, posting date and division code into the case. It
 * then passes the nested builder to SchetBuilder.FillUsl to build the service lines.
 * RequiredAttributes lists every source path that FillSluch and FillCustom read, and it includes
 * the nested builder's paths.
 */
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using System.Text;

namespace AKUZ.Server
{
	internal class DiagnosticsResultsBuilder50 : SchetBuilder50
	{
    /// <summary>
    /// Created once in the constructor with a reference back to this builder, then reused for every
    /// case.
    /// </summary>
    private DiagnosticsResultsUslBuilder50 _pdBuilder;
    public override string Entity { get { return "AKUZ.DIAGNOSTICS_RESULTS"; } }
    public override Path EventPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }
    public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
    public override Path DatePath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
    public DiagnosticsResultsBuilder50()
      : base()
    {
      _pdBuilder = new DiagnosticsResultsUslBuilder50(this);
    }
    
    public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
    {
      // The case is created as the 50 type, so the downcast to SCHET_SLUCH_50 in FillSluch works
      // for cases made here.
      SCHET_SLUCH_50 sluch = (SCHET_SLUCH_50)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_50", true);
      sz.SchetSluchs.Add(sluch);
      return sluch;
    }

    /// <summary>
    /// Each read starts from the base collection and appends to it. The nested builder then adds
    /// the division-code and quantity paths a second time.
    /// </summary>
    public override PathsCollection RequiredAttributes 
    { 
      get 
      {
        PathsCollection res = base.RequiredAttributes;
        res.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
        res.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                        EVENT_BASE.sipAmbulanceCard,
                                        AMBULANCE_CARD.siaNumber}));
        res.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost,
                                        RESOURCE.sipDivision,
                                        DIVISION.siaCode }));
        res.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost,
                                        RESOURCE.sipDivision,
                                        DIVISION.siaCodeMz }));
        res.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
        res.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
        res.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
        res.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
        res.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
        _pdBuilder.CollectRequiredAttributes(res);
        return res; 
      } 
    }

    public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
    {
      base.FillZap(errBilder, sz, policy, bo);
    }

    public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
    {
      SCHET_SLUCH_50 ss = (SCHET_SLUCH_50)sluch;
      DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
      AMBULANCE_EVENT ae = dr.AmbulanceEvent;
      ss.VIDPOM.Value = 1;
      ss.IDSP.Value = 28;
      ss.ED_COL.Value = dr.Quantity.Value;
      ss.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
      ss.DATE_1.Value = dr.PostingDate.Value;
      // Both dates come from the posting date, so every case covers a single day.
      ss.DATE_2.Value = dr.PostingDate.Value;
      // DET is 1 only while birth date plus 18 years is still after the posting date. One day
      // before the 18th birthday gives 1; on the birthday itself the dates are equal, not greater,
      // so DET is 0.
      if (ss.SchetZap.DR.Value.AddYears(18) > ss.DATE_1.Value)
      {
        ss.DET.Value = 1;
      }
      else
      {
        ss.DET.Value = 0;
      }
      ss.DS1.Value = dr.Mkb.Value;
      // A missing care-conditions reference defaults to 3, and a missing result or outcome
      // reference defaults to 304.
      if (dr.V006MedicalTerms == null)
      {
        ss.USL_OK.Value = 3;
      }
      else
      {
        ss.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
      }
      if (dr.V009Result == null)
      {
        ss.RSLT.Value = 304;
      }
      else
      {
        ss.RSLT.Value = dr.V009Result.IDRMP.Value;
      }
      if (dr.V012Outcome == null)
      {
        ss.ISHOD.Value = 304;
      }
      else
      {
        ss.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
      }
      // FillCustom copies sluch.DET into each service line, so DET must be assigned before this
      // call.
      SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_50", dr, _pdBuilder);
      // Post is cast to RESOURCE, so a post of another type throws InvalidCastException here.
      ss.PODR.Value = ((RESOURCE)dr.Post).Division.CodeMz.Value;
      ss.Event.Value = dr.MedicalRecordID.Value;
      ss.EntityIndex.Value = dr.DataIndex;
    }

    // Клас, для побудови USL
    private class DiagnosticsResultsUslBuilder50 : SchetUslBuilder
    {
      internal DiagnosticsResultsUslBuilder50(ISchetBuilder schetBuilder) : base(schetBuilder)
      {
      }
      /// <summary>
      /// The LPU is reached through the ambulance card linked from the record.
      /// </summary>
      public override Path LpuPath
      {
        get
        {
          return new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                         AMBULANCE_CARD.sipCardLpu });
        }
      }
      public override Path DivisionPath
      {
        get
        {
          return new Path(new ILexem[] { MEDICAL_RECORD.sipPost,
                                         RESOURCE.sipDivision });
        }
      }
      public override Path PostPath
      {
        get { return new Path(MEDICAL_RECORD.sipPost); }
      }
      /// <summary>
      /// The start and end paths both point at the posting date, matching DATE_1 and DATE_2 of the
      /// case.
      /// </summary>
      public override ILexem DateInPath
      {
        get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
      }
      public override ILexem DateOutPath
      {
        get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
      }
      public override ILexem DsPath
      {
        get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); }
      }
      public override ILexem CodeUslPath
      {
        // The service code is the code of the medical service linked as the research.
        get { return new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode }); }
      }
      /// <summary>
      /// The base fills the common fields first. The child flag is then copied from the case so
      /// that line and case agree, and KOL_USL takes the same quantity as the case's ED_COL.
      /// </summary>
      public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
      {
        base.FillCustom(su, sluch, bo, errBuilder);
        DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
        SCHET_USL_50 ss = (SCHET_USL_50)su;
        ss.DET.Value = sluch.DET.Value;
        ss.KOL_USL.Value = dr.Quantity.Value;
        ss.PODR.Value = ((RESOURCE)dr.Post).Division.CodeMz.Value;
      }
      /// <summary>
      /// Adds the division codes and quantity that FillCustom reads, on top of the base paths.
      /// </summary>
      public override void CollectRequiredAttributes(PathsCollection pc)
      {
        base.CollectRequiredAttributes(pc);
        pc.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost,
                                       RESOURCE.sipDivision,
                                       DIVISION.siaCode }));
        pc.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost,
                                       RESOURCE.sipDivision,
                                       DIVISION.siaCodeMz }));
        pc.Add(new Path(new ILexem[] { DIAGNOSTICS_RESULTS.siaQuantity }));
      }
    }

	}
}
