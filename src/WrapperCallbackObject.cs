using System;
using UnityEngine;

/// <summary>
/// Generic callback object used with WrapperAPI import
/// To support use of wrapper API on non-WrapperSDKController scenes,
/// drop this script on a DontDestroyOnLoad gameobject,
/// and wire up the necessary wrapper callback action handlers through this object
/// </summary>
public class WrapperCallbackObject : MonoBehaviour
{
    private static WrapperCallbackObject _instance;

    public Action<string> CallbackAction = null;

    private void Awake() {
        // A second copy, such as one placed in a later scene, destroys itself so the first
        // instance keeps receiving wrapper callbacks.
        if (_instance != null) {
            Destroy(gameObject);
            return;
        }

        DontDestroyOnLoad(gameObject);
        _instance = this;
    }

    /// <summary>
    /// Events arriving before a handler is assigned are dropped.
    /// </summary>
    public void CallbackMethod(string eventString) {
        if (CallbackAction != null) {
            CallbackAction(eventString);
        }
    }
}
