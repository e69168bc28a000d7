internal partial class Module1 {
    /// <summary>
    /// The queued event pointer is not used; each call only fires the display call on the ClicUi
    /// instance.
    /// </summary>
    internal static unsafe void ExecuteQueuedClicUiEvent(QueuedClicUiEvent* clicUiEvent) {
        UIFrameworkServices.ClicUi.Instance().FireDisplayClicUi();
    }

    /// <summary>
    /// U1 marshalling hands the result to native callers as a one-byte boolean; the lookup itself
    /// is delegated, with the same name pointer, to getBuiltInParamIdNameFromValue.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetBuiltInParamIdName(int id, AString* name) {
        return getBuiltInParamIdNameFromValue(id, name);
    }

    /// <summary>
    /// The observer is passed to akt reinterpreted as et*, so its layout must match what akt
    /// expects.
    /// </summary>
    internal static unsafe void InitParameterChangedObserver(ParametersProviderParameterChangedNativeObserver* observer) {
        akt((et*)observer);
    }

    /// <summary>
    /// The observer pointer is ignored; the event is forwarded unchanged to the managed parameter
    /// notification.
    /// </summary>
    internal static unsafe void OnParameterChanged(ParametersProviderParameterChangedNativeObserver* observer, ParametersProviderParameterChangedEvent* @event) {
        UIFrameworkServices.ParametersProviderParameterChangedNETEvent.notifyParameterEvent(@event);
    }

    internal static unsafe void InitRegistrationObserver(ParametersProviderRegistrationNativeObserver* observer) {
        alc((ev*)observer);
    }

    internal static unsafe void OnRegistrationChanged(ParametersProviderRegistrationNativeObserver* observer, ParametersProviderRegistrationEvent* @event) {
        UIFrameworkServices.ParametersProviderRegistrationNETEvent.notifyRegistrationChanged(@event);
    }

    /// <summary>
    /// The app info from bip is returned only when bbr accepts it against bil(); otherwise the
    /// result is null. The same result is also written through pAppInfo when that pointer is
    /// non-null, so on a mismatch the caller receives null there too.
    /// </summary>
    internal static unsafe DesignOptionMgr* GetDesignOptionMgr(ADocument* pDoc, AppInfoType type, DesignOptionMgr** pAppInfo) {
        DesignOptionMgr* designOptionMgr = null;
        AObject* appInfo = (AObject*)bip(pDoc, type);
        if (appInfo != null && bbr(appInfo, bil())) {
            designOptionMgr = (DesignOptionMgr*)appInfo;
        }
        if (pAppInfo != null) {
            *pAppInfo = designOptionMgr;
        }
        return designOptionMgr;
    }

    /// <summary>
    /// This matches GetDesignOptionMgr, except that the app info comes from bio instead of bip.
    /// </summary>
    internal static unsafe DesignOptionMgr* GetConstDesignOptionMgr(ADocument* pDoc, AppInfoType type, DesignOptionMgr** pAppInfo) {
        DesignOptionMgr* designOptionMgr = null;
        AObject* appInfo = (AObject*)bio(pDoc, type);
        if (appInfo != null && bbr(appInfo, bil())) {
            designOptionMgr = (DesignOptionMgr*)appInfo;
        }
        if (pAppInfo != null) {
            *pAppInfo = designOptionMgr;
        }
        return designOptionMgr;
    }

    /// <summary>
    /// Target is filled in place by amb, and the same pointer is returned so the call can be used
    /// as an expression.
    /// </summary>
    internal static unsafe AString* ConstructAString(AString* target, string pString) {
        amb((ATL.az*)target, pString);
        return target;
    }

    /// <summary>
    /// True only when bcg gives a negative result, so equal strings yield false; the comparer
    /// argument is not used.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareWithCase(AStringLessWithCase* comparer, AString* first, AString* second) {
        return bcg(first, azf(second)) < 0;
    }

    /// <summary>
    /// When adl exists but adk is false, ath runs first; FullUrl is set only if adk is true
    /// afterwards, otherwise args is left untouched.
    /// </summary>
    internal static unsafe void OnRequestExchangeButtonUrl(object sender, Autodesk.Internal.InfoCenter.RequestExchangeButtonUrlEventArgs args) {
        if (adl != null && !adk) {
            ath(adl);
        }
        if (adk) {
            args.FullUrl = aug(adl, args.ProductLine, args.Release);
        }
    }

    /// <summary>
    /// Nothing happens while adl is null; otherwise ath runs only when adk is false, then auc and
    /// aud run in that order.
    /// </summary>
    internal static unsafe void OnWebServicesStateChanged(object sender, System.EventArgs args) {
        if (adl != null) {
            if (!adk) {
                ath(adl);
            }
            auc(adl);
            aud(adl);
        }
    }

    /// <summary>
    /// Runs atl, shows the SignIn balloon with no extra argument, then runs atp.
    /// </summary>
    internal static unsafe void OnSignedIn(UIFrameworkServices.WebServiceWrapperImp* wrapper) {
        atl(wrapper);
        auj(wrapper, UIFrameworkServices.WebServiceWrapperImp.BalloonType.SignIn, null);
        atp(wrapper);
    }

    /// <summary>
    /// Same order as sign-in, but aud runs before the SignOut balloon is shown.
    /// </summary>
    internal static unsafe void OnSignedOut(UIFrameworkServices.WebServiceWrapperImp* wrapper) {
        atl(wrapper);
        aud(wrapper);
        auj(wrapper, UIFrameworkServices.WebServiceWrapperImp.BalloonType.SignOut, null);
        atp(wrapper);
    }

    internal static unsafe void OnSignInCancelled(UIFrameworkServices.WebServiceWrapperImp* wrapper) {
        atm(wrapper);
        atq(wrapper);
    }

    /// <summary>
    /// Nothing is done when sign-in starts.
    /// </summary>
    internal static unsafe void OnSignInStarted(UIFrameworkServices.WebServiceWrapperImp* wrapper) {
    }

    internal static unsafe void OnSignInFailed(UIFrameworkServices.WebServiceWrapperImp* wrapper) {
        atr(wrapper);
    }

    /// <summary>
    /// When att returns true, the SessionExpired balloon is shown and atq follows; otherwise only
    /// atr runs.
    /// </summary>
    internal static unsafe void CheckSession(UIFrameworkServices.WebServiceWrapperImp* wrapper) {
        if (att(wrapper)) {
            auj(wrapper, UIFrameworkServices.WebServiceWrapperImp.BalloonType.SessionExpired, null);
            atq(wrapper);
        } else {
            atr(wrapper);
        }
    }

    /// <summary>
    /// Each timer tick re-checks the session of the shared adl wrapper.
    /// </summary>
    internal static unsafe void OnSessionTimerTick(object sender, System.EventArgs e) {
        CheckSession(adl);
    }
}
