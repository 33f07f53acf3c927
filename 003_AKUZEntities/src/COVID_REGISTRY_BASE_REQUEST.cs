/*
 * Base record for requests sent to the COVID-19 registry service: it stores the URL, method code,
 * body, request time, status, error code and text, and the GUID of the asynchronous response.
 * COVID_REGISTRY_ANTIVIRAL_REQUEST derives from it, and its CovidRegistryAsyncRequest property
 * links to a COVID_REGISTRY_ASYNC_REQUEST, which links back through CovidRegistryBaseRequest.
 * Initialize sets status 0 and the current time as RequestDateTime.
 */
using System;
using System.Data;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>Базовый запрос к сервису регистра COVID-19</summary>
	[Serializable()]
	public class COVID_REGISTRY_BASE_REQUEST : AKUZDataObject
	{
	public const string ObjectDescription = "Базовый запрос к сервису регистра COVID-19";
	public const string aCovidRegistryBaseRequestID = "CovidRegistryBaseRequestID";
	public const string _Entity = "AKUZ.COVID_REGISTRY_BASE_REQUEST";
	public const string aResponseSessionID = "ResponseSessionID";
	public const string aRequestBody = "RequestBody";
	public const string aError = "Error";
	public const string aRequestDateTime = "RequestDateTime";
	public const string aErrorCode = "ErrorCode";
	public const string aRequestURL = "RequestURL";
	/// <summary>
	/// Two ChoiceField entries here, Status and RequestMethod, each with its code table below.
	/// </summary>
	public const string chStatus = "Status";
	public const string chRequestMethod = "RequestMethod";
	/// <summary>
	/// The l-prefixed name backs an object-valued property read and written through the field's
	/// Value, like the p-prefixed names in the related classes.
	/// </summary>
	public const string lCovidRegistryAsyncRequest = "CovidRegistryAsyncRequest";

		/// <summary>
		/// Status codes per the trailing labels: 0 queued, 1 processing, 2 failed, 3 response
		/// received, 4 awaiting response, 5 recreating response; Initialize sets 0.
		/// </summary>
		public static class _Status
		{
			public const Int32 _0 = 0; // 'В очереди'
			public const Int32 _1 = 1; // 'Обработка'
			public const Int32 _2 = 2; // 'Не удачно'
			public const Int32 _3 = 3; // 'Ответ получен'
			public const Int32 _4 = 4; // 'Ожидание ответа'
			public const Int32 _5 = 5; // 'Пересоздание ответа'
		}

		/// <summary>
		/// RequestMethod codes per the trailing labels: 0 sending a notice, 1 removing an antiviral
		/// drug, 2 moving a verification date, 3 laboratory test.
		/// </summary>
		public static class _RequestMethod
		{
			public const Int32 _0 = 0; // 'Отправка извещения'
			public const Int32 _1 = 1; // 'Удаление противовирусного препарата'
			public const Int32 _2 = 2; // 'Перенос даты верификации АПП'
			public const Int32 _3 = 3; // 'Лабораториное исследование'
		}

	protected COVID_REGISTRY_BASE_REQUEST(string DataName) : base(DataName) {
	}

	protected COVID_REGISTRY_BASE_REQUEST(IObjectDescription od, Apartment apartment, object pkValue)
		: base(od, apartment, pkValue)
	{
	}

	protected COVID_REGISTRY_BASE_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// Overridden here and again in COVID_REGISTRY_ANTIVIRAL_REQUEST, so each class creates its own
	/// type through these paths.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new COVID_REGISTRY_BASE_REQUEST(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new COVID_REGISTRY_BASE_REQUEST(this.DataName);
	}

	/// <summary>Базовый запрос к сервису регистра COVID-19</summary>
	public COVID_REGISTRY_BASE_REQUEST()
		: base("AKUZ.COVID_REGISTRY_BASE_REQUEST") {
	}
	/// <summary>Базовый запрос к сервису регистра COVID-19</summary>
	public GuidField CovidRegistryBaseRequestID
	{
		get
		{
			return (GuidField)Fields[aCovidRegistryBaseRequestID];
		}
	}

	/// <summary>Ответ на асинхронный запрос</summary>
	public GuidField ResponseSessionID
	{
		get
		{
			return (GuidField)Fields[aResponseSessionID];
		}
	}

	/// <summary>Тело запроса</summary>
	public StringField RequestBody
	{
		get
		{
			return (StringField)Fields[aRequestBody];
		}
	}

	/// <summary>Текст ошибки</summary>
	public StringField Error
	{
		get
		{
			return (StringField)Fields[aError];
		}
	}

	/// <summary>Дата и время запроса</summary>
	public DateTimeField RequestDateTime
	{
		get
		{
			return (DateTimeField)Fields[aRequestDateTime];
		}
	}

	/// <summary>Код ошибки</summary>
	public StringField ErrorCode
	{
		get
		{
			return (StringField)Fields[aErrorCode];
		}
	}

	/// <summary>URI запроса</summary>
	public StringField RequestURL
	{
		get
		{
			return (StringField)Fields[aRequestURL];
		}
	}

	/// <summary>Статус</summary>
	public ChoiceField Status
	{
		get
		{
			return (ChoiceField)Fields[chStatus];
		}
	}

	/// <summary>Метод запроса</summary>
	public ChoiceField RequestMethod
	{
		get
		{
			return (ChoiceField)Fields[chRequestMethod];
		}
	}

	/// <summary>Запросм к сервису обратного вызова</summary>
	public COVID_REGISTRY_ASYNC_REQUEST CovidRegistryAsyncRequest
	{
		// The getter casts the field's Value, so an empty link returns null and an object of
		// another type throws InvalidCastException.
		get { return (COVID_REGISTRY_ASYNC_REQUEST)Fields[lCovidRegistryAsyncRequest].Value; }
		set { Fields[lCovidRegistryAsyncRequest].Value = value; }
	}



		/// <summary>
		/// Uses this class's _Entity, so it creates the base entity; the derived request class has
		/// its own overloads for its entity.
		/// </summary>
		public static COVID_REGISTRY_BASE_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_BASE_REQUEST)GetInstance(_Entity, isNew);
			}
			return (COVID_REGISTRY_BASE_REQUEST)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key-based variant: the primary key goes to the apartment when one is passed, otherwise
		/// to the inherited static GetInstance.
		/// </summary>
		public static COVID_REGISTRY_BASE_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_BASE_REQUEST)GetInstance(_Entity, primaryKey);
			}
			return (COVID_REGISTRY_BASE_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// After base.Initialize, sets Status to 0 (queued) and RequestDateTime to
		/// LocalConfiguration.GetDateTime(), overriding whatever the base set for these two fields;
		/// a derived class that does not override Initialize, such as
		/// COVID_REGISTRY_ANTIVIRAL_REQUEST, gets the same start values.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Status.Value = 0;
			RequestDateTime.Value = LocalConfiguration.GetDateTime();
		}

	/// <summary>
	/// Static StepString handles mirroring each name constant; add one here when adding a constant.
	/// </summary>
	public static readonly StepString siaCovidRegistryBaseRequestID = new StepString(aCovidRegistryBaseRequestID);
	public static readonly StepString siaResponseSessionID = new StepString(aResponseSessionID);
	public static readonly StepString siaRequestBody = new StepString(aRequestBody);
	public static readonly StepString siaError = new StepString(aError);
	public static readonly StepString siaRequestDateTime = new StepString(aRequestDateTime);
	public static readonly StepString siaErrorCode = new StepString(aErrorCode);
	public static readonly StepString siaRequestURL = new StepString(aRequestURL);
	public static readonly StepString sichStatus = new StepString(chStatus);
	public static readonly StepString sichRequestMethod = new StepString(chRequestMethod);
	public static readonly StepString silCovidRegistryAsyncRequest = new StepString(lCovidRegistryAsyncRequest);
	}
}
