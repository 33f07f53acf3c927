namespace AKUZ.Client
{
    partial class SendingDnForm
    {
    }
}
