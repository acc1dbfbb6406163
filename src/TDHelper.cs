/*
 * Forwards the game's analytics interface calls to the TDGA and TalkingDataGA static classes and
 * keeps one session alive across scene loads. The first instance to Start is marked
 * DontDestroyOnLoad. It then starts the session with appID and channelId, sets the account to the
 * device's unique identifier, and sends a CPU event carrying the graphics device name. Later
 * instances destroy themselves without ending the session. The account setters do nothing until
 * SetAccount has stored an account.
 */
using UnityEngine;
using System.Collections.Generic;
using U3DTools.Utility;

public class TDHelper : MonoBehaviour, ITalkingData, ITalkingDataAccount, ITalkingDataItem, ITalkingDataMission, ITalkingDataVirtualCurrency {


    public string appID;
    public string channelId;

    TDGAAccount account;

    private bool m_bNeedEnd = true;
    #region ITalkingData implementation

    /// <summary>
    /// Each ITalkingData method passes its arguments unchanged to the matching static call.
    /// </summary>
    public void OnBegin(string missionId) {
        TDGAMission.OnBegin(missionId);
    }

    public void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType) {
        TDGAVirtualCurrency.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
    }

    public void OnChargeSuccess(string orderId) {
        TDGAVirtualCurrency.OnChargeSuccess(orderId);
    }

    public void OnCompleted(string missionId) {
        TDGAMission.OnCompleted(missionId);
    }

    public void OnEnd() {
        TalkingDataGA.OnEnd();
    }

    public void OnEvent(string actionId, Dictionary<string, object> parameters) {
        TalkingDataGA.OnEvent(actionId, parameters);
    }

    public void OnFailed(string missionId, string failedCause) {
        TDGAMission.OnFailed(missionId, failedCause);
    }

    public void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency) {
        TDGAItem.OnPurchase(item, itemNumber, priceInVirtualCurrency);
    }

    public void OnReward(double virtualCurrencyAmount, string reason) {
        TDGAVirtualCurrency.OnReward(virtualCurrencyAmount, reason);
    }

    public void OnStart(string appID, string channelId) {
        TalkingDataGA.OnStart(appID, channelId);
    }

    public void OnUse(string item, int itemNumber) {
        TDGAItem.OnUse(item, itemNumber);
    }
    #endregion

    /// <summary>
    /// Static, so every instance shares it and it stays set for the rest of the run; this is what
    /// keeps a second instance from starting another session.
    /// </summary>
    static bool inited = false;
    void Start() {
        if(!inited) {
            GameObject.DontDestroyOnLoad(gameObject);
            OnStart(appID, channelId);
            // The device id serves as the account id until SetAccount is called again.
            SetAccount(SystemInfo.deviceUniqueIdentifier);
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("graphicsDeviceName", SystemInfo.graphicsDeviceName);
            OnEvent("CPU", dict);
            inited = true;
        }
        else {
            // Cleared so that this duplicate's OnDestroy does not end the session the first
            // instance is still using.
            m_bNeedEnd = false;
            GameObject.Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Ends the session when the kept instance is destroyed, as happens when the application quits.
    /// </summary>
    void OnDestroy() {
        if(m_bNeedEnd)
            OnEnd();
    }
    // Update is called once per frame
    void Update() {

    }
    #region ITalkingDataAccount implementation
    public void SetAccount(string accountId) {
        account = TDGAAccount.SetAccount(accountId);
    }

    public void SetAccountName(string accountName) {
        // Calls made before Start has run SetAccount are dropped, not queued.
        if(account == null)
            return;

        account.SetAccountName(accountName);
    }

    public void SetAccountType(int type) {
        if(account == null)
            return;

        // The int is passed on as the AccountType enum value with the same number.
        account.SetAccountType((AccountType)type);
    }

    public void SetLevel(int level) {
        if(account == null)
            return;

        account.SetLevel(level);
    }

    public void SetAge(int age) {
        if(account == null)
            return;

        account.SetAge(age);
    }

    public void SetGender(int type) {
        if(account == null)
            return;

        account.SetGender((Gender)type);
    }

    public void SetGameServer(string gameServer) {
        if(account == null)
            return;

        account.SetGameServer(gameServer);
    }

    #endregion
}
