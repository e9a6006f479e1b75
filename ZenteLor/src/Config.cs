using ZenteLor;

// ReSharper disable once CheckNamespace
namespace ZenteLor
{
    public static class Config
    {
        public static bool Debug => GetIsDebug();
        public static bool NotDebug => !GetIsDebug();

        static bool GetIsDebug()
        {
#if DEBUG
            return true;
#else
            return false;
#endif
        }
    }
}
