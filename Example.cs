// Plays Unity's part: loads the scene and hands on each typed line as a tap.
using System;
using UnityEngine;
using daltavik.projects.mobster.data;

/// <summary>
/// Sends Awake to each scene script, so every singleton sets its Instance, then sends Start to
/// MobileManager. Console lines then drive the program until input ends or Application.quitting
/// fires: "buy" with two integers and "back" go to the managers, "tap X" answers the open pop-up,
/// and any other line arrives as a push notification.
/// </summary>
public static class Example
{
    public static void Main()
    {
        MonoBehaviour[] scene = { new GameManager { bundleId = "com.example.game" }, new DataManager(), new AnalyticsManager(),
            new UserInterface { failedTransaction = new GameObject("Failed transaction") }, new StoreManager(), new MobileManager() };
        foreach (MonoBehaviour script in scene)
            script.SendMessage("Awake");
        MobileManager.Instance.SendMessage("Start");
        bool quit = false;
        Application.quitting += () => quit = true;
        for (string line; !quit && (line = Console.ReadLine()) != null; )
        {
            string[] words = line.Split(' ');
            // A buy line needs two integers after it, or the indexing or int.Parse throws.
            if (words[0] == "buy")
                StoreManager.Instance.buyDiamondPack(int.Parse(words[1]), int.Parse(words[2]));
            else if (line == "back")
                MobileManager.Instance.backButtonAndroid();
            else if (words[0] == "tap")
                Phone.Tap(words[1]);
            else
                Phone.Notify(line);
        }
    }
}
