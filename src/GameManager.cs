/// <summary>
/// Singleton flag for all stars unlocked; once set, nothing here clears it.
/// </summary>
public class GameManager : SingletonNoMono<GameManager>
{
    public bool AllStars { get; private set; }
    //免广告，解锁全部星星
    public void GetAllStars_FreeAd()
    {
        AllStars = true;
    }
}
