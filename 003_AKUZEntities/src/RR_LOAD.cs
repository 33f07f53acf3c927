/*
 * Defines the entity for one loaded version of the regional benefit-recipient register, holding a
 * version number, update date, file name and a LoadType choice. Typed properties read fields from
 * the base Fields collection by name constant. The static GetInstance overloads create or load
 * objects through the global factory or a given Apartment. DefineCommands is overridden with an
 * empty body.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using VCLib.Expressions;
using PHARM.Entities;
using VMP.Entities;


namespace AKUZ.Entities
{
  /// <summary>
  /// Serializable through the base class using the (SerializationInfo, StreamingContext)
  /// constructor.
  /// </summary>
  [Serializable]
	public class RR_LOAD: AKUZDataObject
	{
    public const string aRrLoadID = "RrLoadID";
    public const string aVersion = "Version";
    public const string aUpdateDate = "UpdateDate";
    public const string aFileName = "FileName";
    /// <summary>
    /// The ch-prefixed name marks a choice attribute, exposed as a ChoiceField rather than a plain
    /// typed field.
    /// </summary>
    public const string chLoadType = "LoadType";

    public static readonly StepString siaRrLoadID = new StepString(aRrLoadID);
    public static readonly StepString siaVersion = new StepString(aVersion);
    public static readonly StepString siaUpdateDate = new StepString(aUpdateDate);
    public static readonly StepString siaFileName = new StepString(aFileName);
    public static readonly StepString sichLoadType = new StepString(chLoadType);

    /// <summary>
    /// Integer constants grouped under the LoadType name, so code can use named constants instead
    /// of the literals 1, 2 and 3.
    /// </summary>
    public static class _LoadType
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
    }

    public const string ObjectDescription = "Версия регионального регистра льготников";

    public const string _Entity = "AKUZ.RR_LOAD";

		public RR_LOAD(): base(_Entity)
		{
		}
		protected RR_LOAD(string DataName): base(DataName)
		{
		}
    protected RR_LOAD(IObjectDescription od, Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {
    }
    protected RR_LOAD(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    /// <summary>
    /// Factory overrides used by the base to create RR_LOAD objects. The parameterless one keeps
    /// the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new RR_LOAD(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new RR_LOAD(DataName);
    }

    public GuidField RrLoadID
    {
      get { return (GuidField)Fields[aRrLoadID]; }
    }
    public IntField Version
    {
      get { return (IntField)Fields[aVersion]; }
    }
    public DateTimeField UpdateDate
    {
      get { return (DateTimeField)Fields[aUpdateDate]; }
    }
    public StringField FileName
    {
      get { return (StringField)Fields[aFileName]; }
    }
    public ChoiceField LoadType
    {
      get { return (ChoiceField)Fields[chLoadType]; }
    }

    /// <summary>
    /// A null apartment uses the global BaseObject factory, otherwise the apartment's. isNew
    /// defaults to true.
    /// </summary>
    public static RR_LOAD GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null) return (RR_LOAD)BaseObject.GetInstance(_Entity, isNew);
        return (RR_LOAD)apartment.GetInstance(_Entity, isNew);
    }

    public static RR_LOAD GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null) return (RR_LOAD)BaseObject.GetInstance(_Entity, primaryKey);
        return (RR_LOAD)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Empty override that does not call the base, so no commands are added to the collection for
    /// this entity.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }
	}
}
