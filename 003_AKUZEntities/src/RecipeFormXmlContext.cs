/*
 * Extends the required-attribute context so it also carries an operation type.
 */
using PriteTra;
using Recipe.Common.Messages;

namespace AKUZ.Entities
{
    public class RecipeFormXmlContext : RequiredAttributeContext
    {
        public OperationType OperationType;
    }
}
