// Plays the Unity player's part: creates UICommunicator, sends it the Java side's messages and runs one frame.
using UnityEngine;

var game = new GameObject();
game.AddComponent<UICommunicator>();
SystemCaller.Instance.DisplayAD("4");
foreach (var award in args) game.SendMessage("ADAward", award);
Debug.Log("All stars unlocked: " + GameManager.Instance.AllStars);
game.SendMessage("GamePause", "");
Debug.Log("timeScale=" + Time.timeScale);
game.SendMessage("GameContinue", "");
Debug.Log("timeScale=" + Time.timeScale);
Input.keyDown = KeyCode.Escape;
game.SendMessage("Update");
