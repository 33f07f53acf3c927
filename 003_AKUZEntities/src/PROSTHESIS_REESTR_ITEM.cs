/*
 * Defines an item entity that stores its values in the base class's Fields collection, with one
 * string key per field. Most fields are exposed as typed field objects: strings, dates, integers,
 * a decimal and a Guid key. The two references, one to a PROSTHESIS_REESTR and one to a
 * HEARING_DIAGNOSTICS object, are read and written through the field's Value. Instances come from
 * the static GetInstance overloads, and the framework builds them through the KernelGetObject
 * overrides, which return this class. Unlike PROSTHESIS_REESTR, no Initialize override is present,
 * so new items start with whatever defaults the base class gives.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class PROSTHESIS_REESTR_ITEM : AKUZDataObject
  {

    #region Constants

    /// <summary>
    /// Keys into Fields; the short lower-case names are used exactly as stored, so the property
    /// names, their keys and the StepStrings must stay identical strings.
    /// </summary>
    public const string aProsthesisReestrItemID = "ProsthesisReestrItemID";
    public const string akodsz = "kodsz";
    public const string akod = "kod";
    public const string asoc = "soc";
    public const string akateg = "kateg";
    public const string avid = "vid";
    public const string adatr = "datr";
    public const string akod_pgg = "kod_pgg";
    public const string akod_v = "kod_v";
    public const string akol = "kol";
    public const string adat_np = "dat_np";
    public const string adat_zp = "dat_zp";
    public const string ap_nom = "p_nom";
    public const string asto = "sto";
    /// <summary>
    /// p-prefixed keys hold referenced objects rather than field objects; their properties go
    /// through Value.
    /// </summary>
    public const string pProsthesisReestr = "ProsthesisReestr";
    public const string pHearingDiagnostics = "HearingDiagnostics";

    #endregion

    #region Override

    /// <summary>
    /// Factory hook returning this class for a given description, apartment and key, so GetInstance
    /// casts succeed.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
                                                  object pkValue)
    {
      return new PROSTHESIS_REESTR_ITEM(od, apartment, pkValue);
    }

    /// <summary>
    /// Parameterless factory hook creating an instance under the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PROSTHESIS_REESTR_ITEM(DataName);
    }

    #endregion Override

    #region .ctors

    /// <summary>
    /// Binds a directly constructed item to the _Entity name.
    /// </summary>
    public PROSTHESIS_REESTR_ITEM()
      : base(_Entity)
    {
    }

    protected PROSTHESIS_REESTR_ITEM(string DataName)
      : base(DataName)
    {
    }

    protected PROSTHESIS_REESTR_ITEM(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; the base restores all state.
    /// </summary>
    protected PROSTHESIS_REESTR_ITEM(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Properties

    public GuidField ProsthesisReestrItemID
    {
      get { return ((GuidField)(Fields[aProsthesisReestrItemID])); }
    }

    /// <summary>
    /// Each accessor casts the Fields entry to its expected type; if the description holds another
    /// field type under that key, the cast throws InvalidCastException.
    /// </summary>
    public StringField kodsz
    {
      get { return ((StringField)(Fields[akodsz])); }
    }

    public StringField kod
    {
      get { return ((StringField)(Fields[akod])); }
    }

    public StringField soc
    {
      get { return ((StringField)(Fields[asoc])); }
    }

    public StringField kateg
    {
      get { return ((StringField)(Fields[akateg])); }
    }

    public StringField vid
    {
      get { return ((StringField)(Fields[avid])); }
    }

    public DateTimeField datr
    {
      get { return ((DateTimeField)(Fields[adatr])); }
    }

    public StringField kod_pgg
    {
      get { return ((StringField)(Fields[akod_pgg])); }
    }

    /// <summary>
    /// Integer-typed fields; the code here puts no range on them.
    /// </summary>
    public IntField kod_v
    {
      get { return ((IntField)(Fields[akod_v])); }
    }

    public IntField kol
    {
      get { return ((IntField)(Fields[akol])); }
    }

    public DateTimeField dat_np
    {
      get { return ((DateTimeField)(Fields[adat_np])); }
    }

    public DateTimeField dat_zp
    {
      get { return ((DateTimeField)(Fields[adat_zp])); }
    }

    public IntField p_nom
    {
      get { return ((IntField)(Fields[ap_nom])); }
    }

    /// <summary>
    /// The only decimal field of this entity.
    /// </summary>
    public DecimalField sto
    {
      get { return ((DecimalField)(Fields[asto])); }
    }

    /// <summary>
    /// Setting this stores the PROSTHESIS_REESTR object in the field's Value; reading casts it back
    /// and yields null when unset.
    /// </summary>
    public PROSTHESIS_REESTR ProsthesisReestr
    {
      get { return ((PROSTHESIS_REESTR)(Fields[pProsthesisReestr].Value)); }
      set { Fields[pProsthesisReestr].Value = value; }
    }

    /// <summary>
    /// Same Value-based storage as the reference above, for a HEARING_DIAGNOSTICS object.
    /// </summary>
    public HEARING_DIAGNOSTICS HearingDiagnostics
    {
      get { return ((HEARING_DIAGNOSTICS)(Fields[pHearingDiagnostics].Value)); }
      set { Fields[pHearingDiagnostics].Value = value; }
    }
    #endregion

    #region Steps

    /// <summary>
    /// Path-step forms of every key, one per constant, for building expressions and attribute
    /// paths.
    /// </summary>
    public static readonly StepString siaProsthesisReestrItemID = new StepString(aProsthesisReestrItemID);
    public static readonly StepString siakodsz = new StepString(akodsz);
    public static readonly StepString siakod = new StepString(akod);
    public static readonly StepString siasoc = new StepString(asoc);
    public static readonly StepString siakateg = new StepString(akateg);
    public static readonly StepString siavid = new StepString(avid);
    public static readonly StepString siadatr = new StepString(adatr);
    public static readonly StepString siakod_pgg = new StepString(akod_pgg);
    public static readonly StepString siakod_v = new StepString(akod_v);
    public static readonly StepString siakol = new StepString(akol);
    public static readonly StepString siadat_np = new StepString(adat_np);
    public static readonly StepString siadat_zp = new StepString(adat_zp);
    public static readonly StepString siap_nom = new StepString(ap_nom);
    public static readonly StepString siasto = new StepString(asto);
    public static readonly StepString sipProsthesisReestr = new StepString(pProsthesisReestr);
    public static readonly StepString sipHearingDiagnostics = new StepString(pHearingDiagnostics);

    #endregion

    #region GetInstance

    /// <summary>
    /// Null apartment uses the inherited static GetInstance, otherwise the given Apartment; both
    /// pass _Entity and cast the result.
    /// </summary>
    public static PROSTHESIS_REESTR_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null) return (PROSTHESIS_REESTR_ITEM)GetInstance(_Entity, isNew);
      return (PROSTHESIS_REESTR_ITEM)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Primary-key lookup with the same apartment routing.
    /// </summary>
    public static PROSTHESIS_REESTR_ITEM GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null) return (PROSTHESIS_REESTR_ITEM)GetInstance(_Entity, primaryKey);
      return (PROSTHESIS_REESTR_ITEM)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion GetInstance

    #region Description
    public const string ObjectDescription = "Элемент счета-реестра по слухо- и зубопротезированию";
    /// <summary>
    /// Entity name that the constructor and GetInstance use to select this description.
    /// </summary>
    public const string _Entity = "AKUZ.PROSTHESIS_REESTR_ITEM";
    #endregion Description
  }
}
