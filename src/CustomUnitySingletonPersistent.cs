/*
 * Awake publishes each script as its type's static Instance, replacing any earlier one, then runs
 * the CustomAwake hook for subclasses.
 */
using UnityEngine;

public class CustomUnitySingletonPersistent<T> : MonoBehaviour where T : CustomUnitySingletonPersistent<T>
{
    public static T Instance;

    protected void Awake()
    {
        Instance = (T)this;
        DontDestroyOnLoad(this);
        CustomAwake();
    }

    protected virtual void CustomAwake()
    {
    }
}
