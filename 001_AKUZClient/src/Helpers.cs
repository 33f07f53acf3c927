/*
 * Describes a medical service with a discount percentage for display, builds the ordered column
 * templates for importing request, price and sportsmen data, and provides a composite key type.
 * ImportSorce picks a template in its constructor. For an examination request it then rewrites the
 * template's temp-table column names from a stored "index-column" mapping string. ObjectKeys<T>
 * compares and hashes a list of key values position by position, so it can act as a dictionary key
 * or as its own IEqualityComparer.
 */
using System;
using System.Collections.Generic;
using VCLib.Expressions;
using AKUZ.Entities;
using VCLib.SDProcessing;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Client
{
	public class DiscountElement
	{
		public MEDICAL_SERVICE service;

		/// <summary>
		/// Starts at -1 until assigned; ToString checks only for 0, so any other value, including
		/// the initial -1, is printed as a percentage.
		/// </summary>
		public decimal Discount = -1;

		public DiscountElement()
		{
		
		}

		/// <summary>
		/// Reads service.Name.Value directly, so service must be assigned before this is called.
		/// </summary>
		public override string ToString()
		{
			if (Discount == 0)
				return service.Name.Value + " (Г.Скидка не установлена)";
			else
				return service.Name.Value + " (Г.Скидка - " + Discount.ToString() + "%)";
		}
	}

	public class ImportSorce
	{
		public BaseObject _request;
		public ShablonType _type;
		public int FirstLineIndex = 0;
		/// <summary>
		/// Entries are addressed by their position, and the stored mapping string refers to them by
		/// that index, so the order the Generate methods add them in must stay stable.
		/// </summary>
		public List<ColumnSorceParse> ParseCollection = new List<ColumnSorceParse>();
		public Dictionary<string, List<string>> ErrorImportCollection = new Dictionary<string, List<string>>(); 
		public bool HasErrorImport = false;
        public List<ColumnSorceParse> SubstitutionCollection = new List<ColumnSorceParse>();

		/// <summary>
		/// Leaves _request null and always builds the price template, whatever _type says.
		/// </summary>
		public ImportSorce(ShablonType _type)
		{
			this._type = _type;

			GeneratePriceImportShablon();
		}

		public ImportSorce(EXAMINATION_REQUEST request, ShablonType _type)
		{
			_request = request;
			this._type = _type;

			// Only ImportGroup is singled out; every other ShablonType value gets the individual
			// template.
			if (_type == ShablonType.ImportGroup)
				GenerateGroupImportShablon();
			else
				GenerateIndividualImportShablon();
			
			// Mapping format example: "0-Column_3;2-Column_5" sets entry 0's ColumnNameInTempTable
			// to Column_3 and entry 2's to Column_5. Each part must contain a '-' and a valid
			// index within ParseCollection, or Split indexing, int.Parse or the list indexer
			// throws. Only the text between the first and second dash is taken as the column name.
			if (!string.IsNullOrEmpty(request.ExelImportProperty.Value))
			{
				foreach (string str in request.ExelImportProperty.Value.Split(new char[] { ';' }))
				{
					string[] strElement = str.Split(new char[] { '-' });
					ParseCollection[int.Parse(strElement[0])].ColumnNameInTempTable = strElement[1];
				}
			}		
		}

        public ImportSorce(SPORTS_EXAMINATION_LIST request, ShablonType _type)
        {
            _request = request;
            this._type = _type;

            // The request's entity description name decides the template; any other entity name
            // aborts construction with an exception.
            if (_request.Description.Name == "AKUZ.SPORTS_EXAMINATION_LIST")
                GenerateSportsmenImportShablon();            
            else
                throw new Exception("Ошибка генерации входных данных для импорта из Excel : неизвестное имя сущности " + _request.Description.Name);

            string impValue = "";
            if (!string.IsNullOrEmpty(impValue))
            {
                foreach (string str in impValue.Split(new char[] { ';' }))
                {
                    string[] strElement = str.Split(new char[] { '-' });
                    ParseCollection[int.Parse(strElement[0])].ColumnNameInTempTable = strElement[1];
                }
            }            
        }

		/// <summary>
		/// Cast of the stored request; it throws InvalidCastException when the object was built
		/// from a SPORTS_EXAMINATION_LIST and returns null after the price constructor.
		/// </summary>
		public EXAMINATION_REQUEST examination_request
		{
			get
			{
				return (EXAMINATION_REQUEST)_request;
			}
		}

        /// <summary>
        /// Seven fields mapped straight to Column_0 through Column_6 in order, all mandatory.
        /// </summary>
        public void GenerateGroupImportShablon()
		{
			List<int> ShablonLine = new List<int>();

			//Наименование группы
			ParseCollection.Add(new ColumnSorceParse("Наименование группы", "Column_0"));
			//Описание
			ParseCollection.Add(new ColumnSorceParse("Описание группы", "Column_1"));
            //Количество мужчин
            ParseCollection.Add(new ColumnSorceParse("Количество мужчин", "Column_2"));
            //Количество женщин
            ParseCollection.Add(new ColumnSorceParse("Количество женщин", "Column_3"));
            //Из них женщин старше 40 лет
            ParseCollection.Add(new ColumnSorceParse("Из них женщин старше 40 лет", "Column_4"));
            //Из них мужчин старше 40 лет
            ParseCollection.Add(new ColumnSorceParse("Из них мужчин старше 40 лет", "Column_5"));
            //Вредные факторы
            ParseCollection.Add(new ColumnSorceParse("Вредные факторы", "Column_6"));
        }

        /// <summary>
        /// Eight mandatory fields mapped positionally to Column_0 through Column_7.
        /// </summary>
        public void GeneratePriceImportShablon()
		{
			List<int> ShablonLine = new List<int>();

            //Код медицинской услуги
            ParseCollection.Add(new ColumnSorceParse("Код медицинской услуги", "Column_0"));
            //Наименование медицинской услуги
			ParseCollection.Add(new ColumnSorceParse("Наименование медицинской услуги", "Column_1"));
            //Тип услуги
			ParseCollection.Add(new ColumnSorceParse("Тип услуги", "Column_2"));
            //Стоимость
			ParseCollection.Add(new ColumnSorceParse("Стоимость", "Column_3"));
            //Стоимость поставщика
            ParseCollection.Add(new ColumnSorceParse("Стоимость поставщика", "Column_4"));
            //ID ценовой категории
            ParseCollection.Add(new ColumnSorceParse("ID ценовой категории", "Column_5"));
            //Дата начала действия
			ParseCollection.Add(new ColumnSorceParse("Дата начала действия", "Column_6"));
            //Дата окончания действия
			ParseCollection.Add(new ColumnSorceParse("Дата окончания действия", "Column_7"));
        }

		/// <summary>
		/// Every field starts unmapped with the "(пусто)" placeholder, waiting for the stored
		/// mapping; entries passed false are optional.
		/// </summary>
		public void GenerateIndividualImportShablon()
		{
			List<int> ShablonLine = new List<int>();

			//ФИО
			ParseCollection.Add(new ColumnSorceParse("ФИО", "(пусто)"));
			//Фамилия
			ParseCollection.Add(new ColumnSorceParse("Фамилия", "(пусто)"));
			//Имя
			ParseCollection.Add(new ColumnSorceParse("Имя", "(пусто)"));
			//Отчество
			ParseCollection.Add(new ColumnSorceParse("Отчество", "(пусто)"));
			//Дата рождения
			ParseCollection.Add(new ColumnSorceParse("Дата рождения", "(пусто)"));
			//Пол
			ParseCollection.Add(new ColumnSorceParse("Пол", "(пусто)"));
			//Подразделение
			ParseCollection.Add(new ColumnSorceParse("Подразделение", "(пусто)"));
			//Профессия
			ParseCollection.Add(new ColumnSorceParse("Профессия", "(пусто)"));
            //Дата поступления на работу
            ParseCollection.Add(new ColumnSorceParse("Дата поступления на работу", "(пусто)"));
            //Стаж работы по специальности
			ParseCollection.Add(new ColumnSorceParse("Стаж работы по специальности", "(пусто)"));
            //Вредные факторы
            ParseCollection.Add(new ColumnSorceParse("Вредные факторы", "(пусто)"));
			//Социальное положение
			ParseCollection.Add(new ColumnSorceParse("Социальное положение", "(пусто)", false));
			//Домашний адрес
			ParseCollection.Add(new ColumnSorceParse("Домашний адрес", "(пусто)", false));
			//Дата последнего осмотра
			ParseCollection.Add(new ColumnSorceParse("Дата последнего осмотра", "(пусто)"));
			//Телефон
			ParseCollection.Add(new ColumnSorceParse("Телефон", "(пусто)", false));
            //Тип документа
            ParseCollection.Add(new ColumnSorceParse("Тип документа", "(пусто)", false));
            //Серия документа
            ParseCollection.Add(new ColumnSorceParse("Серия документа", "(пусто)", false));
            //Номер документа
            ParseCollection.Add(new ColumnSorceParse("Номер документа", "(пусто)", false));
        }

        /// <summary>
        /// The four name fields are optional here, while birth date, address, rank, group and
        /// trainer stay mandatory.
        /// </summary>
        public void GenerateSportsmenImportShablon()
        {
            //ФИО
            ParseCollection.Add(new ColumnSorceParse("Фамилия Имя Отчество", "(пусто)", false));
            //Фамилия
            ParseCollection.Add(new ColumnSorceParse("Фамилия", "(пусто)", false));
            //Имя
            ParseCollection.Add(new ColumnSorceParse("Имя", "(пусто)", false));
            //Отчество
            ParseCollection.Add(new ColumnSorceParse("Отчество", "(пусто)", false));
            //Дата рождения
            ParseCollection.Add(new ColumnSorceParse("Дата рождения", "(пусто)"));
            //Адрес
            ParseCollection.Add(new ColumnSorceParse("Адрес", "(пусто)"));
            // Спортивный разряд
            ParseCollection.Add(new ColumnSorceParse("Спортивный разряд", "(пусто)"));
            //Учебная группа
            ParseCollection.Add(new ColumnSorceParse("Учебная группа", "(пусто)"));
            //Ф.И.О тренера
            ParseCollection.Add(new ColumnSorceParse("Ф.И.О. тренера", "(пусто)"));
        }

        public enum ShablonType
		{ 
			ImportGroup,
			ImportIndividual,
			ImportPrice,
            ImportSportsData,
		}

		public class ColumnSorceParse
		{
			public string FieldDescription;
			public string ColumnNameInTempTable;
			public bool Mandatory;

			/// <summary>
			/// Mandatory defaults to true when the third argument is omitted.
			/// </summary>
			public ColumnSorceParse(string FieldDescription, string ColumnNameInTempTable, bool Mandatory = true)
			{
				this.FieldDescription = FieldDescription;
				this.ColumnNameInTempTable = ColumnNameInTempTable;
				this.Mandatory = Mandatory;
			}
		}
	}

    public class ObjectKeys<T> : IEqualityComparer<ObjectKeys<T>>
    {
        public List<T> Keys { get; set; }

        public ObjectKeys()
        {
             Keys = new List<T>();
        }

        /// <summary>
        /// Copies the elements into a new list, so later adds or removals on either list do not
        /// affect the other.
        /// </summary>
        public ObjectKeys(ObjectKeys<T> etalon)
        {
            Keys = new List<T>();
            foreach (T t in etalon.Keys)
                Keys.Add(t);
        }

        /// <summary>
        /// Takes a prefix of the reference keys, e.g. keys [a,b,c] with keyLevel 2 give [a,b];
        /// keyLevel 0 gives an empty list and a keyLevel above the count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ObjectKeys(ObjectKeys<T> etalon, int keyLevel)
        {            
            Keys = new List<T>();
            for (int i = 0; i < keyLevel; i++)
                Keys.Add(etalon.Keys[i]);
        }

        /// <summary>
        /// Routes through the virtual EqualsEx so derived key types can change the comparison while
        /// the comparer and object Equals stay the same.
        /// </summary>
        public bool Equals(ObjectKeys<T> x, ObjectKeys<T> y)
        {
            return EqualsEx(x, y);
        }

        /// <summary>
        /// Equal only when counts match and each position matches via T.Equals, with null matching
        /// only null; e.g. [1,null] vs [1,null] is true, [1,null] vs [1,2] is false.
        /// </summary>
        protected virtual bool EqualsEx(ObjectKeys<T> x, ObjectKeys<T> y)
        {
            if (x.Keys.Count == y.Keys.Count)
            {
                for (int i = 0; i < x.Keys.Count; i++)
                {
                    if (x.Keys[i] == null && y.Keys[i] == null)
                        continue;

                    if (x.Keys[i] != null && y.Keys[i] != null)
                    {
                        if (!x.Keys[i].Equals(y.Keys[i]))
                            return false;
                    }
                    else
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Objects of other types fall back to the base, reference-based comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ObjectKeys<T>)
                return Equals(this, (ObjectKeys<T>)obj);

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return GetHashCode(this);
        }

        /// <summary>
        /// Seeds with the key count shifted left 20 bits, then XORs in each non-null key's hash;
        /// nulls add nothing. For one key a the result is 1048576 ^ hash(a). XOR ignores order, so
        /// [a,b] and [b,a] hash alike even though EqualsEx calls them unequal, while equal keys
        /// always produce equal hashes.
        /// </summary>
        public int GetHashCode(ObjectKeys<T> obj)
        {
            int hash = obj.Keys.Count << 20;
            for (int i = 0; i < obj.Keys.Count; i++)
            {
                if (obj.Keys[i] != null)
                    hash ^= obj.Keys[i].GetHashCode();
            }
            return hash;
        }
    }
}
