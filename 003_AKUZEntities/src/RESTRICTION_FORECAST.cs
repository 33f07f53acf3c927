using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
namespace AKUZ.Entities
{
#if DebugMsvDefAssembly
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PriteTraObjectDescription", "1.0.0.0")]
#endif
	[Serializable]
	public partial class RESTRICTION_FORECAST: AKUZDataObject
	{
		public RESTRICTION_FORECAST() : base("AKUZ.RESTRICTION_FORECAST") { }

		protected RESTRICTION_FORECAST(string DataName) : base(DataName) { }
	
		
		protected RESTRICTION_FORECAST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected RESTRICTION_FORECAST(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESTRICTION_FORECAST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESTRICTION_FORECAST(this.DataName);
		}
		public GuidField RestrictionForecastID
		{
			get { return (GuidField)Fields[aRestrictionForecastID]; }
		}
		
		public StringField Forecast
		{
			get { return (StringField)Fields[aForecast]; }
		}
		
		public IntField ForecastCode
		{
			get { return (IntField)Fields[aForecastCode]; }
		}
		public static readonly StepString siaRestrictionForecastID = new StepString(aRestrictionForecastID);
		public static readonly StepString siaForecast = new StepString(aForecast);
		public static readonly StepString siaForecastCode = new StepString(aForecastCode);
public const string ObjectDescription = "Прогноз";


public const string aRestrictionForecastID = "RestrictionForecastID";
public const string aForecast = "Forecast";
public const string aForecastCode = "ForecastCode";
public const string _Entity = "AKUZ.RESTRICTION_FORECAST";
public static RESTRICTION_FORECAST GetInstance(bool isNew = true, Apartment apartment = null)
{
	if (apartment == null)
		return (RESTRICTION_FORECAST)BaseObject.GetInstance(_Entity, isNew);
	else
		return (RESTRICTION_FORECAST)apartment.GetInstance(_Entity, isNew);
}

public static RESTRICTION_FORECAST GetInstance(object primaryKey, Apartment apartment = null)
{
	if (apartment == null)
		return (RESTRICTION_FORECAST)BaseObject.GetInstance(_Entity, primaryKey);
	else
		return (RESTRICTION_FORECAST)apartment.GetInstance(_Entity, primaryKey);
}

	}
}
