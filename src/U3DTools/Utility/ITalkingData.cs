/*
 * Declares the analytics calls game code makes, split by area: session start, end and custom
 * events; player account details; item purchase and use; mission begin, completion and failure;
 * and currency charges and rewards. TalkingDataHelper looks up components implementing the session
 * and mission sets on the TDHelper object.
 */
using System.Collections.Generic;

namespace U3DTools.Utility
{
    public interface ITalkingData
    {
        void OnStart(string appID, string channelId);
        void OnEnd();
        void OnEvent(string actionId, Dictionary<string, object> parameters);
    }

    public interface ITalkingDataAccount
    {
        void SetAccount(string accountId);
        void SetAccountName(string accountName);
        void SetAccountType(int type);
        void SetLevel(int level);
        void SetAge(int age);
        void SetGender(int type);
        void SetGameServer(string gameServer);
    }

    public interface ITalkingDataItem
    {
        void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency);
        void OnUse(string item, int itemNumber);
    }

    public interface ITalkingDataMission
    {
        void OnBegin(string missionId);
        void OnCompleted(string missionId);
        void OnFailed(string missionId, string failedCause);
    }

    public interface ITalkingDataVirtualCurrency
    {
        /// <summary>
        /// Only orderId appears in both charge calls, so it is the value that links a request to
        /// its success report.
        /// </summary>
        void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType);
        void OnChargeSuccess(string orderId);
        void OnReward(double virtualCurrencyAmount, string reason);
    }
}
