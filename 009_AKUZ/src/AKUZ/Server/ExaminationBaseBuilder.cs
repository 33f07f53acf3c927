/*
 * Describes examination-base events but fills nothing: FillZap, FillSluch and DoCustomAction are
 * empty, so a derived class must override them to put data into the case. It uses the event date
 * as the date path and lists the event date, close date and card number as required attributes. It
 * builds the bill criterion from the event ID.
 */
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

namespace AKUZ.Server
{
  abstract class ExaminationBaseBuilder : ISchetBuilder
  {
    public abstract AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz);

    #region Implementing of ISchetBuilder: public properties

    public SchetReestrBuilder SchetBuilder
    {
      get;
      set;
    }

    public ExaminationBaseBuilder()
    {
    }

    public string Entity
    {
      get
      {
        return "AKUZ.EXAMINATION_BASE";
      }
    }

    public Path EventPath
    {
      get
      {
        // EventPath is an empty path and PostPath is null, unlike the other builders here, which
        // name event and post paths.
        return new Path();
      }
    }

    public Path PostPath
    {
      get
      {
        return null;
      }
    }

    public Path DatePath
    {
      get
      {
        return new Path(AKUZ.Entities.EVENT_BASE.siaEventDate);
      }
    }

    public virtual PathsCollection RequiredAttributes
    {
      get
      {
        PathsCollection colPaths = new PathsCollection();
        colPaths.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
        colPaths.Add(AKUZ.Entities.EVENT_BASE.siaCloseDate);
        colPaths.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));

        return colPaths;
      }
    }

    public virtual void FillZap(StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, BaseObject bo)
    {
    }


    public virtual void FillSluch(StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
    {
    }

    public virtual void DoCustomAction()
    {

    }


    public virtual ILexem GetBillLexem(BaseObject bObj)
    {
      // Matches records whose event ID equals the object's primary key in string form.
      return new Criterion(new Path(AKUZ.Entities.EVENT_BASE.siaEventID),
        new ConstOperand(bObj.PrimaryKeyAsString));
    }

    #endregion
  }
}
