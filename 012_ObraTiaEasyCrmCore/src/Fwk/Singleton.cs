/*
 * Gives one lazily created T for each closed generic type.
 */
namespace ObraTia.EasyCrm.Core.Fwk
{
    public class Singleton<T> where T : class,new()
    {
        private static object _syncobj = new object();
        private static volatile T _instance = null;
 
        public static T Instance
        {
            get
            {
                // The outer test skips locking once the instance is built. The inner test stops
                // two threads that both saw null from creating two instances, and volatile
                // publishes the finished object to other threads.
                if (_instance == null)
                {
                    lock (_syncobj)
                    {
                        if (_instance == null)
                            _instance = new T();
                    }
                }
                return _instance;
            }
        }

    }
}
