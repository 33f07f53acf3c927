/*
 * Validation and display rules for the medical document. GetRequiredAttributes lists the paths
 * that must be loaded before a validation or style pass. InternalValidate checks the loaded data
 * and returns errors keyed by object and attribute path, and GetStyle turns the outcome into a row
 * colour. The three steps are linked through state: InternalValidate sets WithError when it finds
 * any error, and GetStyle reads WithError and ReplacedCardNote, both of which the matching
 * contexts ask to fetch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.Entities;
  using PriteTra;
  using PriteTra.Common;
using VCLib.Common;
using VCLib.Exceptions;
using PriteTra.Common.Collections;
using VCLib.SDProcessing;
using VCLib.Expressions;
using VCLib;

namespace AKUZ.Entities
{
  public partial class CARD_NOTE : AMBULANCE_CARD_RECORD
  {
        #region InternalValidate
        ///<summary>
        ///Выполняет внутренние проверки целостности объекта.
        ///</summary>
        ///<param name="context">Контекст выполнения валидации</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Starts from the base class errors. Every check below adds to the same collection, keyed by
      // this object and the path of the offending attribute.
      var innerError = base.InternalValidate(context);

      // Division and CardNoteFile are required only on new records of DocumentType 0. Existing
      // records and other types skip both checks.
      if (IsNew && Division == null && DocumentType.Value == 0)
        innerError[this, CARD_NOTE.sipDivision] = "Обязательное поле";

      // Обязательность заполнения
      if (IsNew && CardNoteFile == null && DocumentType.Value == 0)
      {
        innerError[this, CARD_NOTE.silCardNoteFile] = "Обязательное поле";
      }

      // Descr is required for every record, new or not.
      if (this.Descr.IsNull)
        innerError[this, CARD_NOTE.siaDescr] = "Обязательное поле";

      // Дата  документа не должна быть больше текущей даты
      if (!PostingDate.IsNull)
      {
        // The date is compared with LocalConfiguration.GetDateTime, so a date later than the
        // configured current time fails. An empty date skips the check.
        if (PostingDate.Value > LocalConfiguration.GetDateTime())
          innerError[this, siaPostingDate] = "Дата события не может быть больше текущей даты";
      }
      // Проверка карточек на которые нельзя отправлять ВИМИС
      if (!this.WhereToSend.IsNull)
      {
        // Отправлять в РЭМД
        if ((this.WhereToSend.Value & 0x1) > 0)
        {
          // Bit 0x1 (REMD) needs EmdrDocType and its EhrRusS2DLJAP3QT link, and bit 0x2 below
          // needs EhrRusNjatrjirhq. Both checks write to the sichWhereToSend key, so with
          // WhereToSend 3 and neither link set, both messages target the same field.
          if (EmdrDocType == null || EmdrDocType.EhrRusS2DLJAP3QT == null)
            innerError[this, CARD_NOTE.sichWhereToSend] = "Нельзя отправить документ в РЭМД, если у него не указан тип документа по справочнику документов РЭМД в типе документа";
        }
        // Отправлять в ВИМИС
        if ((this.WhereToSend.Value & 0x2) > 0)
        {
          if (EmdrDocType==null || EmdrDocType.EhrRusNjatrjirhq == null)
            innerError[this, CARD_NOTE.sichWhereToSend] = "Нельзя отправить документ в ВИМИС, если у него не указан тип документа по справочнику документов ВИМИС в типе документа";
        }
      }

      // Уточнить дополнительно загружаемые данные по типу
      this.FetchAttributes = new PriteTra.Expression.PathsCollection { silCdaDocument };
      // Replaces FetchAttributes with only the CDA link path and fetches it, so CdaDocument is
      // loaded before it is inspected.
      this.Fetch(false);

      // Only a new CDA document is validated in depth, after its own required attributes are
      // fetched.
      if (CdaDocument != null && CdaDocument.IsNew)
      {
        PriteTra.Expression.PathsCollection paths = GetRequiredAttributes(
          CdaDocument.DataName, context);
        CdaDocument.FetchAttributes = paths;
        CdaDocument.Fetch(false);

        var localError = CdaDocument.Validate(context);

        // Проверим изменённые объекты разделов документа
        foreach (PriteTra.Expression.Path path in this.CdaDocument.CdaSectionsPaths)
          {
            var SubObject = CdaDocument.GetAttribute(path) as PriteTra.Common.BaseObject;
            if (SubObject != null)
            {
              // A section object is validated only when modified, after fetching its own required
              // attributes. Its errors join localError.
              if (SubObject.IsModified(true))
              {
                SubObject.FetchAttributes = SubObject.GetRequiredAttributes(context);
                SubObject.Fetch(false);
                localError.Join(SubObject.Validate(context));
              }
            }
          }

        // All collected errors are folded into one multi-line text under the silCdaDocument key.
        // There is a header line for each entity with errors, then one indented line per attribute
        // with its description and message.
        if (localError.Count > 0)
        {
          System.Text.StringBuilder buf = new System.Text.StringBuilder();
          foreach (KeyValuePair<KernelId, Dictionary<string, string>> item in localError)
          {
            // заполним описание ошибки для CdaDocument;
            buf.AppendLine("В " + BaseObject.GetObjectDescription(item.Key.Entity).Description + " имеются ошибки:");
            foreach (KeyValuePair<string, string> attr in item.Value)
              buf.AppendLine("     " + ((PriteTra.Description.IAttribute)BaseObject.GetObjectDescription(item.Key.Entity).Attributes[attr.Key]).Description + ": " + attr.Value);
          }
          innerError[this, silCdaDocument] = buf.ToString();
        }
      }

      // The recipient's own errors are not copied. Any error at all produces one message on the
      // CardNoteRecipient field.
      if (CardNoteRecipient != null)
      {
        PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
        paths.Add(BaseObject.GetRequiredAttributes("AKUZ.CARD_NOTE_RECIPIENT", context));
        CardNoteRecipient.FetchAttributes = paths;
        CardNoteRecipient.Fetch(false);

        // Если есть незаполненные обязательные поля, то подсвечиваем поле
        if (CardNoteRecipient.Validate(context).Count > 0)
        {
          innerError[this, CARD_NOTE.sipCardNoteRecipient] = "Имеются незаполненные поля в получателе документа";
        }
      }

      // Entity PELVETEC.CDA_RECIPE skips the SNILS check. Dashes are turned into spaces and the
      // ends trimmed, so a SNILS made only of dashes and spaces counts as missing.
      if (Description.Name != "AKUZ.CDA_RECIPE")
      {
        // Обязательность СНИЛС пациента
        if (AmbulanceCard?.Patient?.SNILS == null || AmbulanceCard.Patient.SNILS.Snils.IsNull || string.IsNullOrEmpty(AmbulanceCard?.Patient?.SNILS.Snils.Value.Replace('-', ' ').Trim()))
        {
            // A missing SNILS counts as an error only when the EMDR type's PATIENT_INFO equals
            // that exact text. Any other value, or a missing type, lets it pass.
            if (EmdrDocType?.EhrRusS2DLJAP3QT?.PATIENT_INFO.Value == "Обязательны с указанием СНИЛС")
            {
                innerError[this, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "Отсутствует СНИЛС пациента";
            }
        }
      }

      // Errors of the three CDA info objects are joined as they are, under their own keys, not
      // wrapped in a message.
      if (CdaDocumentedEventInfo != null)
      {
        innerError.Join(CdaDocumentedEventInfo.Validate(context));
      }

      if (CdaPaymentSourceInfo != null)
      {
        innerError.Join(CdaPaymentSourceInfo.Validate(context));
      }
      if (CdaRouteInfo != null)
      {
        innerError.Join(CdaRouteInfo.Validate(context));
      }

      // Проверка полей для формирования документа для ВИМИС
      if ((this.WhereToSend.Value & 0x2) > 0)
      {
        // For VIMIS sending, the post must lead to a branch that has not been removed. The
        // reference-book check and the branch name check both write to the sipPost key. The
        // reference-book check is skipped when the region setting equals 11.
        if (Post?.Division?.Branch == null)
          innerError[this, MEDICAL_RECORD.sipPost] = "\"Филиал\" вернул пустое значение";
        else if (!Post.Division.Branch.DateRemove.IsNull)
          innerError[this, MEDICAL_RECORD.sipPost] = "В паспорте МО в филиале указано недействительное структурное подразделение. Проставьте актуальные значения";
        else
        {
          if (LocalConfiguration.LpuSettings.Region != 11 && Post.Division.Branch.EhrRusBr9ap1s2qb == null && Post.Division.EhrRusBr9ap1s2qb == null)
            innerError[this, MEDICAL_RECORD.sipPost] = "Необходимо заполнить справочник \"ФРМО. Справочник структурных подразделений\" в \"Филиал\" или в \"Отделение\"";
          if (Post.Division.Branch.Name.IsEmpty)
            innerError[this, MEDICAL_RECORD.sipPost] = "Необходимо заполнить наименование для \"Филиал\"";
        }
      }
    
      // WithError is only ever set to true here; a later validation without errors does not clear
      // it.
      if (innerError.Count > 0)
        WithError.Value = true;

      return innerError;
    }

    #endregion 
    
        #region Метод GetStyle
        /// <summary>
    /// Используется для получения способа отображения объекта.
    /// </summary>
    /// <param name="styleType">Тип модификации способа отображения.</param>
    /// <param name="context">Контекст модификации способа отображения.</param>
    /// <returns>Модификатор способа отображения. Пустой, если
    /// модификаторы отсутствуют.</returns>
    public override string GetStyle(string styleType, string context)
    {
      // For COLOR_TYPE, a replaced document is GREEN even if it has errors; otherwise WithError
      // true gives RED. Every other case falls back to the base style.
      if (styleType == "COLOR_TYPE")
      {
        if (this.ReplacedCardNote != null)
          return "GREEN";
        else if (!WithError.IsNull && WithError.Value)
          return "RED";
      }
      return base.GetStyle(styleType, context);
    }
    #endregion Метод GetStyle


        #region GetRequiredAttributes
        ///<summary>
        ///Обеспечивает получение набора атрибутов,
        ///необходимых для выполнения операций с объектом
        ///</summary>
        ///<param name="context">Контекст использования атрибутов</param>
        ///<returns>Набор атрибутов, необходимых для выполнения
        ///операций с объектом</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes
    (RequiredAttributeContext context)
    {
      // Extends the base paths per context: ValidationContext adds what InternalValidate reads,
      // and StyleContext adds the ReplacedCardNote role that GetStyle reads.
      PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
          result.Add(new PriteTra.Expression.PathsCollection
          {
              sipDivision, siaDescr, sipDivision, sichDocumentType, new PriteTra.Expression.Path(silCardNoteFile, VCLib.Entities.FILE.siaContent), siaPostingDate, sichWhereToSend, sipCardNoteRecipient, sipEhrRusBm5l74bot3,
              new PriteTra.Expression.Path(sipEmdrDocType,EMDR_DOC_TYPE.sipEhrRusNjatrjirhq),
              new PriteTra.Expression.Path(sipEmdrDocType,EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT)
          });
          result.Add(new PriteTra.Expression.Path(sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq));
          result.Add(new PriteTra.Expression.Path(sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT));
          // Nested collections make each CDA info object load its own validation attributes,
          // matching the Validate calls on them in InternalValidate.
          result.GetCollection(new PriteTra.Expression.Path(silCdaDocumentedEventInfo))
            .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DOCUMENTED_EVENT_INFO", context));
        result.GetCollection(new PriteTra.Expression.Path(silCdaPaymentSourceInfo))
          .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PAYMENT_SOURCE_INFO", context));
        result.GetCollection(new PriteTra.Expression.Path(silCdaRouteInfo))
          .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ROUTE_INFO", context));
          // Loads PATIENT_INFO for the SNILS rule, together with the patient SNILS paths below.
          result.Add(new PriteTra.Expression.Path(sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaPATIENT_INFO) );
        // Заполнение сущности для формирования ВИМИС
        result.Add(new PriteTra.Expression.Path(sichWhereToSend));
        result.Add(new PriteTra.Expression.Path(sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
        // The post, division and branch paths feed the VIMIS branch checks in InternalValidate.
        result.Add(new PriteTra.Expression.Path(sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb));
        result.Add(new PriteTra.Expression.Path(sipPost, RESOURCE.sipDivision, DIVISION.sipEhrRusBr9ap1s2qb));
        result.Add(new PriteTra.Expression.Path(sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
        result.Add(new PriteTra.Expression.Path(sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove));
        result.Add(new PriteTra.Expression.Path(sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
      }
      if (context is StyleContext)
      {
          // Lets GetStyle test ReplacedCardNote without a separate load.
          result.Add(new PriteTra.Expression.PathsCollection { silReplacedCardNote });
      }
      return result;
    }
    #endregion
   }
}
