/*
 * Edits a document section record whose two bit-flag checklists and three links to
 * EHR_RUS_OFVKMJJPEP entries are bound to it through data paths in CustomInitControls. RefreshData
 * loads the EHR_RUS_OFVKMJJPEP rows into _ehrDict, grouped by a word in their name and ordered by
 * id, and for a new record sets the three links to the first entry of each group. The two OnEdited
 * handlers keep two links in step with their checklists: an empty checklist picks the group's
 * first entry, a non-empty one its second. The handlers index _ehrDict, so RefreshData must have
 * filled it before any edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
   /// <summary>
   ///   Форма раздела "СВЕДЕНИЯ, ВЛИЯЮЩИЕ НА ВОЗМОЖНОСТЬ УПРАВЛЕНИЯ ТС" CDA-документа
   /// </summary>
   public partial class CdaSectionResinfoDrvngAddmissionForm : AKUZDataForm
   {
      #region СВОЙСТВА

      /// <summary>
      /// Casts the bound data object to the section entity; the form only works when it is bound to
      /// that type.
      /// </summary>
      private AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION CdaSectionResinfoDrvngAddmission => (AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION)(object)DataObjectAtPath;

      #endregion СВОЙСТВА

      #region КОНСТРУКТОР

      /// <summary>
      ///   Конструктор класса CdaSectionResinfoDrvngAddmissionForm.
      /// </summary>
      public CdaSectionResinfoDrvngAddmissionForm()
      {
         InitializeComponent();
      }

      #endregion КОНСТРУКТОР

      #region ПЕРЕОПРЕДЕЛЕННЫЕ МЕТОДЫ

      /// <summary>
      ///   Инициализация компонентов на форме
      /// </summary>
      protected override void CustomInitControls()
      {
         // Список ограничений по категориям
         RestrictionsToCategoriesDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sichRestrictionsToCategories);
         // Connect ties the control to the form's data object, so it is called only after
         // SetDataPath has set the attribute path.
         Connect(RestrictionsToCategoriesDbcBitCheckedListBox);

         // Список показаний
         MedicalIndicationsDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sichMedicalIndications);
         Connect(MedicalIndicationsDbcBitCheckedListBox);

         // One shared set of fetched attributes, id and name, is assigned to all three link boxes
         // below.
         PathsCollection ehrPaths = new PathsCollection();
         
         ehrPaths.Add(EHR_RUS_OFVKMJJPEP.siaNameEHR);
         ehrPaths.Add(EHR_RUS_OFVKMJJPEP.siaIdEHR);

         //// Противопоказания
         MedicalСontraindicationsRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sipEhrRusOfvkmjjpep);
         // Limits the choices to entries whose name contains the word anywhere, matching how
         // RefreshData groups rows.
         MedicalСontraindicationsRaldaViaLinkBox.HiddenFilter = new Criterion(
            EHR_RUS_OFVKMJJPEP.siaNameEHR, new ConstOperand("%Противопоказания%"), CriterionOperator.Like);
         MedicalСontraindicationsRaldaViaLinkBox.FetchAttributes = ehrPaths;
         Connect(MedicalСontraindicationsRaldaViaLinkBox);

         //// Ограничения
         MedicalRestrictionsLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sipEhrRusOfvkmjjpep2);
         MedicalRestrictionsLinkBox.HiddenFilter = new Criterion(
            EHR_RUS_OFVKMJJPEP.siaNameEHR, new ConstOperand("%Ограничения%"), CriterionOperator.Like);
         MedicalRestrictionsLinkBox.FetchAttributes = ehrPaths;
         Connect(MedicalRestrictionsLinkBox);

         //// Показания
         MedicalIndicationsRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sipEhrRusOfvkmjjpep1);
         // This pattern has no leading wildcard, so only names that start with the word are
         // offered, unlike the two filters above.
         MedicalIndicationsRaldaViaLinkBox.HiddenFilter = new Criterion(
            EHR_RUS_OFVKMJJPEP.siaNameEHR, new ConstOperand("Показания%"), CriterionOperator.Like);
         MedicalIndicationsRaldaViaLinkBox.FetchAttributes = ehrPaths;
         Connect(MedicalIndicationsRaldaViaLinkBox);
      }

      /// <summary>
      ///   Загрузка данных в контролы
      /// </summary>
      public override void RefreshData()
      {
         // Для нового присваиваем значения по умолчанию
         if (_ehrDict == null || (_firstRefresh && CdaSectionResinfoDrvngAddmission.IsNew))
         {
            // The handlers below read this dictionary. It is filled here when not yet loaded, and
            // for a new record on the first refresh.
            _ehrDict = new Dictionary<string, List<EHR_RUS_OFVKMJJPEP>>();
            // Queries every EHR_RUS_OFVKMJJPEP row with no filter and returns only id and name.
            var ehrQuery = new Query("EHR.EHR_RUS_OFVKMJJPEP");
            ehrQuery.ReturnAttributes = new PathsCollection
                             {
                                EHR_RUS_OFVKMJJPEP.siaIdEHR,
                                EHR_RUS_OFVKMJJPEP.siaNameEHR
                             };
            var ehrQueryResult = ehrQuery.Run();
            // Sorting by id fixes the order of each group list, so index 0 is the lowest id and
            // index 1 the next; for ids 3 and 7 in one group, 3 is the default and 7 the
            // alternative.
            ehrQueryResult.Sort(new LexemList(new ILexem[] { EHR_RUS_OFVKMJJPEP.siaIdEHR }));//Сортируем по ИД
           
            foreach (var item in ehrQueryResult)
            {
               var ehr = (EHR_RUS_OFVKMJJPEP)(object) item;
               // Checks run in this order and stop at the first match, so a name containing more
               // than one word lands only in the first matching group; names with none are
               // dropped.
               if (ehr.NameEHR.Value.Contains("Противопоказания"))
               {
                  // A key is created only when its first matching row appears, so a group with no
                  // rows has no key at all.
                  if (!_ehrDict.ContainsKey("Противопоказания")) 
                     _ehrDict.Add("Противопоказания", new List<EHR_RUS_OFVKMJJPEP>());
                  _ehrDict["Противопоказания"].Add(ehr);
               }
               else if (ehr.NameEHR.Value.Contains("Ограничения"))
               {
                  if (!_ehrDict.ContainsKey("Ограничения"))
                     _ehrDict.Add("Ограничения", new List<EHR_RUS_OFVKMJJPEP>());
                  _ehrDict["Ограничения"].Add(ehr);
               }
               else if (ehr.NameEHR.Value.Contains("Показания"))
               {
                  if (!_ehrDict.ContainsKey("Показания"))
                     _ehrDict.Add("Показания", new List<EHR_RUS_OFVKMJJPEP>());
                  _ehrDict["Показания"].Add(ehr);
               }
            }

            // Если не установлено, ставим значения по умолчанию
            if (_firstRefresh && CdaSectionResinfoDrvngAddmission.IsNew &&
               (CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep == null ||
               CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep1 == null ||
               CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep2 == null))
            {
               // If even one link is null, each group that exists overwrites its link with its
               // first entry, including links already set.
               List<EHR_RUS_OFVKMJJPEP> defaultList;
               // TryGetValue skips a missing group, so its link stays as it was.
               if (_ehrDict.TryGetValue("Противопоказания", out defaultList))
                  CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep = defaultList[0];

               if (_ehrDict.TryGetValue("Показания", out defaultList))
                  CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep1 = defaultList[0];

               if (_ehrDict.TryGetValue("Ограничения", out defaultList))
                  CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep2 = defaultList[0];
            }

         }
         // Runs after the defaults are set, so the bound controls show the new link values.
         base.RefreshData();
      }

      /// <summary>
      /// Выбрано состояние по ограничениям.
      /// </summary>
      /// <param name="sender">Объект, сгенерировавший событие</param>
      /// <param name="e">Параметры события</param>
      private void RestrictionsToCategoriesDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
      {
         // Treats both a null attribute and an empty string value as no category selected.
         if (CdaSectionResinfoDrvngAddmission.RestrictionsToCategories.IsNull || 
            String.IsNullOrEmpty(CdaSectionResinfoDrvngAddmission.GetAttributeAsString(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sichRestrictionsToCategories)))
         {
            CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep2 = _ehrDict["Ограничения"][0];
         }
         else
         {
            // Needs at least two entries in the group; with fewer, this index throws.
            CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep2 = _ehrDict["Ограничения"][1];
         }
         // Redraws the link box first so it shows the value just chosen, then the checklist
         // itself.
         MedicalRestrictionsLinkBox.RefreshData();
         RestrictionsToCategoriesDbcBitCheckedListBox.RefreshData();
         
      }

      /// <summary>
      /// Выбраны показания.
      /// </summary>
      /// <param name="sender">Объект, сгенерировавший событие</param>
      /// <param name="e">Параметры события</param>
      private void MedicalIndicationsDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
      {
         // Same rule as the category handler, but for the indications list and the
         // EhrRusOfvkmjjpep1 link.
         if (CdaSectionResinfoDrvngAddmission.MedicalIndications.IsNull ||
            String.IsNullOrEmpty(CdaSectionResinfoDrvngAddmission.GetAttributeAsString(AKUZ.Entities.CDA_SECTION_RESINFO_DRVNG_ADDMISSION.sichMedicalIndications)))
         {
            CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep1 = _ehrDict["Показания"][0];
         }
         else
         {
            CdaSectionResinfoDrvngAddmission.EhrRusOfvkmjjpep1 = _ehrDict["Показания"][1];
         }
         MedicalIndicationsRaldaViaLinkBox.RefreshData();
         MedicalIndicationsDbcBitCheckedListBox.RefreshData();
         
      }

      #endregion ПЕРЕОПРЕДЕЛЕННЫЕ МЕТОДЫ

      #region ПОЛЯ

      /// <summary>
      /// Keys are the three name words; each list holds the rows of that group in id order.
      /// </summary>
      private Dictionary<string, List<EHR_RUS_OFVKMJJPEP>> _ehrDict;
      /// <summary>
      /// Makes the first RefreshData of a new record apply the default links.
      /// </summary>
      private bool _firstRefresh = true;

      #endregion ПОЛЯ
   }
}
