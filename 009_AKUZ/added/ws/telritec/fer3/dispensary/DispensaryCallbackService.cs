// Added: the namespace of the dispensary callback service. DispensaryServiceManager names it (nameof) as the
// source of its trace lines; it holds no type.
namespace ws.telritec.fer3.dispensary.DispensaryCallbackService
{
}
