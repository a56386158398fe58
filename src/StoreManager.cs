/*
 * Sells diamond packs and credits them to persistent player data. Awake initializes the store and
 * builds the product prefix from the bundle id. Each purchase first sends an analytics hit. On
 * success it records the transaction, adds the diamonds and turns ads off; on failure it shows the
 * failed-transaction panel.
 */
using UnityEngine;


using daltavik.projects.mobster.data;
using daltavik.projects.mobster.scripts.data;

public class StoreManager : CustomUnitySingletonPersistent<StoreManager> {
    internal string DiamondsPacksName;

    private readonly StoreUtil storeUtil = new StoreUtil();
    
    protected override void CustomAwake() {
        base.CustomAwake();
        storeUtil.initialize();
        // The product id is this prefix plus the pack index. For example, bundle id "x" and index
        // 2 give "x.diamond2".
        DiamondsPacksName = GameManager.Instance.bundleId + ".diamond";
    }

    public void onTransactionsRestored(bool result) {
        if (result == false)
            return;
    }

    public void buyDiamondPack(int index, int value) {
        AnalyticsManager.Instance.SendEventHit("HitPurchaseHitDiamonds", "HitPurchaseHitDiamonds" + value,
                 "HitPurchaseHitDiamonds" + value, 1);
        storeUtil.initiatePurchaseAction(DiamondsPacksName + index, (purchasableItem) => {
            AnalyticsManager.Instance.Transaction("PurchaseCoins",
                purchasableItem.priceInLocalCurrency,
                purchasableItem.isoCurrencySymbol, 0, 0);
            DataManager.Instance.persistentObject.diamonds += value;
            DataManager.Instance.onPurchase();
            DataManager.Instance.persistentObject.isShowingAds = false;
        }, (a) => {
            UserInterface.Instance.goToPanel(UserInterface.Instance.failedTransaction);
        }, null, null);
    }
}
