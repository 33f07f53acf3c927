/*
 * Declares a JSON-over-HTTP contract with one operation, ProcessSluch, which takes a
 * ProcessSluchRequest body and returns a ProcessSluchResponse. It also declares an error-handler
 * class and a set of code enums. The handler class holds two static read-only JSON helpers, built
 * once per process and shared by all requests. Every enum member has an explicit integer value, so
 * a member's number does not change when members are reordered or inserted.
 */
using System;
using System.Runtime.Serialization;
using System.Net.Security;

using VCLib.Diagnostics;
using VCLib.Common;
using VCLib.Tools;
using VCLib.Server;
using VCLib;
using CoreWCF;
using CoreWCF.Configuration;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.DataAccess.Data;
using VCLib.Data;
using VCLib.Collections;
using CoreWCF.Dispatcher;
using CoreWCF.Channels;
using System.Windows;
using System.Web;
using AKUZ.Entities;
using System.Collections.Concurrent;
using CoreWCF.Web;

namespace AKUZ.Server.Services.ESTS {		
#pragma warning disable

	/// <summary>
	/// The interface has no access modifier, so it is internal to its assembly. A service class in
	/// that assembly has to implement it before the operation can be hosted.
	/// </summary>
	[ServiceContract]
	interface IExternalSluchTreatmentService
	{
		/// <summary>
		/// Only POST is accepted, at the ProcessSluch path relative to the endpoint address. No
		/// BodyStyle is set, so the default bare style applies: the whole JSON body maps straight
		/// onto one ProcessSluchRequest object, with no wrapper object named after the parameter.
		/// </summary>
		[OperationContract]
		[WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "ProcessSluch")]
		ProcessSluchResponse ProcessSluch(ProcessSluchRequest request);
	}
	
	//---------------------- [ Extended Error Handler ] ---------------------

	class ExternalSluchTreatmentServiceErrorHandler : IErrorHandler {		
		/// <summary>
		/// Serializer for a single string value, created once and reused because building a
		/// serializer is costly.
		/// </summary>
		static readonly DataContractJsonSerializer _serializer = new DataContractJsonSerializer(typeof(string));
		/// <summary>
		/// Message property that marks a message body as JSON for the web encoder; it is shared
		/// because it holds no per-request data.
		/// </summary>
		static readonly WebBodyFormatMessageProperty _jsonFormatProperty = new WebBodyFormatMessageProperty(WebContentFormat.Json);
	}

	/// <summary>
	/// The values equal the HTTP status codes with the same names, so a value can be cast to int
	/// and used directly as a status code.
	/// </summary>
	public enum ResultType
	{
		Ok = 200,
		BadRequest = 400,
		ServerError = 500,
	}

	public enum EmploymentType
	{
		[EnumMember]Пенсионеры = 1,
		[EnumMember]РаботающееНаселение = 2,
		[EnumMember]НеРаботающееНаселение = 3,
		[EnumMember]ГражданскаяСлужба = 4,
		[EnumMember]МедицинскиеРаботники = 5,
		[EnumMember]ВоеннослужащиеИПриравненныеКНимОрганизации = 6,
	}
	
	/// <summary>
	/// Has the same two values, 1 and 2, as WPType; any conversion between them has to go through
	/// the integer, because they are distinct types.
	/// </summary>
	public enum WType
	{
		[EnumMember]Мужской = 1,
		[EnumMember]Женский = 2,
	}

	public enum DostPType
	{
		[EnumMember]ОтсутствуетОтчество = 1,
		[EnumMember]ОтсуствуетФамилия = 2,
		[EnumMember]ОтсуствуетИмя = 3,
		[EnumMember]ИзвестенТолькоМесяцИГодДатыРождения = 4,
		[EnumMember]ИзвестенТолькоГодДатыРождения = 5,
		[EnumMember]ДатаРожденияНеСоответствуетКалендарю = 6,
	}

	public enum OsSluchType
	{
		[EnumMember]МедицинскаяПомощьОказанаНоворожденномуРебенкуДоГосударственнойРегистрацииРожденияПриМногоплодныхРодах = 1,
		[EnumMember]ВДокументеУдостоверяющемЛичностьПациентаИлиРодителяПациентаОтсутствуютОтчество = 2,
	}

	public enum LocalityType
	{
		[EnumMember]Городской = 1,
		[EnumMember]Сельский = 2,
	}

	public enum PPerType
	{
		[EnumMember]Самостоятельно = 1,
		[EnumMember]СМП = 2,
		[EnumMember]ПереводИзДругойМО = 3,
		[EnumMember]ПереводВнутриМОСДругогоПрофиля = 4,
	}

	/// <summary>
	/// The numbering skips 3, so casting 3 to DnType gives a value that matches no named member;
	/// range checks must use Enum.IsDefined rather than a min/max test.
	/// </summary>
	public enum DnType
	{
		[EnumMember]Состоит = 1,
		[EnumMember]Взят = 2,
		[EnumMember]СнятПоПричинеВыздоровления = 4,
		[EnumMember]НеСостоит = 5,
		[EnumMember]СнятПоДругимПричинам = 6,
	}

	public enum NplType
	{
		[EnumMember]ДокументированныйОтказБольного = 1,
		[EnumMember]МедицинскиеПротивопоказания = 2,
		[EnumMember]ПрочиеПричины = 3,
		[EnumMember]РанееПроведенныеУслугиВПределахУстановленныхСроков = 4,
	}
	
	public enum PrAbType
	{
		[EnumMember]ПоМедицинскимПоказаниям_БолезньМатери = 1,
		[EnumMember]ПоСоцПоказаниям = 2,
		[EnumMember]ПоМедицинскимПоказаниям_АномалииПлода = 3,
		[EnumMember]Самопроизвольный_СОперацией = 4,
		[EnumMember]Самопроизвольный_БезОперации = 5,
		[EnumMember]ПоЖеланиюматери = 6,
		[EnumMember]ЗамершаяБеременность = 7,
	}

	public enum WPType
	{
		[EnumMember]Мужской = 1,
		[EnumMember]Женский = 2,
	}
	
	public enum VOVType
	{
		[EnumMember]ВетеранВОВ = 1,
		[EnumMember]ЖительОсажденногоСевастополя = 2,
		[EnumMember]ЖительБлокадногоЛенинграда = 3,
		[EnumMember]ВдоваУВОВ = 4,
		[EnumMember]ИнвалидВОВ = 5,
		[EnumMember]УзникКЛагеря = 6,
		[EnumMember]Ветераны_Афганцы = 7,
		[EnumMember]ИнвалидыВетераныАфганцы = 8,
		[EnumMember]ИныеУчастникиБоевыхДействий = 9,
		[EnumMember]ПрочиеКатегорииГраждан = 10,
	}

	public enum SvoType
	{
		[EnumMember]УчастникИлиУчастницаСВО = 1,
		[EnumMember]СупругИлиСупругаСВО = 2,
		[EnumMember]Дети = 3,
		[EnumMember]ПрочиеРодственникиУчастникаСВО = 4,
		[EnumMember]ОстальныеКатегорииГраждан = 5,
	}
}
