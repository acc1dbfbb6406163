// Stands in for the TalkingData SDK's TDGAItem (item purchase and use reports): calls are recorded by
// TalkingDataGA; nothing is sent.
public class TDGAItem
{
	public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
	{
		TalkingDataGA.Record(string.Format("TDGAItem.OnPurchase({0}, {1}, {2})", item, itemNumber, priceInVirtualCurrency));
	}

	public static void OnUse(string item, int itemNumber)
	{
		TalkingDataGA.Record(string.Format("TDGAItem.OnUse({0}, {1})", item, itemNumber));
	}
}
