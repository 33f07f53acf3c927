using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CoreWCF;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.WCF;

using MongoDB.Driver;

using RabbitMQ.Client;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Server.Extensions;
using VCLib.WebApi.Server;

namespace AKUZ.Server
{
    public partial class FrAvroSerializationHolder : HolderBase
    {
        /// <summary>
        /// Однопоточный обработчик очереди (обработка данных из очереди в отдельном потоке).
        /// </summary>
        private partial class SingleThreadQueueProcessor: PriteTra.Threading.SafeLoopThread
        {
            /// <summary>
            /// Drains whatever is still queued and hands it to the stop handler, so items accepted
            /// but not yet processed are not silently lost on shutdown.
            /// </summary>
            protected override void OnStopping()
            {
                // Stays null when the queue is empty, so the stop handler gets null rather than an
                // empty list and must accept both.
                List<IRabbitSendObject> dataToSave = null;
                if (_queue.Count > 0)
                {
                    // Count is only a capacity hint here; the list grows if more items arrive
                    // during draining.
                    dataToSave = new List<IRabbitSendObject>(_queue.Count);
                    // Loops on TryDequeue instead of trusting the earlier Count, because items can
                    // be added or removed concurrently; the loop ends at the first failed dequeue.
                    while (true)
                    {
                        if (!_queue.TryDequeue(out var item))
                            break;
                        dataToSave.Add(item);
                    }

                }
                _stopHandler.Invoke(dataToSave);
            }
        }
        /// <summary>
        /// Исключение, полученное в результате проведения обработки.
        /// </summary>
        private class HandledException : Exception, IRabbitSendObject
        {
            public HandledException(String msg, Exception innerEx) : base(msg, innerEx) { }
            /// <summary>
            /// Message is empty; the cause is carried only by the inner exception.
            /// </summary>
            public HandledException(Exception innerEx) : base(String.Empty, innerEx) { }

            Dictionary<String, Object> IRabbitSendObject.GetHeaders()
            {
                // Sent without extra headers and without descriptive info; consumers must not
                // expect either.
                return null;
            }
        
            String IRabbitSendObject.GetRoutingKey()
            {
                // Every handled exception is routed with the "error" key, regardless of its
                // message or inner exception.
                return "error";
            }
        
            string IRabbitSendObject.GetRabbitSendObjectInfo()
            {
                return null;
            }
        }

        /// <summary>
        /// Pages through a collection: offset is the number of items to skip, top the page size;
        /// returns false when no page could be obtained.
        /// </summary>
        private delegate bool TryGetListOfObjects(Int32 offset, Int32 top, out IDatamartObjectCollection idoc);

        /// <summary>
        /// Константы, используемые для обработки данных углубленной диспансеризации.
        /// </summary>
        private static class UGL_DISPANSERISATION
        {
            /// <summary>
            /// Код услуги углубленной диспансеризации, включенной в перечень дополнительных диспансерных осмотров
            /// лиц, переболевших COVID-19 (о котором читать в письме Минздрава от 06.10.2021 N 30-4/И/2-16846).
            /// </summary>
            public const String SERVICE_UGL_DISP_CODE = "B99.999.999";

            /// <summary>
            /// OID справочника для поля 5 FRU1011.
            /// </summary>
            public const String UGL_DISP_DICT_OID = "1.2.643.5.1.13.13.99.2.1099";

            /// <summary>
            /// Код строки в справочнике для поля 5 FRU1011.
            /// </summary>
            public const String UGL_DISP_DICT_CODE = "5";

            /// <summary>
            /// Название строки в справочнике для поля 5 FRU1011.
            /// </summary>
            public const String UGL_DICP_DICT_NAME = "Запись на прием на углубленную диспансеризацию для лиц, переболевших COVID-19";
        }
        
        /// <summary>
        /// Service code and dictionary OID used when handling vaccination records.
        /// </summary>
        private static class VACCINATION
        {
            public const String SERVICE_VACCINE_CODE = "B04.014.004";
            public const String VACCINE_DICT_OID = "1.2.643.5.1.13.13.99.2.1074";
        }
    }
}
