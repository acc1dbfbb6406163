// Stands in for the TalkingData SDK's TDGAMission (mission start/end reports): calls are recorded by
// TalkingDataGA; nothing is sent.
public class TDGAMission
{
	public static void OnBegin(string missionId)
	{
		TalkingDataGA.Record(string.Format("TDGAMission.OnBegin({0})", missionId));
	}

	public static void OnCompleted(string missionId)
	{
		TalkingDataGA.Record(string.Format("TDGAMission.OnCompleted({0})", missionId));
	}

	public static void OnFailed(string missionId, string failedCause)
	{
		TalkingDataGA.Record(string.Format("TDGAMission.OnFailed({0}, {1})", missionId, failedCause));
	}
}
