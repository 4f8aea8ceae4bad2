namespace Selnotor.Exceptions.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Type and name of the method that threw the innermost thrown exception, or "" when unknown.
        /// </summary>
        public static string GetExceptionCauseMethodName(this Exception ex)
        {
            System.Reflection.MethodBase method = null;
            for (; ex != null; ex = ex.InnerException) method = ex.TargetSite ?? method;
            return method == null ? "" : method.DeclaringType?.FullName + "." + method.Name;
        }

        /// <summary>
        /// Messages of the exception and its inner exceptions, at most depth of them, one a line.
        /// </summary>
        public static string GetExceptionStackMessages(this Exception ex, int depth)
        {
            var messages = new List<string>();
            for (; ex != null && messages.Count < depth; ex = ex.InnerException) messages.Add(ex.Message);
            return string.Join(Environment.NewLine, messages);
        }

        /// <summary>
        /// The first inner exception of type T (searching down the InnerException chain), or null.
        /// </summary>
        public static T GetInnerException<T>(this Exception ex) where T : Exception
        {
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                if (inner is T found) return found;
            return null;
        }
    }
}
