/*
 * Carries a BaseObject and an attribute path string together; neither field is validated.
 */
using System;
using PriteTra.Common;

namespace AKUZ.Entities
{
    public class FormalizeAttributeContainer
    {
        public BaseObject SelectObject;
        public String PathToAttribute;
    }
}
