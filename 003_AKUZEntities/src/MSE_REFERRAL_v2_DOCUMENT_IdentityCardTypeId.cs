namespace AKUZ.Entities
{
    
    
    /// <summary>
    /// Выборки для поля IdentityCardTypeId данного класса
    /// </summary>
    /// <remarks>
    /// Класс реализует возможность обращения в формулах к константным выборкам
    /// поля IdentityCardTypeId. порожденного класса MSE_REFERRAL_v2_DOCUMENT. 
    /// Использование класса описывается в руководстве разработчика
    /// </remarks>
    public partial class MSE_REFERRAL_v2_DOCUMENT {
        
        /// <summary>
        /// Класс, описывающий выборки для поля.
        /// </summary>
        /// <remarks>
        /// Класс реализует возможность обращения в формулах к выборкам
        /// поля таблицы. Использование класса описывается в руководстве разработчика.
        /// Все константы, обозначающие значения выборки, заканчиваются числом, 
        /// совпадающим со значением выборки и имеют префикс '_'
        /// </remarks>
        public static class _IdentityCardTypeId
        {
            
            ///<summary>
            /// Константное значение  выборки - 1
            /// </summary>
            public const int _1 = 1;
            
            ///<summary>
            /// Константное значение  выборки - 2
            /// </summary>
            public const int _2 = 2;
            
            ///<summary>
            /// Константное значение  выборки - 3
            /// </summary>
            public const int _3 = 3;
            
            ///<summary>
            /// Константное значение  выборки - 4
            /// </summary>
            public const int _4 = 4;
            
            ///<summary>
            /// Константное значение  выборки - 5
            /// </summary>
            public const int _5 = 5;
            
            ///<summary>
            /// Константное значение  выборки - 6
            /// </summary>
            public const int _6 = 6;
            
            ///<summary>
            /// Константное значение  выборки - 7
            /// </summary>
            public const int _7 = 7;
            
            ///<summary>
            /// Константное значение  выборки - 8
            /// </summary>
            public const int _8 = 8;
            
            ///<summary>
            /// Константное значение  выборки - 10
            /// </summary>
            public const int _10 = 10;
            
            ///<summary>
            /// Константное значение  выборки - 11
            /// </summary>
            public const int _11 = 11;
            
            ///<summary>
            /// Константное значение  выборки - 12
            /// </summary>
            public const int _12 = 12;
            
            ///<summary>
            /// Константное значение  выборки - 13
            /// </summary>
            public const int _13 = 13;
            
            ///<summary>
            /// Константное значение  выборки - 14
            /// </summary>
            public const int _14 = 14;
            
            ///<summary>
            /// Константное значение  выборки - 15
            /// </summary>
            public const int _15 = 15;
            
            ///<summary>
            /// Константное значение  выборки - 16
            /// </summary>
            public const int _16 = 16;
            
            ///<summary>
            /// Константное значение  выборки - 17
            /// </summary>
            public const int _17 = 17;
            
            ///<summary>
            /// Константное значение  выборки - 18
            /// </summary>
            public const int _18 = 18;
            
            ///<summary>
            /// Константное значение  выборки - 19
            /// </summary>
            public const int _19 = 19;
            
            ///<summary>
            /// Константное значение  выборки - 20
            /// </summary>
            public const int _20 = 20;
            
            ///<summary>
            /// Константное значение  выборки - 22
            /// </summary>
            public const int _22 = 22;
            
            ///<summary>
            /// Константное значение  выборки - 23
            /// </summary>
            public const int _23 = 23;
            
            ///<summary>
            /// Константное значение  выборки - 24
            /// </summary>
            public const int _24 = 24;
        }
    }
}
