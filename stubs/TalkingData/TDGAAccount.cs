// Stands in for the TalkingData SDK's TDGAAccount (the player account the analytics report under):
// calls are recorded by TalkingDataGA; nothing is sent.
public class TDGAAccount
{
	string m_szAccountId;

	public static TDGAAccount SetAccount(string accountId)
	{
		TalkingDataGA.Record(string.Format("TDGAAccount.SetAccount({0})", accountId));
		TDGAAccount account = new TDGAAccount();
		account.m_szAccountId = accountId;
		return account;
	}

	void Record(string call)
	{
		TalkingDataGA.Record(string.Format("TDGAAccount[{0}].{1}", m_szAccountId, call));
	}

	public void SetAccountName(string accountName) { Record(string.Format("SetAccountName({0})", accountName)); }
	public void SetAccountType(AccountType type) { Record(string.Format("SetAccountType({0})", type)); }
	public void SetLevel(int level) { Record(string.Format("SetLevel({0})", level)); }
	public void SetAge(int age) { Record(string.Format("SetAge({0})", age)); }
	public void SetGender(Gender type) { Record(string.Format("SetGender({0})", type)); }
	public void SetGameServer(string gameServer) { Record(string.Format("SetGameServer({0})", gameServer)); }
}
