/*
 * Declares the context type used for medical certificate saves.
 */
using PriteTra;
using PriteTra.Common.Fields;
using System.Security.Cryptography.X509Certificates;
using PriteTra.Common;

namespace AKUZ.Entities
{
   /// <summary>
   /// Adds no members and only reuses RequiredAttributeContext behavior.
   /// </summary>
   public class MedicalCertificateSaveContext : RequiredAttributeContext
    {
        public MedicalCertificateSaveContext()
            : base()
        {
        }
    }
}
