/// <summary>
/// 通用单例-非 MONO 版本
/// 如：
/// public class LogicManager : SingletonNoMono<LogicManager>
/// </summary>
public class SingletonNoMono<T> where T : new()
{
    /// <summary>
    /// Created lazily on first access to Instance, so T's constructor runs then, not at type load.
    /// </summary>
    private static T mInstance = default(T);
    private static object _lock = new object();
    public static T Instance
    {
        get
        {
            // The lock keeps two threads from each creating a separate T on first access.
            lock (_lock)
            {
                if (mInstance == null)
                {
                    mInstance = new T();
                }
            }
            return mInstance;
        }
    }
}
