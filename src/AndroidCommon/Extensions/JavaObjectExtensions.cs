namespace AndroidCommon
{
    public static class JavaObjectExtensions
    {
        /// <summary>
        /// The .NET object that a Java object wraps (an adapter item handed through a Java
        /// filter holds it in its Instance property), or the object itself.
        /// </summary>
        public static T Cast<T>(this Java.Lang.Object obj) where T : class
        {
            object instance = obj?.GetType().GetProperty("Instance")?.GetValue(obj);
            return (instance ?? obj) as T;
        }
    }
}
