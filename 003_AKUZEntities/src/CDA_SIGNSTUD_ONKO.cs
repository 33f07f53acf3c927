/*
 * Wraps the entity named by _Entity over the base class's Fields collection, with one read-only
 * GUID field and four read/write references, each reached by a string key declared at the end of
 * the class. One reference uses a p* key and three use l* keys, yet all four work the same way:
 * they get or set the Value of the keyed Fields entry and cast it to the target entity type.
 * Instances come from the static GetInstance overloads or, inside the base class, from the
 * KernelGetObject overrides; no validation is added beyond the base class.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
  [Serializable()]
  public class CDA_SIGNSTUD_ONKO : AKUZDataObject
  {
    /// <summary>
    /// Binds a new instance to _Entity; the protected constructors serve the factory overrides and
    /// deserialization.
    /// </summary>
    public CDA_SIGNSTUD_ONKO()
      : base(_Entity)
    {
    }

    protected CDA_SIGNSTUD_ONKO(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SIGNSTUD_ONKO(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    protected CDA_SIGNSTUD_ONKO(SerializationInfo info, StreamingContext context)
                    : base(info, context)
    {
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов 
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
    {
      // Gives the base class a new object of this exact class, with the description, apartment and
      // key it passed in.
      return new CDA_SIGNSTUD_ONKO(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      // Carries the current DataName into the new instance instead of resetting it to _Entity.
      return new CDA_SIGNSTUD_ONKO(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaSignstudOnkoID
    {
      get
      {
       		// The cast throws InvalidCastException when the entry under aCdaSignstudOnkoID is not
       		// a GuidField.
       		return (GuidField)Fields[aCdaSignstudOnkoID];
      }
    }
    #endregion // Атрибуты
    #region Ссылки

    public AKUZ.Entities.CDA_ONKO_PROC CdaOnkoProc
    {
      get
      {
        return (AKUZ.Entities.CDA_ONKO_PROC)Fields[pCdaOnkoProc].Value;
      }
      set
      {
        Fields[pCdaOnkoProc].Value = value;
      }
    }
    
    public AKUZ.Entities.CDA_RESINFO_SIGNSTUD CdaResinfoSignstud
    {
      get
      {
        // Although it is keyed by an l* constant, this property reads and writes Value exactly
        // like the p* reference above; a null Value returns null.
        return (AKUZ.Entities.CDA_RESINFO_SIGNSTUD)Fields[lCdaResinfoSignstud].Value;
      }
      set
      {
        Fields[lCdaResinfoSignstud].Value = value;
      }
    }
    
    public AKUZ.Entities.CDA_RESLAB_ONKO CdaReslabOnko
    {
      get
      {
        return (AKUZ.Entities.CDA_RESLAB_ONKO)Fields[lCdaReslabOnko].Value;
      }
      set
      {
        Fields[lCdaReslabOnko].Value = value;
      }
    }
    
    public AKUZ.Entities.CDA_GISTRESULT_MAIN_ONKO CdaGistresultMainOnko
    {
      get
      {
        return (AKUZ.Entities.CDA_GISTRESULT_MAIN_ONKO)Fields[lCdaGistresultMainOnko].Value;
      }
      set
      {
        Fields[lCdaGistresultMainOnko].Value = value;
      }
    }

    #endregion // Ссылки

		public static CDA_SIGNSTUD_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the base class's static GetInstance supplies the object; with
			// one, that apartment does. A call with no arguments binds here with isNew true.
			return apartment == null ? (CDA_SIGNSTUD_ONKO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SIGNSTUD_ONKO)apartment.GetInstance(_Entity, isNew);

		}

		public static CDA_SIGNSTUD_ONKO GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A key passed as object, even a boxed bool, binds to this primary-key overload rather
			// than to the isNew one.
			return apartment == null ? (CDA_SIGNSTUD_ONKO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SIGNSTUD_ONKO)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aCdaSignstudOnkoID = "CdaSignstudOnkoID";
    public static readonly StepString siaCdaSignstudOnkoID = new StepString("CdaSignstudOnkoID");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pCdaOnkoProc = "CdaOnkoProc";
    public static readonly StepString sipCdaOnkoProc = new StepString("CdaOnkoProc");
    /// <summary>
    /// Объекты, обеспечивающие доступ к обратным ссылкам
    /// </summary>
    public const string lCdaResinfoSignstud = "CdaResinfoSignstud";
    /// <summary>
    /// Each sil* step carries the same text as its l* key, so the two must be renamed together.
    /// </summary>
    public static readonly StepString silCdaResinfoSignstud = new StepString("CdaResinfoSignstud");
    public const string lCdaReslabOnko = "CdaReslabOnko";
    public static readonly StepString silCdaReslabOnko = new StepString("CdaReslabOnko");
    public const string lCdaGistresultMainOnko = "CdaGistresultMainOnko";
    public static readonly StepString silCdaGistresultMainOnko = new StepString("CdaGistresultMainOnko");

    #region Описание объекта

    public const string ObjectDescription = "Важные результаты диагностики и лабораторных тестов";

    /// <summary>
    /// Used as the entity name by the public constructor and by both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SIGNSTUD_ONKO";

    #endregion 
  }
}
