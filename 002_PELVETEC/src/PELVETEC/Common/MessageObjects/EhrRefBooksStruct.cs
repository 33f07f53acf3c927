/*
 * Pairs a document code with a document type id, and provides an equality comparer that treats two
 * pairs as equal when both strings match.
 */
using System.Collections.Generic;

namespace PELVETEC.Common.MessageObjects
{
    /// <summary>
    /// Класс структуры документа и его типа
    /// </summary>
    public struct EhrRefBookStruct
    {
        public string DocumentCode;
        public string DocumentTypeId;        

        public EhrRefBookStruct(string documentCode, string documentTypeId)
        {
            DocumentCode = documentCode;
            DocumentTypeId = documentTypeId;            
        }        
    }    

    /// <summary>
    /// Класс для сравнения структур документов и их типа
    /// </summary>
    public class EhrRefBooksComparer : IEqualityComparer<EhrRefBookStruct>
    {
        public bool Equals(EhrRefBookStruct x, EhrRefBookStruct y)
        {
            
            // Both fields use string ==, which is an ordinal, case-sensitive comparison in which
            // two nulls count as equal.
            if (x.DocumentCode == y.DocumentCode && x.DocumentTypeId == y.DocumentTypeId)                
            {
                return true;
            }

            return false;
        }

        public int GetHashCode(EhrRefBookStruct obj)
        {
            // Delegates to the struct's default GetHashCode; scaling by 17 maps equal inputs to
            // equal outputs.
            return obj.GetHashCode() * 17;
        }
    }
}
