/*
 * Bridges Unity to the current Android activity: the constructor looks up the activity once, and
 * DisplayAD and QuitGame call its methods by name, discarding any exception.
 */
using System;
using UnityEngine;
public class SystemCaller : SingletonNoMono<SystemCaller>
{
    private AndroidJavaClass mJavaClass;
    private AndroidJavaObject mJavaObject;
    public SystemCaller()
    {
        try
        {
            mJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            // If this lookup fails, mJavaObject stays null, so later calls throw inside their own
            // try blocks and are silently skipped.
            mJavaObject = mJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        }
        catch (Exception)
        {

        }
    }
    public bool IsPingCe()
    {
        return false;
    }
    public int VersionImage()
    {
        return 2;
    }
    //通知双端去播放广告
    public void DisplayAD(string str)
    {
        Debug.Log("DisplayAD-str=" + str);
        try
        {
            mJavaObject.Call("DisplayAD", str);
        }
        catch (Exception)
        {

        }
    }
    // 退出游戏
    public void QuitGame()
    {
        Debug.Log("退出QuitGame");
        try
        {
            mJavaObject.Call("QuitGame");
        }
        catch (Exception)
        {

        }
    }
}
