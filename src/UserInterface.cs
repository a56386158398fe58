/*
 * Singleton that activates a given panel, such as the failedTransaction object Example supplies.
 */
using UnityEngine;

public class UserInterface : CustomUnitySingletonPersistent<UserInterface>
{
    public GameObject failedTransaction;

    public void goToPanel(GameObject panel)
    {
        panel.SetActive(true);
    }
}
