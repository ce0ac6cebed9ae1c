namespace Singletons
{
    /// <summary>
    /// Returns the licence validation key.
    /// </summary>
    internal static class SingletonHolder028
    {
        internal static string Get()
        {
            return RequestDefaults.Key;
        }

        internal static string Invoke()
        {
            return RequestDefaults.Key;
        }
    }

    /// <summary>
    /// Returns the default licence code.
    /// </summary>
    internal static class SingletonHolder662
    {
        internal static string Get()
        {
            return RequestDefaults.Code;
        }

        internal static string Invoke()
        {
            return RequestDefaults.Code;
        }
    }
}
