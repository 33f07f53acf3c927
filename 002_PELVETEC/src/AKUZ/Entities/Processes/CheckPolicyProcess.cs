using System;

namespace AKUZ.Entities.Processes
{
  /// <summary>
  /// Holds only the nested result types and has no members of its own. It is serializable, as are
  /// the nested types, so a check result can go through .NET serialization intact.
  /// </summary>
  [Serializable]
  public class CheckPolicyProcess
  {
    // Возвратное значение
    [Serializable]
    public class Response
    {
      /// <summary>
      /// Резултат выполнения операции
      /// </summary>
      public ResponseType type { get; set; }
      /// <summary>
      /// Принятая форма ЕП
      /// 1-я буква Новая
      /// 2-я буква Пенсионер
      /// 3-я буква Удаленное место жительства (для иногородних)
      /// 4-я колонка 6,2,5 колонки старой формы
      /// 5-я буква 7-я колонка старой формы
      /// </summary>
      public string UnifiedPolicy { get; set; } // 5 БУКВ/ЦИФР 

      /// <summary>
      /// Серия полиса; 1003 ЕНП
      /// </summary>
      public string PolicySeries { get; set; } // 4 цифры

      /// <summary>
      /// Номер полиса; 0000006100006206 ЕНП
      /// </summary>
      public string PolicyNumber { get; set; } // 16 цифр

      /// <summary>
      /// ОГРН страховой компании
      /// </summary>
      public string SmoOgrn { get; set; } // ОГРН СМО

      /// <summary>
      /// Дата начала действия полиса
      /// </summary>
      public DateTime? DateBegin { get; set; }

      /// <summary>
      /// Дата окончания действия полиса
      /// </summary>
      public DateTime? DateEnd { get; set; }
      /// <summary>
      /// ошибка
      /// </summary>
      public string ErrMsg { get; set; }
    }
    /// <summary>
    /// The numeric values are explicit, so keep them fixed wherever they are stored or sent.
    /// NotAvailable is 0, the default of any ResponseType, so a Response whose type was never set
    /// reads as server unavailable.
    /// </summary>
    [Serializable]
    public enum ResponseType
    {
      /// <summary>
      /// Недоступен сервер ТФОМС
      /// </summary>
      NotAvailable = 0,
      /// <summary>
      /// Успех
      /// </summary>
      Soccess = 1,
      /// <summary>
      /// Невалидные входные данные
      /// </summary>
      Invalid = 2,
      /// <summary>
      /// Полис не найден
      /// </summary>
      NotFound = 3,
      /// <summary>
      /// Найден полис, но входные документы не соответствуют
      /// </summary>
      PolicyFindedButNotCorrectDocs = 4,
      /// <summary>
      /// Страхованный не обнаружен
      /// </summary>
      CitizenNotIdentified = 5,
      /// <summary>
      /// Страхованный обнаружен, но полис не действует
      /// </summary>
      CitizenIdentifiedButPolicyInvalid = 6,
      /// <summary>
      /// По введенным параметрам найдено несколько страхованных
      /// </summary>
      SeveralCitizenFound = 7
    }

  } // End of class CheckPolicyProcess

} // End of namespaces
