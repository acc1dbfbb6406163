// Stands in for the TalkingData SDK's TDGAVirtualCurrency (payment and reward reports): calls are
// recorded by TalkingDataGA; nothing is sent.
public class TDGAVirtualCurrency
{
	public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
	{
		TalkingDataGA.Record(string.Format("TDGAVirtualCurrency.OnChargeRequest({0}, {1}, {2}, {3}, {4}, {5})", orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType));
	}

	public static void OnChargeSuccess(string orderId)
	{
		TalkingDataGA.Record(string.Format("TDGAVirtualCurrency.OnChargeSuccess({0})", orderId));
	}

	public static void OnReward(double virtualCurrencyAmount, string reason)
	{
		TalkingDataGA.Record(string.Format("TDGAVirtualCurrency.OnReward({0}, {1})", virtualCurrencyAmount, reason));
	}
}
