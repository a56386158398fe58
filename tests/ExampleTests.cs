/*
 * Runs Example.Main on scripted console input and checks the printed text or the singletons' state
 * afterwards. Run swaps Console input and output for in-memory ones, and each run builds a new
 * scene, so Instance fields point at that run's objects.
 */
using System;
using System.IO;
using Xunit;
using daltavik.projects.mobster.data;

public class ExampleTests
{
    static string Run(string input)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Example.Main();
        return output.ToString();
    }

    [Fact]
    public void PurchaseAddsDiamondsOnlyWhenPaid()
    {
        Assert.Contains("Failed transaction shown", Run("buy 1 100"));
        // The paid flag is static, so it is reset before the asserts, and the asserts read the
        // second run's DataManager.
        StoreUtil.paid = true;
        Run("buy 1 100");
        StoreUtil.paid = false;
        Assert.Equal(100, DataManager.Instance.persistentObject.diamonds);
        Assert.False(DataManager.Instance.persistentObject.isShowingAds);
    }

    [Fact]
    public void TappedNotificationIsReported()
    {
        Assert.Contains("NotificationMessage ClickNotification Come back 1", Run("Come back"));
    }

    [Fact]
    public void BackButtonAsksBeforeQuitting()
    {
        // Split gives one more piece than there are matches, so 4 pieces means "Close App" was
        // printed three times.
        Assert.Equal(4, Run("back\ntap No\nback\nback\nback\ntap Yes\nback").Split("Close App").Length);
    }
}
