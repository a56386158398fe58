/*
 * Wraps native phone features for the app. At start it registers push notifications through Phone
 * and reports each notification message handed to its callback as an analytics event. It builds
 * single-button and Yes/No native pop-ups on Phone.ShowPopUp, and the Android back button uses the
 * Yes/No form to ask before quitting. The rate, preloader and update hooks have empty bodies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MobileManager : CustomUnitySingletonPersistent<MobileManager>
{
    const int NumberTransitionsForRate = 10;

    internal int transitionsForRate;
    bool exitButtonDown;

    internal bool initialized;

 
    bool showCloseMessage;

    public string pushNotificationAppID;

    public string projectNumberGooglePlay;

    ////////////////////
    // Initialization //
    ////////////////////

    void Start()
    {
        Phone.InitPush(pushNotificationAppID, projectNumberGooglePlay, HandleNotification);
    }

    static void HandleNotification(string message, Dictionary<string, object> additionalData, bool isActive)
	{
		print("The message sent is : " + message);

		AnalyticsManager.Instance.SendEventHit("NotificationMessage", "ClickNotification", message, 1);
	}

    ////////////
    // Update //
    ////////////
    
    void Update()
    {
    }

    static Action vr;

    public void backButtonAndroid()
    {
        print("Back button Android click!");
        // The flag stops a second dialog from stacking. A repeat press while it is set only clears
        // it, and the dialog's close callback also clears it on either button, so a later press
        // asks again.
        if (!showCloseMessage)
        {
            showCloseMessage = true;
            nativeDialog("Close App", "Are you sure you want to exit this app?", () => {
                showCloseMessage = false;
            }, null, () =>
            {
                Application.Quit();
            }, "No", "Yes");
        }
        else
        {
            showCloseMessage = false;
        }
    }

    public void nativeMessage(string title, string message, Action onClose = null, string ok = "Ok")
    {
        Phone.ShowPopUp(title, message, button => onClose?.Invoke(), ok);
    }

    public void nativeDialog(string title, string message, Action onClose = null,
        Action onClickNo = null, Action onClickYes = null, string textNo = "No", string textYes = "Yes")
    {
        // The pressed label is compared with textYes, and any other label runs onClickNo, always
        // after onClose.
        Phone.ShowPopUp(title, message, button => {
            onClose?.Invoke();
            (button == textYes ? onClickYes : onClickNo)?.Invoke();
        }, textNo, textYes);
    }

    void showRatePopUp(string title, string message, string url, Action onComplete = null, Action onRated = null, Action onRemind = null, Action onDeclined = null)
    {
        

    }

    public void rateThisApp()
    {
    }

    public void showPreloader(string title = "Loading", string message = "Wait 2 seconds please")
    {

        

    }

    public void hidePreloader()
    {
        
    }
}
