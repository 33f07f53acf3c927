namespace www.fss.ru.integration.types
{
    /// <summary>Makes the body of an ERS request from the client's data: the request type derives from the data type.</summary>
    internal static class ErsRequestMapper
    {
        /// <summary>A new request with the public fields of the data copied; null for null.</summary>
        public static TRequest Copy<TRequest, TInfo>(TInfo info) where TRequest : TInfo, new()
        {
            if (info == null)
                return default(TRequest);
            var request = new TRequest();
            foreach (var field in typeof(TInfo).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                field.SetValue(request, field.GetValue(info));
            return request;
        }
    }
}
