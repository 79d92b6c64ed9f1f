/*
 * Handles game messages on a single object kept across scene loads: an ad callback of "4" grants
 * the free-ad stars, pause and continue set the time scale, and Escape quits through SystemCaller.
 */
using UnityEngine;

public class UICommunicator : MonoBehaviour
{
    public static UICommunicator instance;
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            // Later copies are destroyed, keeping one receiver.
            Destroy(gameObject);
        }
    }
    public void ADAward(string str)//播放广告回调
    {
        Debug.Log("ADAward-str=" + str);
        if (str == "4")
        {
            SingletonNoMono<GameManager>.Instance.GetAllStars_FreeAd();//免广告
        }
    }
    // 当手机按下返回键时
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SystemCaller.Instance.QuitGame();
        }
    }
    public void GamePause(string str)
    {
        Time.timeScale = 0;
    }
    public void GameContinue(string str)
    {
        Time.timeScale = 1;
    }
}
