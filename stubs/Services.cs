// Stand-ins for the app store's billing (it takes no payment unless a test sets paid),
// analytics (it prints each hit) and the phone's pop-ups and push notifications.
using System;
using System.Collections.Generic;

public class PurchasableItem
{
    public decimal priceInLocalCurrency;
    public string isoCurrencySymbol;
}

public class StoreUtil
{
    public static bool paid;

    public void initialize() { }

    public void initiatePurchaseAction(string id, Action<PurchasableItem> onPurchased, Action<PurchasableItem> onFailed, Action onCancelled, Action onDeferred)
    {
        if (paid) onPurchased(new PurchasableItem()); else onFailed(null);
    }
}

public class AnalyticsManager : CustomUnitySingletonPersistent<AnalyticsManager>
{
    public void SendEventHit(string category, string action, string label, long value) { print(category + " " + action + " " + label + " " + value); }

    public void Transaction(string id, decimal revenue, string currency, double tax, double shipping) { print(id + " " + revenue + " " + currency); }
}

public static class Phone
{
    static Action<string> onTapped;
    static Action<string, Dictionary<string, object>, bool> onNotification;

    public static void ShowPopUp(string title, string message, Action<string> onButton, params string[] buttons)
    {
        Console.WriteLine(title + ": " + message + " [" + string.Join("/", buttons) + "]");
        onTapped = onButton;
    }

    public static void Tap(string button)
    {
        Action<string> onButton = onTapped;
        onTapped = null;
        onButton?.Invoke(button);
    }

    public static void InitPush(string appId, string projectNumber, Action<string, Dictionary<string, object>, bool> handler) { onNotification = handler; }

    public static void Notify(string message) { onNotification(message, null, false); }
}
