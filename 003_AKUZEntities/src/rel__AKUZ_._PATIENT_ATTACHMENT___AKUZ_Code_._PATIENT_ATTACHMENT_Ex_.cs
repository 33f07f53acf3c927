/*
 * Colours a patient attachment record by its message type, and adds the two fields that colouring
 * reads to the required paths. GetRequiredAttributes extends the base list with the message type
 * and cancel result, which are exactly the values GetStyle checks when asked for the "COLOR_TYPE"
 * style.
 */
namespace AKUZ.Entities
{
    public partial class PATIENT_ATTACHMENT : AKUZDataObject
    {
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base class's paths come first, so the two additions extend its list rather than
            // replace it.
            PriteTra.Expression.PathsCollection p = base.GetRequiredAttributes(context);
            // признак типа запроса
            p.Add(sichMessageType);
            // результат отмены
            p.Add(silCancelResult);
            return p;
        }

        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                // запрос на прикрепление или открепление
                if (MessageType.Value == _MessageType._0)
                {
                    if (CancelResult != null)
                        return "GRAY";
                    else
                        return "GREEN";
                }
                // сообщение на открепление по инициативе ТФОМС
                else if (MessageType.Value == _MessageType._1)
                {
                    return "RED";
                }
            }
            // Message type 2, any other message type and every style type other than COLOR_TYPE
            // all fall through to the base class's style.
            return base.GetStyle(styleType, context);
        }
    }
}
