/*
 * Gives each class T one lazily created shared instance. Every read of Instance takes the lock,
 * and the first read builds T with its parameterless constructor.
 */
namespace HFramework
{
    public class Singleton<T> where T : class, new()
    {
        private static volatile T instance = null;
        private static readonly object padlock = new object();
        public Singleton() {}
        public static T Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new T();
                    }
                    return instance;
                }
            }
        }
    }
}
