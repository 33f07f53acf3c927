/*
 * Records one asynchronous exchange with the COVID-19 registry callback service: the request body,
 * the session GUID, the response session GUID and time, any processing error text and a status
 * code. It links back to a COVID_REGISTRY_BASE_REQUEST, whose CovidRegistryAsyncRequest property
 * points the other way. Fields live in the inherited Fields collection under the name constants,
 * and Initialize seeds the response time and status whenever the base runs it.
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
    /// <summary>Асинхронный запрос с сервису обратного вызова регистра COVID-19</summary>
	[Serializable()]
	public class COVID_REGISTRY_ASYNC_REQUEST : AKUZDataObject
	{
	public const string ObjectDescription = "Асинхронный запрос с сервису обратного вызова регистра COVID-19";
	public const string aCovidRegistryAsyncRequestID = "CovidRegistryAsyncRequestID";
	public const string _Entity = "AKUZ.COVID_REGISTRY_ASYNC_REQUEST";
	public const string aRequestBody = "RequestBody";
	public const string aSessionID = "SessionID";
	public const string aResponseDateTime = "ResponseDateTime";
	public const string aProcessingError = "ProcessingError";
	public const string aResponseSessionID = "ResponseSessionID";
	/// <summary>
	/// The only ChoiceField here; its codes are listed in _Status.
	/// </summary>
	public const string chStatus = "Status";
	public const string pCovidRegistryBaseRequest = "CovidRegistryBaseRequest";

		/// <summary>
		/// Status codes per the trailing labels: 0 waiting, 1 response, 2 received; Initialize sets
		/// 0.
		/// </summary>
		public static class _Status
		{
			public const Int32 _0 = 0; // 'Ожидание'
			public const Int32 _1 = 1; // 'Ответ'
			public const Int32 _2 = 2; // 'Получен'
		}

	protected COVID_REGISTRY_ASYNC_REQUEST(string DataName) : base(DataName) {
	}

	protected COVID_REGISTRY_ASYNC_REQUEST(IObjectDescription od, Apartment apartment, object pkValue)
		: base(od, apartment, pkValue)
	{
	}

	/// <summary>
	/// Serialization constructor; this class adds no state of its own to restore.
	/// </summary>
	protected COVID_REGISTRY_ASYNC_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// Both KernelGetObject overrides return this concrete type for base-class creation paths.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new COVID_REGISTRY_ASYNC_REQUEST(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new COVID_REGISTRY_ASYNC_REQUEST(this.DataName);
	}

	/// <summary>Асинхронный запрос с сервису обратного вызова регистра COVID-19</summary>
	public COVID_REGISTRY_ASYNC_REQUEST()
		: base("AKUZ.COVID_REGISTRY_ASYNC_REQUEST") {
	}
	/// <summary>Асинхронный запрос с сервису обратного вызова регистра COVID-19</summary>
	public GuidField CovidRegistryAsyncRequestID
	{
		get
		{
			return (GuidField)Fields[aCovidRegistryAsyncRequestID];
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

	/// <summary>Номер асинхронного запроса</summary>
	public GuidField SessionID
	{
		get
		{
			return (GuidField)Fields[aSessionID];
		}
	}

	/// <summary>Дата и время ответа</summary>
	public DateTimeField ResponseDateTime
	{
		get
		{
			return (DateTimeField)Fields[aResponseDateTime];
		}
	}

	/// <summary>В асинхронном запросе при обработке произошла ошибка</summary>
	public StringField ProcessingError
	{
		get
		{
			return (StringField)Fields[aProcessingError];
		}
	}

	/// <summary>Ответ на асинхронный запрос</summary>
	public GuidField ResponseSessionID
	{
		// Kept apart from SessionID, so the request and its response each carry their own GUID.
		get
		{
			return (GuidField)Fields[aResponseSessionID];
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

	/// <summary>Базовый запрос для асинхронного взаимодействия</summary>
	public COVID_REGISTRY_BASE_REQUEST CovidRegistryBaseRequest
	{
		// The getter casts the linked object; an empty link gives null and a link of another type
		// throws InvalidCastException.
		get { return (COVID_REGISTRY_BASE_REQUEST)Fields[pCovidRegistryBaseRequest].Value; }
		set { Fields[pCovidRegistryBaseRequest].Value = value; }
	}

		/// <summary>
		/// Routes through the apartment when one is given, otherwise through the inherited static
		/// GetInstance with _Entity; the result is cast to this class.
		/// </summary>
		public static COVID_REGISTRY_ASYNC_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ASYNC_REQUEST)GetInstance(_Entity, isNew);
			}
			return (COVID_REGISTRY_ASYNC_REQUEST)apartment.GetInstance(_Entity, isNew);
		}

		public static COVID_REGISTRY_ASYNC_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ASYNC_REQUEST)GetInstance(_Entity, primaryKey);
			}
			return (COVID_REGISTRY_ASYNC_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Runs base.Initialize first, then sets ResponseDateTime from
		/// LocalConfiguration.GetDateTime() and Status to 0, so any value the base gives these two
		/// fields is overwritten.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ResponseDateTime.Value = LocalConfiguration.GetDateTime();
			// A bare 0 here is _Status._0, the waiting state.
			Status.Value = 0;
		}

	/// <summary>
	/// StepString handles for every name constant, created once as static readonly fields.
	/// </summary>
	public static readonly StepString siaCovidRegistryAsyncRequestID = new StepString(aCovidRegistryAsyncRequestID);
	public static readonly StepString siaRequestBody = new StepString(aRequestBody);
	public static readonly StepString siaSessionID = new StepString(aSessionID);
	public static readonly StepString siaResponseDateTime = new StepString(aResponseDateTime);
	public static readonly StepString siaProcessingError = new StepString(aProcessingError);
	public static readonly StepString siaResponseSessionID = new StepString(aResponseSessionID);
	public static readonly StepString sichStatus = new StepString(chStatus);
	public static readonly StepString sipCovidRegistryBaseRequest = new StepString(pCovidRegistryBaseRequest);
	}
}
